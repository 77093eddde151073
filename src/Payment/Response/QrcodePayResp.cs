using QuasaRio.YsPayment.Payment.Response;

namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// 扫码支付
    /// </summary>
    public class QrcodePayResp : BaseResp<QrcodePayResp.BusinessDataType>
    {
        /// <summary>
        /// Business payload for QR payment; the result fields are nested under Data.
        /// </summary>
        public class BusinessDataType 
        {
            public string ReqMsgId { get; set; }
            public ResponseData Data { get; set; }
        }
        /// <summary>
        /// All fields default to empty strings except IsDiscount, which defaults to "N" so an
        /// omitted flag reads as no discount.
        /// </summary>
        public class ResponseData
        {
            /// <summary>
            /// 原始单号
            /// </summary>
            public string OrderId { get; set; } = string.Empty;
            /// <summary>
            /// 交易流水号
            /// </summary>
            public string TradeSn { get; set; } = string.Empty;
            /// <summary>
            /// 交易状态:1：已受理    0： 失败    -1：表示未明确成功，客户端不能认为该笔交易已失败    2：成功    3 :超时
            /// </summary>
            public string TradeStatus { get; set; } = string.Empty;
            /// <summary>
            /// 交易状态扩展域，transStatus=0 才会返回。
            /// 01：商户状态未知。 
            /// 02：等待用户支付。
            /// 03：已退货。
            /// 04：已消费撤销。
            /// </summary>
            public string TradeStatusExt { get; set; } = string.Empty;
            /// <summary>
            /// 交易金额
            /// </summary>
            public string Amount { get; set; } = string.Empty;
            /// <summary>
            /// 交易时间
            /// </summary>
            public string AccountDate { get; set; } = string.Empty;
            /// <summary>
            /// 用户标识
            /// </summary>
            public string OpenId { get; set; } = string.Empty;
            /// <summary>
            /// 优惠券信息
            /// </summary>
            public string CouponInfo { get; set; } = string.Empty;
            /// <summary>
            /// 结算金额
            /// </summary>
            public string SettlementAmount { get; set; } = string.Empty;
            /// <summary>
            /// 是否有优惠
            /// </summary>
            public string IsDiscount { get; set; } = "N";
            /// <summary>
            /// 总优惠金额
            /// </summary>
            public string TotalDiscountFee { get; set; } = string.Empty;
            /// <summary>
            /// 优惠明细
            /// </summary>
            public string TotalDiscount { get; set; } = string.Empty;
            /// <summary>
            /// 附加域
            /// </summary>
            public string ExtraCommonParam { get; set; } = string.Empty;
            /// <summary>
            /// 支付完成时间
            /// </summary>
            public string PaySuccessTime { get; set; } = string.Empty;
            /// <summary>
            /// 支付方UserId
            /// </summary>
            public string BuyerUserId { get; set; } = string.Empty;
            /// <summary>
            /// 卡类型
            /// </summary>
            public string CardType { get; set; } = string.Empty;
            /// <summary>
            /// 风控信息
            /// </summary>
            public string RiskInfo { get; set; } = string.Empty;
            /// <summary>
            /// 商户优惠金额
            /// </summary>
            public string PreferentialAmount { get; set; } = string.Empty;
            /// <summary>
            /// 商户优惠手续费
            /// </summary>
            public string PreferentialFee { get; set; } = string.Empty;
            /// <summary>
            /// 营销返回明细
            /// </summary>
            public string MarketingRuleJson { get; set; } = string.Empty;
        }
    }
}
