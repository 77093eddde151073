namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// 标准版关闭订单
    /// </summary>
    public class TradeCloseOrderReq : BaseReq
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 银盛订单号
        /// </summary>
        public string? TradeSn { get; set; }

        /// <summary>
        /// 交易时间，请求时间格式为 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string? ShopDate { get; set; }
    }

    /// <summary>
    /// 标准版交易查询接口
    /// </summary>
    public class TradeOrderQueryReq : BaseReq
    {
        /// <summary>
        /// 原交易收款方的用户号(11位长度)
        /// </summary>
        public string? SrcMercId { get; set; }

        /// <summary>
        /// 原交易付款方的用户号(11位长度)
        /// </summary>
        public string? PayeeMercId { get; set; }

        /// <summary>
        /// 原商户交易订单号，64字节
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 银盛交易订单号，64字节
        /// </summary>
        public string? TradeSn { get; set; }

        /// <summary>
        /// 交易时间,请求时间格式为: yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string? ShopDate { get; set; }

        /// <summary>
        /// 协议版本号
        /// </summary>
        public string Version { get; set; } = "1.1";
    }

    /// <summary>
    /// 退款查询接口
    /// </summary>
    public class TradeRefundQueryReq : BaseReq
    {
        /// <summary>
        /// 原商户订单号, 64字节，对应退款交易中的商户订单号 OrderId
        /// </summary>
        public string? OrigOrderId { get; set; }

        /// <summary>
        /// 原银盛订单号,对应退款交易中的银盛支付订单号 TradeSn
        /// </summary>
        public string? OrigTradeSn { get; set; }

        /// <summary>
        /// 退款订单号,数字、字母和下划线，最大64字节，不能重复
        /// </summary>
        public string? RefundOrderId { get; set; }

        /// <summary>
        /// 退款查询类型：02-退款交易
        /// </summary>
        public string? RefundQueryType { get; set; }
    }

    /// <summary>
    /// 退款申请接口
    /// </summary>
    public class TradeRefundReq : BaseReq
    {
        /// <summary>
        /// 原商户订单号, 64字节
        /// </summary>
        public string? OrigOrderId { get; set; }

        /// <summary>
        /// 原银盛订单号，36字节
        /// </summary>
        public string? OrigTradeSn { get; set; }

        /// <summary>
        /// 请求时间格式为:yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string? ShopDate { get; set; }

        /// <summary>
        /// 退款金额（单位：分）,数值类型，若不传则按照原交易金额退款
        /// </summary>
        public string? RefundAmount { get; set; }

        /// <summary>
        /// 退款原因
        /// </summary>
        public string? RefundReason { get; set; }

        /// <summary>
        /// 退款订单号,数字、字母和下划线，最大64字节，不能重复
        /// </summary>
        public string? RefundOrderId { get; set; }

        /// <summary>
        /// 何时将退款的实时结果返回商户系统，应将该URL设置为可以接收POST方式提交，并且能以纯字符方式输出的应用程序路径
        /// </summary>
        public string? NotifyUrl { get; set; }
    }
}
