namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// 银联二维码聚合支付接口
    /// </summary>
    public class UnionQrcodePayReq : BaseReq
    {
        /// <summary>
        /// 商户订单号（数字、字母和下划线，最大64字节，不能重复）
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public string? ShopDate { get; set; }

        /// <summary>
        /// 商品描述信息
        /// </summary>
        public string? Note { get; set; }

        /// <summary>
        /// 对应金额，单位00为分
        /// </summary>
        public string? Amount { get; set; }

        /// <summary>
        /// 收款方商户号
        /// </summary>
        public string? PayeeMercId { get; set; }

        /// <summary>
        /// 对应收款用户的商户名
        /// </summary>
        public string? PayeeMercName { get; set; }

        /// <summary>
        /// 此字段通过使用时间戳来区分订单的过期时间，14位的时间字符串，格式为 yyyyMMddHHmmss
        /// </summary>
        public string? TimeOutExpress { get; set; }

        /// <summary>
        /// 额外参数，用于透传给接入方后台（选填）
        /// </summary>
        public string? ExtraParam { get; set; }

        /// <summary>
        /// 业务类型 01-普通支付，02-信用卡分期，03-卡券，04-使用预付款会员支付，05-物业代缴费
        /// </summary>
        public string? ExtraCommonParam { get; set; }

        /// <summary>
        /// 用于上送渠道营销参数
        /// </summary>
        public string? BusiCode { get; set; }

        /// <summary>
        /// 此字段用于上行控制付款交易是否能使用信用卡支付，参数值：1:禁用信用卡，exit:open
        /// </summary>
        public string? LimitCreditPay { get; set; }

        /// <summary>
        /// 是否支持重复付款，参数值：Y/N
        /// </summary>
        public string? AllowRepeatPay { get; set; }

        /// <summary>
        /// 通知地址,只能配置一个URL，不能添加参数，此URL必须确保银盛能访问到
        /// </summary>
        public string? NotifyUrl { get; set; }

        /// <summary>
        /// 通知失败后用于二次通知的URL
        /// </summary>
        public string? FailNotifyUrl { get; set; }

        /// <summary>
        /// 虚拟支付机构受理交易后，去直联机构受理交易时ACQ域送上终端发出的IP地址
        /// </summary>
        public string? SrcIP { get; set; }

        /// <summary>
        /// 付款方IP地址
        /// </summary>
        public string? SubmerIP { get; set; }

        /// <summary>
        /// 虚拟支付机构受理交易后，去直联机构受理交易时ACQ域送上GPS信息，格式如下：纬度:经度 如：30.54666666666667:114.36666666666666
        /// </summary>
        public string? GpsInfo { get; set; }

        /// <summary>
        /// PayGate商用户自定义标识（如手机号）
        /// </summary>
        public string? UserId { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public string? TerminalId { get; set; }

        /// <summary>
        /// 扩展参数(银联二维码终端信息)
        /// </summary>
        public string? TerminalInfo { get; set; }

        /// <summary>
        /// 二级商户入网信息
        /// </summary>
        public UnionSubMerchantInfo? SubMerchantInfo { get; set; }

        /// <summary>
        /// 收货人信息
        /// </summary>
        public UnionConsigneeInfo? ConsigneeInfo { get; set; }

        /// <summary>
        /// 营销插件参数
        /// </summary>
        public UnionMerchantMarketingInfo? MerchantMarketingInfo { get; set; }

        /// <summary>
        /// 集团二级商户上送其上级的商户ID;二级商户入网信息，领取集团下二级商户收款优惠用到。
        /// </summary>
        public string? CorpSrcSuperieor { get; set; }

        /// <summary>
        /// 资金账户ID/联创分账接收方标识，资金账户id或联创分账接收方标识id通过"资金账户ID查询列表"接口获取
        /// </summary>
        public string? PidInfo { get; set; }

        /// <summary>
        /// 消息验证码类型
        /// </summary>
        public string MsgCode { get; set; } = "S3001";

        /// <summary>
        /// 商品的币种
        /// </summary>
        public string Currency { get; set; } = "CNY";
    }

    /// <summary>
    /// Sub-merchant details for the UnionPay QR request, with nullable fields and no defaults.
    /// </summary>
    public class UnionSubMerchantInfo
    {
        /// <summary>
        /// 二级商户名称
        /// </summary>
        public string? MerName { get; set; }

        /// <summary>
        /// 二级商户简称
        /// </summary>
        public string? MerShortName { get; set; }

        /// <summary>
        /// 二级商户地址
        /// </summary>
        public string? MerAddr { get; set; }

        /// <summary>
        /// 二级商户联系电话
        /// </summary>
        public string? Telephone { get; set; }

        /// <summary>
        /// 外部二级商户唯一标识
        /// </summary>
        public string? MerNo { get; set; }

        /// <summary>
        /// 行业类型
        /// </summary>
        public string? Category { get; set; }

        /// <summary>
        /// 商户证件号
        /// </summary>
        public string? MrchntCertId { get; set; }
    }

    /// <summary>
    /// Consignee details for the UnionPay QR request. TransportationInfo is limited in bytes.
    /// </summary>
    public class UnionConsigneeInfo
    {
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string? ConsigneeName { get; set; }

        /// <summary>
        /// 收件地址
        /// </summary>
        public string? ConsigneeAddr { get; set; }

        /// <summary>
        /// 运输描述，长度不超过1023字节
        /// </summary>
        public string? TransportationInfo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string? CommodityName { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string? CommodityNumber { get; set; }
    }

    /// <summary>
    /// Marketing data for the UnionPay QR request, with the same enum rules as the WeChat and
    /// Alipay variants.
    /// </summary>
    public class UnionMerchantMarketingInfo
    {
        /// <summary>
        /// 优惠类型，枚举值：0-廊桥交易（默认值）ICB_TRAN 1-银盛优惠券 YSPAY_COUPON 2-微信优惠券 WX_COUPON 枚举值为1、2时，只有MARKETING_TYPE和COUPON_ID参数必填 3-微信-免充值代金券 WECHAT_UN_DEPOSIT
        /// </summary>
        public int? MarketingType { get; set; }

        /// <summary>
        /// 由银盛提供发券后返回的优惠金额
        /// </summary>
        public string? MarketingAmount { get; set; }

        /// <summary>
        /// 优惠券ID
        /// </summary>
        public string? CouponId { get; set; }

        /// <summary>
        /// 微信营销插件发券后返回的marketing_source_id
        /// </summary>
        public string? MarketingSourceId { get; set; }
    }
}
