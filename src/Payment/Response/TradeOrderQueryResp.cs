/*
 * Typed response for the trade status query. BusinessDataObj holds the request echo and a
 * ResponseData record, which carries the trade status, amounts and refund totals as strings, plus
 * nested lists of sub-transaction and quick-pay details and an installment block. No property has
 * an initializer, so every string, list and nested object stays null when the response omits it,
 * and callers must null-check before reading or iterating.
 */
using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用交易状态查询接口
    /// </summary>
    public class TradeOrderQueryResp : BaseResp<TradeOrderQueryResp.BusinessDataType>
    {
        /// <summary>
        /// Outer payload of the query result; ReqMsgId and SystemCode sit beside Data rather than
        /// inside it, so trade status and amounts are only reachable through Data.
        /// </summary>
        public class BusinessDataType  
        {
            public string ReqMsgId { get; set; }
            public string SystemCode { get; set; }
            // 响应业务内容
            public ResponseData Data { get; set; }
        }
        /// <summary>
        /// One trade's query result. All amounts and dates are strings, so a caller comparing, say,
        /// TotalAmount with RefundAmount must parse both first; the list and installment properties
        /// use the separate nested types defined below.
        /// </summary>
        public class ResponseData
        {
            // 交易状态
            public string TradeStatus { get; set; }
            // 原订单号
            public string OrderId { get; set; }
            // 交易流水号
            public string TradeSn { get; set; }
            // 交易金额，退货时返回退货流水总金额
            public string TotalAmount { get; set; }
            // 实收金额，退货时返回原交易实收总金额
            public string ReceiptAmount { get; set; }
            // 清算日期
            public string AccountDate { get; set; }
            // 失败原因
            public string ResultNote { get; set; }
            // 用户标识
            public string OpenId { get; set; }
            // 子交易详情
            public List<PayDetail> PayDetailList { get; set; }
            // 快捷交易详情
            public List<QuickPayDetail> QuickPayDetailList { get; set; }
            // 结算金额
            public string SettlementAmount { get; set; }
            // 总优惠金额
            public string TotalDiscount { get; set; }
            // 交易状态扩展域
            public string TradeStatusExt { get; set; }
            // 分期信息
            public InstallmentResponse InstallmentResp { get; set; }
            // 商户优惠金额
            public string MerDiscountFee { get; set; }
            // 已退款付方手续费
            public string HasRefundPayeeFee { get; set; }
            // 已退款付款方手续费
            public string HasRefundPayerFee { get; set; }
            // 已退款券费用
            public string HasRefundSrcFee { get; set; }
            // 已退款总金额
            public string RefundAmount { get; set; }
            // 附加域
            public string ExtraCommonParam { get; set; }
            /// <summary>
            /// Has no note of its own; like every field here it is a plain string and is null when
            /// the response omits it.
            /// </summary>
            public string PayeeMercId { get; set; }
        }
        /// <summary>
        /// One entry of PayDetailList, one per sub-transaction of the trade, so a single query can
        /// return several; fee, discount and coupon values stay as unparsed strings, with coupon
        /// and marketing details held as raw text.
        /// </summary>
        public class PayDetail
        {
            // 0：等待支付 1：支付关闭成功 2：支付成功
            public string Status { get; set; }
            // 发送时间
            public string SendChannelTime { get; set; }
            // 交易参考号
            public string SerialNumber { get; set; }
            // 该交易应付金额
            public string PartnerFee { get; set; }
            // 该交易付方手续费
            public string PayeeFee { get; set; }
            // 付款方需支付手续费
            public string PayerFee { get; set; }
            // 发送机构交易号
            public string ChannelSendSn { get; set; }
            // 机构交易号
            public string ChannelRecvSn { get; set; }
            // 支付使用的银行卡类型
            public string BankType { get; set; }
            // 支付成功时间
            public string PaySuccessTime { get; set; }
            // 卡类型
            public string CardType { get; set; }
            // 商户优惠金额
            public string PreferentialAmount { get; set; }
            // 商户优惠手续费
            public string PreferentialFee { get; set; }
            // 营销返回明细
            public string MarketingRuleJson { get; set; }
            // 付款方银行账号
            public string PayerBankAccountNo { get; set; }
            // 付款方银行户名
            public string PayerBankAccountName { get; set; }
            // 是否有优惠 交易有总优惠时返回Y，否则返回N
            public string IsDiscount { get; set; }
            // 总优惠金额
            public string TotalDiscountFee { get; set; }
            // 微信代金券信息
            public string WxpayCouponInfo { get; set; }
            // 微信券商品优惠单详情
            public string WxpayCouponGoodDetail { get; set; }
            // 支付宝代金券信息
            public string AlipayCouponInfo { get; set; }
            // 支付宝券商品优惠单详情
            public string AlipayCouponGoodDetail { get; set; }
            // 优惠券详情
            public string CouponInfo { get; set; }
        }
        /// <summary>
        /// One entry of QuickPayDetailList; it shares Status, SendChannelTime and the three fee
        /// fields with PayDetail but adds fee-discount amounts, a DiscountFlag and StatusDesc, and
        /// has no card or coupon data.
        /// </summary>
        public class QuickPayDetail
        {
            // 0：等待支付 1：支付关闭成功 2：支付成功
            public string Status { get; set; }
            // 发送时间
            public string SendChannelTime { get; set; }
            // 该交易应付金额
            public string PartnerFee { get; set; }
            // 该交易付方手续费
            public string PayeeFee { get; set; }
            // 付款方需支付手续费
            public string PayerFee { get; set; }
            // 该交易付方手续费优惠
            public string PayeeFeeDiscount { get; set; }
            // 该交易付款方手续费优惠
            public string PayerFeeDiscount { get; set; }
            // 该交易手续费券优惠
            public string SrcFeeDiscount { get; set; }
            // 优惠标识 0. 非优惠 1. 无券优惠 2. 有券优惠
            public string DiscountFlag { get; set; }
            // 状态说明
            public string StatusDesc { get; set; }
        }
        /// <summary>
        /// 分期支付信息
        /// </summary>
        public class InstallmentResponse
        {
            // 分期期数
            public string InstallmentNum { get; set; }
            // 分期手续费总金额
            public string InstallmentFeeTotal { get; set; }
            // 分期手续费扣款方式
            public string InstallmentFeePayMode { get; set; }
            // 首期手续费
            public string FirstFee { get; set; }
            // 每月手续费
            public string EachFee { get; set; }
            // 首月随机立减金额
            public string FirstBackAmount { get; set; }
            // 信用卡分期费率
            public string RealDiscountFeeRate { get; set; }
        }
    }
}
