/*
 * Typed response for the refund status query. BusinessDataObj.Data reports one refund against its
 * original order and trade, with state, amounts and fee flags all as strings. No property has an
 * initializer, so anything the response omits is null.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    public class TradeRefundQueryResp : BaseResp<TradeRefundQueryResp.BusinessDataType>
    {
        public class BusinessDataType
        {
            public ResponseData Data { get; set; }
            public string ReqMsgId { get; set; }
        }
        /// <summary>
        /// One refund tied back to its source through OrigOrderId and OrigTradeSn; fees appear
        /// separately in SrcFee, PayeeFee and PayerFee, and every amount or rate is a string to be
        /// parsed before any arithmetic.
        /// </summary>
        public class ResponseData
        {
            // 原订单号
            public string OrigOrderId { get; set; }
            // 原交易流水号
            public string OrigTradeSn { get; set; }
            // 退货订单号
            public string RefundOrderId { get; set; }
            // 退货流水状态
            public string RefundState { get; set; }
            // 交易金额
            public string TotalAmount { get; set; }
            // 清算日期
            public string AccountDate { get; set; }
            // 退货交易流水号
            public string RefundTradeSn { get; set; }
            // 退款状态
            public string FundsState { get; set; }
            // 退款原因
            public string RefundReason { get; set; }
            // 退款金额不包含手续费
            public string RefundAmount { get; set; }
            // 退款优惠详情
            public string MarktingRefundDetail { get; set; }
            // 渠道动态数据
            public string RefundChannelFundsDynamics { get; set; }
            // 信用卡分期费率
            public string RealDiscountFeeRate { get; set; }
            // 手续费抹账的标志
            public string SrcFeeFlag { get; set; }
            // 该交易付方手续费
            public string PayeeFeeFlag { get; set; }
            // 该交易付款方手续费
            public string PayerFeeFlag { get; set; }
            // 付款方券手续费，长龙活动场景下，代表加贴券手续费
            public string SrcFee { get; set; }
            // 付款方手续费，长龙活动场景下，代表转账券手续费
            public string PayeeFee { get; set; }
            // 付款方限额内免手续费，长龙活动场景下，代表返贴息手续费的费率
            public string PayerFee { get; set; }
        }
        /// <summary>
        /// Channel-level record of one refund flow; ResponseData does not reference this type,
        /// since its RefundChannelFundsDynamics property is a string, so a caller wanting these
        /// fields must parse that text into it.
        /// </summary>
        public class RefundChannelFundsDynamics
        {
            // 系统退货订单号
            public string RefundSn { get; set; }
            // 退货流水金额
            public string RefundAmount { get; set; }
            // 退货流水状态
            public string State { get; set; }
            // 发送机构交易号
            public string ChannelSendSn { get; set; }
            // 机构交易号
            public string ChannelRecvSn { get; set; }
            // 发送机构时间
            public string SendChannelTime { get; set; }
            // 机构系统日期
            public string ChannelRecvTime { get; set; }
            // 优惠券详情
            public string CouponInfo { get; set; }
            // 退货优惠详情
            public string MarketingRefundDetail { get; set; }
        }
    }
}
