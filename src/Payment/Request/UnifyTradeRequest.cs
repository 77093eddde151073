using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// 支付宝标准支付
    /// </summary>
    public class UnifyAliPayReq : BaseReq
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 交易时间，请求时间格式为 yyyy-MM-dd HH:mm:ss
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
        /// 收款用户的11位商户号
        /// </summary>
        public string? PayeeMercId { get; set; }

        /// <summary>
        /// 对应收款用户商户名
        /// </summary>
        public string? PayeeMercName { get; set; }

        /// <summary>
        /// 此字段是通过时间戳来区分订单的过期时间，14位的时间字符串，格式为 yyyyMMddHHmmss
        /// </summary>
        public string? TimeOutExpress { get; set; }

        /// <summary>
        /// 业务类型 1-普通支付，2-信用卡分期，3-卡券，4-使用预付款会员支付，5-物业代缴费
        /// </summary>
        public string? ExtraCommonParam { get; set; }

        /// <summary>
        /// 用于上送渠道营销参数
        /// </summary>
        public string? BusiCode { get; set; }

        /// <summary>
        /// 此字段用于上行控制付款交易是否能使用信用卡支付，参数值：1标识禁用信用卡，exit:open
        /// </summary>
        public string? LimitCreditPay { get; set; }

        /// <summary>
        /// 是否支持重复付款，参数值：Y/N,除非对重复下单控制比较严格，否则请设置成Y，否则在用户使用手机充值卡向收款方支付时，会提示重复扣款，导致支付失败，exit:open
        /// </summary>
        public string? AllowRepeatPay { get; set; }

        /// <summary>
        /// 商户上传的后台通知URL
        /// </summary>
        public string? NotifyUrl { get; set; }

        /// <summary>
        /// 通知失败后用于二次通知的URL
        /// </summary>
        public string? FailNotifyUrl { get; set; }

        /// <summary>
        /// 支付宝分配的买家ID，此参数由商户传入
        /// </summary>
        public string? BuyerLogonId { get; set; }

        /// <summary>
        /// 支付宝买家ID，此参数由商户传入，BuyerLogonId和BuyerId任意传入一个，不可同时传入而且需要商户和买家经过验证确认，否则会引起账务问题
        /// </summary>
        public string? BuyerId { get; set; }

        /// <summary>
        /// 终端发出的IP地址
        /// </summary>
        public string? SrcIP { get; set; }

        /// <summary>
        /// 付款方IP地址
        /// </summary>
        public string? PayerIP { get; set; }

        /// <summary>
        /// 虚拟支付机构受理交易后，去直联机构受理交易时ACQ域送上GPS信息，格式如下：纬度:经度如：30.54666666666667:114.36666666666666
        /// </summary>
        public string? GpsInfo { get; set; }

        /// <summary>
        /// 收单机构受理交易的省级行政区划代码
        /// </summary>
        public string? Province { get; set; }

        /// <summary>
        /// 收单机构受理交易的地市级行政区划代码
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        /// PayGate商服务商户号(银盛分配所有服务商入驻都有唯一编码)
        /// </summary>
        public string? AgentNo { get; set; }

        /// <summary>
        /// 聚合渠道编码
        /// </summary>
        public string? PaygateNo { get; set; }

        /// <summary>
        /// 花呗需要指定3，6，12期分期数
        /// </summary>
        public string? HbFqNum { get; set; }

        /// <summary>
        /// 商户的门店编号,（83文档）
        /// </summary>
        public string? StoreId { get; set; }

        /// <summary>
        /// 支付宝店铺编号,（83文档）
        /// </summary>
        public string? AlipayStoreId { get; set; }

        /// <summary>
        /// 商户操作员Id,（83文档）
        /// </summary>
        public string? OperatorId { get; set; }

        /// <summary>
        /// 商户上送终端ID
        /// </summary>
        public string? TerminalId { get; set; }

        /// <summary>
        /// 业务扩展参数；包括: 2.付款人个人证件类型及证件号, 21.交易币种, 31.商品类目树, 32.类目树, 59.商家门店编号, 60.商户操作员编号, 61.商户机具终端编号,语音播报,内容是以“商家订单”开头，以“收款xxx元”结尾 , 62.jsonArray, [0].goods_id 商品的编号, [0].goods_name 商品名称, [0].quantity 商品数量, [0].price 商品单价, [0].alipay_goods_id 商品在支付宝的编号
        /// </summary>
        public string? BusinessParams { get; set; }

        /// <summary>
        /// 二级商户入网信息
        /// </summary>
        public AliSubMerchantInfo? SubMerchantInfo { get; set; }

        /// <summary>
        /// 收货人信息
        /// </summary>
        public AliConsigneeInfo? ConsigneeInfo { get; set; }

        /// <summary>
        /// Json格式示例：{"BuyerRealNameInfo":{"IdType":"参考CommonEnums.CertType.身份证","IdNo":"基于加密证书模式送密文（必传）","IdName":"基于加密证书模式送密文（必传）"}}
        /// </summary>
        public AliBuyerRealNameInfo? BuyerRealNameInfo { get; set; }

        /// <summary>
        /// 扩展参数(银联二维码终端参数信息)
        /// </summary>
        public AliUnionQrcodeParams? UnionQrcodeParams { get; set; }

        /// <summary>
        /// 支付宝商品信息明细
        /// </summary>
        public List<AliGoodsDetail> AliGoodsDetailList { get; set; } = new List<AliGoodsDetail>();

        /// <summary>
        /// 营销插件参数
        /// </summary>
        public AliMerchantMarketingInfo? MerchantMarketingInfo { get; set; }

        /// <summary>
        /// 协议版本号
        /// </summary>
        public string Version { get; set; } = "1.1";

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; } = "CNY";
    }

    /// <summary>
    /// Sub-merchant details for the Alipay request, with nullable fields and no defaults.
    /// </summary>
    public class AliSubMerchantInfo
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
    /// Consignee details for the Alipay request. TransportationInfo is limited in bytes.
    /// </summary>
    public class AliConsigneeInfo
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
    /// Buyer identity data for the Alipay request. IdNo and IdName carry ciphertext, not plain
    /// values.
    /// </summary>
    public class AliBuyerRealNameInfo
    {
        /// <summary>
        /// 基于加密证书模式送密文（必传）
        /// </summary>
        public string? IdNo { get; set; }

        /// <summary>
        /// 参考CommonEnums.CertType
        /// </summary>
        public string? IdType { get; set; }

        /// <summary>
        /// 基于加密证书模式送密文（必传）
        /// </summary>
        public string? IdName { get; set; }
    }

    /// <summary>
    /// Union QR terminal data for the Alipay request. SecretText and EncrypRandNum depend on the
    /// other terminal and order values, so recompute them whenever any of those values changes.
    /// </summary>
    public class AliUnionQrcodeParams
    {
        /// <summary>
        /// 终端号，若商家为连锁商户，则TerminalNo字段必送，否则银联账单不能生成
        /// </summary>
        public string? TerminalNo { get; set; }

        /// <summary>
        /// 终端类型，送01—手机，02—笔记本
        /// </summary>
        public string? TerminalType { get; set; }

        /// <summary>
        /// 硬件序列号，必填（若有）
        /// </summary>
        public string? SerialNum { get; set; }

        /// <summary>
        /// 网卡mac地址，送00:00:00:00:00:00
        /// </summary>
        public string? NetworkLicense { get; set; }

        /// <summary>
        /// CPOS终端信息，如是CPOS则为POS版本号..
        /// </summary>
        public string? AppVersion { get; set; }

        /// <summary>
        /// 经纬度，送0,0
        /// </summary>
        public string? TerminalGps { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string? TerminalIp { get; set; }

        /// <summary>
        /// 随机数，送16位，将商户号、终端Id、终端类型、商户订单号、交易金额、随机数按照此顺序，将拼接后字符串进行SHA256摘要后取前16个字符（仅限英文数字）
        /// </summary>
        public string? EncrypRandNum { get; set; }

        /// <summary>
        /// 密文，送12位，终端要素按照指定格式，将拼接后字符串进行SHA256摘要后取前12个字符（仅限英文数字）
        /// </summary>
        public string? SecretText { get; set; }
    }

    /// <summary>
    /// One Alipay goods line in UnifyAliPayReq.AliGoodsDetailList, which starts as an empty list,
    /// never null.
    /// </summary>
    public class AliGoodsDetail
    {
        /// <summary>
        /// 商品的编号
        /// </summary>
        public string? GoodsId { get; set; }

        /// <summary>
        /// 商品在支付宝的编号
        /// </summary>
        public string? AlipayGoodsId { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        public string? GoodsName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public string? Quantity { get; set; }

        /// <summary>
        /// 商品价格
        /// </summary>
        public string? Price { get; set; }

        /// <summary>
        /// 商品类目
        /// </summary>
        public string? GoodsCategory { get; set; }

        /// <summary>
        /// 商品类目树
        /// </summary>
        public string? CategoriesTree { get; set; }

        /// <summary>
        /// 商品描述
        /// </summary>
        public string? Body { get; set; }

        /// <summary>
        /// 商品的展示地址
        /// </summary>
        public string? ShowUrl { get; set; }
    }

    /// <summary>
    /// Marketing data for the Alipay request. A MarketingType of null is not the same as the
    /// documented default of 0.
    /// </summary>
    public class AliMerchantMarketingInfo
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
