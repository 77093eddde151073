using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// HTTP POST调用支付平台支付直接下单接口请求信息
    /// </summary>
    public class CreateOrderReq : BaseReq
    {
        // 接口固定值
        public string MsgCode { get; set; } = "S3001";
        // 业务场景类型，
        // 详情参考《综合支付支付能力合集》中《直连模式下常用业务类型》
        public string BusiCode { get; set; } = "00510103";
        /// <summary>
        ///支付业务所需的订单编号，字母和数字的组合.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        ///商户号.
        /// </summary>
        public string MercId { get; set; }
        /// <summary>
        /// 订单日期
        /// </summary>
        public string ShopDate { get; set; }
        /// <summary>
        ///订单支付超时1设置，10位时间戳，设置支付时限
        /// </summary>
        public string PaymentValidTime { get; set; } = "1";
        /// <summary>
        ///支付接口交易的金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 买家实名信息
        /// </summary>
        public BuyerRealnameInfo BuyerRealnameInfo { get; set; }
        /// <summary>
        /// 交易币种。传“CNY”，人民币
        /// </summary>
        public string Currency { get; set; } = "CNY";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 订单描述备注货币用途
        /// </summary>
        public string Note { get; set; } = string.Empty;
        /// <summary>
        /// 支付结果前台跳转URL
        /// </summary>
        public string BackUrl { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to empty; the default is sent as-is when the caller does not set it.
        /// </summary>
        public string LimitPay { get; set; } = string.Empty;
        /// <summary>
        /// 付款方式
        /// 支付方式。00：银联（默认），21：银联二维码，17：银联贷记卡扫码，
        /// 18：银联借记卡扫码，28：银联境内外卡扫码，27：银联境外卡扫码（不支持微信小程序），
        /// 16：微信公众号，19：微信小程序，03：微信扫码，10：微信 H5，
        /// 26：微信付款码，04：支付宝公众号，05：支付宝扫码，06：支付宝生活号，
        /// 14：支付宝 H5，15：支付宝扫码宝（支付宝 H5 也称支付宝扫码宝），24：支付宝仅支付宝，
        /// 30：聚合收银台扫码，31：聚合收银台 H5，32：银联聚合扫码，33：拉卡拉聚合扫码，34：银联云闪付，20:中金支付
        /// </summary>
        public string PayMode { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty list, so callers can add entries without a null check; an order sent
        /// without details has an empty list, not null.
        /// </summary>
        public List<Detail> Detail { get; set; } = new List<Detail>();
        /// <summary>
        /// 门店号
        /// </summary>
        public string StoreId { get; set; } = string.Empty;
        /// <summary>
        /// [判断是否可以重复交易支付，1：数据库允许重复交易（便于比对渠道对账数据）
        /// 2：订单号和金额验证重复交易可以重复交易（商品订单和门票订单等需要订单号和金额重复验证）
        /// 3：订单号验证不能重复交易（充值/出金订单）等需要订单号进行唯一性验证）
        /// </summary>
        public string IsRepeatPay { get; set; } = "1";
        /// <summary>
        /// Defaults to empty like the other optional strings, so an unset value is sent as an empty
        /// string rather than omitted.
        /// </summary>
        public string H5Join { get; set; } = string.Empty;
        /// <summary>
        /// 商户是否已开通快捷功能标识
        /// Ｙ: 是
        /// N: 否</summary>
        public string IsFastPay { get; set; } = string.Empty;
        /// <summary>
        /// 商户首页域名
        /// 结算页签署协议等信息有变更申请时，跳转地址
        /// </summary>
        public string MercHomeUrl { get; set; } = string.Empty;
        /// <summary>
        /// APP客户端类型
        /// 1-android APP   2-IOS APP
        /// </summary>
        public string AppType { get; set; } = string.Empty;
    }
    /// <summary>
    /// Receipt-level line in the order details, with its own list of goods that starts empty.
    /// </summary>
    public class Detail
    {
        public string CostPrice { get; set; } = string.Empty;
        public string ReceiptId { get; set; } = string.Empty;
        public List<GoodsDetail> GoodsDetails { get; set; } = new List<GoodsDetail>();
    }
    /// <summary>
    /// A single goods line. Quantity and Price are strings, so convert them before computing a
    /// total, for example "2" and "10.00" give 20.00.
    /// </summary>
    public class GoodsDetail
    {
        public string GoodsId { get; set; } = string.Empty;
        public string WxpayGoodsId { get; set; } = string.Empty;
        /// <summary>
        /// 商品描述
        /// </summary>
        public string GoodsName { get; set; } = string.Empty;
        /// <summary>
        /// Stored as text; parse it before multiplying by Price.
        /// </summary>
        public string Quantity { get; set; } = string.Empty;
        public string Price { get; set; } = string.Empty;
    }
}
