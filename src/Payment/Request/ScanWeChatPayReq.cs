/*
 * Holds the fields a caller fills in for a WeChat scan payment request. ScanWeChatPayReq extends
 * BaseReq with order, amount, payee, notification and channel fields. It also holds optional
 * nested objects for sub-merchant, consignee, goods detail, UnionPay QR terminal, buyer real-name
 * and marketing data. Those nested objects stay null until the caller creates them, and most
 * scalar fields start as null too. Version starts at "1.1" and Currency at "CNY". Amounts and
 * prices are strings, so nothing here checks their format or range.
 */
using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Request
{
    public class ScanWeChatPayReq : BaseReq
    {
        // 商户订单号
        public string? OrderId { get; set; }

        // 交易时间
        public string? ShopDate { get; set; }

        // 商品描述信息
        public string? Note { get; set; }

        // 对应金额，单位00为分
        public string? Amount { get; set; }

        // 收款用户的11位商户号
        public string? PayeeMercId { get; set; }

        // 对应收款用户的商户名
        public string? PayeeMercName { get; set; }

        // 此字段是通过时间戳来区分订单的过期时间，14位的时间字符串，格式为<yyyyMMddHHmmss>
        public string? TimeOutExpress { get; set; }

        // 业务类型 1-普通支付，2-信用卡分期，3-卡券，4-使用预付款会员支付，5-物业代缴费
        public string? ExtraCommonParam { get; set; }

        // 用于上送渠道营销参数
        public string? BusiCode { get; set; }

        // open_id
        public string? SubOpenId { get; set; }

        /// <summary>
        /// Has no default and no listed values in this code, so it stays null unless the caller
        /// assigns it.
        /// </summary>
        public string? IsMiniPg { get; set; }

        // 微信公众账号的APPID
        public string? AppId { get; set; }

        // 此字段用于上行控制付款交易是否能使用信用卡支付，参数值：1标识禁用信用卡，exit:open
        public string? LimitCreditPay { get; set; }

        // 是否支持重复付款，参数值：Y/N
        public string? AllowRepeatPay { get; set; }

        // 通知失败后用于二次通知的URL
        public string? FailNotifyUrl { get; set; }

        /// <summary>
        /// The main notification address; FailNotifyUrl above is the second-attempt address. Both
        /// are independent and stay null unless set.
        /// </summary>
        public string? NotifyUrl { get; set; }

        // 终端发出的IP地址
        public string? SrcIP { get; set; }

        // 付款方IP地址
        public string? PayerIP { get; set; }

        // 虚拟支付机构受理交易后，去直联机构受理交易时ACQ域送上GPS信息，格式如下：纬度:经度如：30.54666666666667:114.36666666666666
        public string? GpsInfo { get; set; }

        // PayGate商服务商户号(银盛分配所有服务商入驻都有唯一编码)
        public string? AgentNo { get; set; }

        /// <summary>
        /// Stays null unless set; the notification business data types carry a field with the same
        /// name.
        /// </summary>
        public string? PaygateNo { get; set; }

        // 二级商户入网信息
        public WeChatSubMerchantInfo? SubMerchantInfo { get; set; }

        // 收货人信息
        public WeChatConsigneeInfo? ConsigneeInfo { get; set; }

        // 商品详情明细,接口返回时明细字段的列表中若包含app_id则在点击优惠按钮后享受优惠支付。
        public WeChatDetail? Detail { get; set; }

        // 扩展参数(银联二维码终端参数信息)
        public WeChatUnionQrcodeParams? UnionQrcodeParams { get; set; }

        // 扩展参数(良信授权，商户身份证信息)
        public WeChatBuyerRealNameInfo? BuyerRealNameInfo { get; set; }

        // 协议版本号
        public string Version { get; set; } = "1.1";

        // 消息验证码类型（S3001- QRCODE_SYNC， S3002- QRCODE_SJSJ，默认为S3001）
        public string? MsgCode { get; set; }

        // 营销插件参数
        public WeChatMerchantMarketingInfo? MerchantMarketingInfo { get; set; }

        // 币种
        public string Currency { get; set; } = "CNY";
    }

    /// <summary>
    /// Sub-merchant details attached through SubMerchantInfo. Every member is a nullable string
    /// with no default, so the type allows a partly filled instance.
    /// </summary>
    public class WeChatSubMerchantInfo
    {
        // 二级商户名称
        public string? MerName { get; set; }

        // 二级商户简称
        public string? MerShortName { get; set; }

        // 二级商户地址
        public string? MerAddr { get; set; }

        // 二级商户联系电话
        public string? Telephone { get; set; }

        // 外部二级商户唯一标识
        public string? MerNo { get; set; }

        // 行业类型
        public string? Category { get; set; }

        // 商户证件号
        public string? MrchntCertId { get; set; }
    }

    /// <summary>
    /// The 1023 limit on TransportationInfo is counted in bytes, not characters, and nothing here
    /// enforces it. In UTF-8 a Chinese character takes 3 bytes, so about 341 such characters
    /// already reach the limit.
    /// </summary>
    public class WeChatConsigneeInfo
    {
        // 收货人姓名
        public string? ConsigneeName { get; set; }

        // 收件地址
        public string? ConsigneeAddr { get; set; }

        // 运输描述，长度不超过1023字节
        public string? TransportationInfo { get; set; }

        // 商品名称
        public string? CommodityName { get; set; }

        // 商品编号
        public string? CommodityNumber { get; set; }
    }

    /// <summary>
    /// Unlike the other nested types in this request, it creates its list up front, so GoodsDetails
    /// is empty rather than null when no goods are added.
    /// </summary>
    public class WeChatDetail
    {
        /// <summary>
        /// Kept as a string like Amount, so any unit conversion is left to the caller.
        /// </summary>
        public string? CostPrice { get; set; }

        public string? ReceiptId { get; set; }

        /// <summary>
        /// Callers can Add entries directly; assigning null replaces the list with null.
        /// </summary>
        public List<WeChatGoodsDetail> GoodsDetails { get; set; } = new List<WeChatGoodsDetail>();
    }

    /// <summary>
    /// One goods line inside WeChatDetail.GoodsDetails. Quantity and Price are strings, so a line
    /// for 2 items at price "500" carries "2" and "500", and the caller computes any total (1000)
    /// itself.
    /// </summary>
    public class WeChatGoodsDetail
    {
        public string? GoodsId { get; set; }

        public string? WxpayGoodsId { get; set; }

        public string? GoodsName { get; set; }

        public string? Quantity { get; set; }

        public string? Price { get; set; }
    }

    /// <summary>
    /// Only stores finished values: the caller must compute the SHA-256 digests for EncrypRandNum
    /// and SecretText and cut them to 16 and 12 characters before assigning.
    /// </summary>
    public class WeChatUnionQrcodeParams
    {
        // 终端号，若商家为连锁商户，则TerminalNo字段必送，否则银联账单不能生成
        public string? TerminalNo { get; set; }

        // 终端类型，送01—手机，02—笔记本
        public string? TerminalType { get; set; }

        // 硬件序列号，必填（若有）
        public string? SerialNum { get; set; }

        // 网卡mac地址，送00:00:00:00:00:00
        public string? NetworkLicense { get; set; }

        // CPOS终端信息，如是CPOS则为POS版本号..
        public string? AppVersion { get; set; }

        // 经纬度，送0,0
        public string? TerminalGps { get; set; }

        // IP地址
        public string? TerminalIp { get; set; }

        // 随机数，送16位，将商户号、终端Id、终端类型、商户订单号、交易金额、随机数按照此顺序，将拼接后字符串进行SHA256摘要后取前16个字符（仅限英文数字）
        public string? EncrypRandNum { get; set; }

        // 密文，送12位，终端要素按照指定格式，将拼接后字符串进行SHA256摘要后取前12个字符（仅限英文数字）
        public string? SecretText { get; set; }
    }

    /// <summary>
    /// Per their comments, IdName and IdNo carry ciphertext, so callers must encrypt before
    /// assigning; this type performs no encryption.
    /// </summary>
    public class WeChatBuyerRealNameInfo
    {
        // 参考CommonEnums.CertType
        public string? IdType { get; set; }

        // 基于加密证书模式送密文（必传）
        public string? IdName { get; set; }

        // 基于加密证书模式送密文（必传）
        public string? IdNo { get; set; }
    }

    /// <summary>
    /// MarketingType is int?, so leaving it null is not the same as setting 0, the value its
    /// comment lists as the default kind.
    /// </summary>
    public class WeChatMerchantMarketingInfo
    {
        // 优惠类型，枚举值：0-廊桥交易（默认值）ICB_TRAN 1-银盛优惠券 YSPAY_COUPON 2-微信优惠券 WX_COUPON 枚举值为1、2时，只有MARKETING_TYPE和COUPON_ID参数必填 3-微信-免充值代金券 WECHAT_UN_DEPOSIT
        public int? MarketingType { get; set; }

        // 由银盛提供发券后返回的优惠金额
        public string? MarketingAmount { get; set; }

        // 优惠券ID
        public string? CouponId { get; set; }

        // 微信营销插件发券后返回的marketing_source_id
        public string? MarketingSourceId { get; set; }
    }
}
