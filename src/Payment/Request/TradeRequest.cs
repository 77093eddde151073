/*
 * Holds the fields for a QR code payment request. QrcodePayReq extends BaseReq with order, amount
 * and payee fields, plus nested sub-merchant, consignee, Alipay goods, UnionPay QR terminal and
 * buyer real-name data. Most members start with a value: strings default to empty, LimitCreditPay
 * to "0", HbFqNum to "6", AllowRepeatPay to "Y", FqType to "00" and Currency to "CNY".
 * SubMerchantInfo, ConsigneeInfo, UnionQrcodeParams and the AliGoodsDetails list are created at
 * construction. The first eight fields and BuyerRealnameInfo stay null until set.
 */
using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// Nested objects exist from construction. So a request with no sub-merchant or consignee data
    /// still carries those objects, filled with empty strings. To tell "not given" from "given",
    /// check the strings, not the object reference.
    /// </summary>
    public class QrcodePayReq : BaseReq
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

        // 后台通知URL
        public string? NotifyUrl { get; set; }

        // 订单过期时间
        public string? TimeOutExpress { get; set; }

        // 渠道营销参数
        public string? BusiCode { get; set; }

        // 对应上送的前台通知URL(ReturnURL)，该参数和put_url任选其一，若同时设置则优先采用该参数
        public string ReturnUrl { get; set; } = string.Empty;

        // 扩展参数
        public string ExtendParams { get; set; } = string.Empty;

        // 业务类型
        public string ExtraCommonParam { get; set; } = string.Empty;

        // 银行类型
        public string BankType { get; set; } = string.Empty;

        // 二级商户入网信息
        public SubMerchantInfo SubMerchantInfo { get; set; } = new SubMerchantInfo();

        // 收货人信息
        public ConsigneeInfo ConsigneeInfo { get; set; } = new ConsigneeInfo();

        // 对应收款用户的商户名
        public string PayeeMercName { get; set; } = string.Empty;

        // 此字段用于上行控制付款交易是否能使用信用卡支付，参数值：1标识禁用信用卡，exit:open
        public string LimitCreditPay { get; set; } = "0";

        // 标识花呗分期商户贴息（由商家承担客户分期手续费）或普通分期（由客户承担客户分期手续费），参数值：6/12，6标识6期，12标识12期，默认为6
        public string HbFqNum { get; set; } = "6";

        // 是否支持重复付款，参数值：Y/N
        public string AllowRepeatPay { get; set; } = "Y";

        // 支持花呗分期功能，00为让客户选择，01消费者选择花呗3个月分期，03消费者选择花呗6个月分期,12消费者选择花呗12个月分期，例如fq_type=030612表示客户可以在3期，6期，12期之间选择!
        public string FqType { get; set; } = "00";

        // 对应支付宝详单列表
        public List<AliGoodsDetails> AliGoodsDetails { get; set; } = new List<AliGoodsDetails>();

        // 商户ip
        public string SubmerIp { get; set; } = string.Empty;

        // 商户的门店编号,（83文档）
        public string StoreId { get; set; } = string.Empty;

        // 支付宝店铺编号,（83文档）
        public string AlipayStoreId { get; set; } = string.Empty;

        // 商户操作员Id,（83文档）
        public string OperatorId { get; set; } = string.Empty;

        // 商户上送终端ID,微信结算商户必填,（83文档）
        public string TerminalId { get; set; } = string.Empty;

        // 银联二维码终端参数信息,如果是银联二维码，则必填，json格式,（83文档）
        public UnionQrcodeParams UnionQrcodeParams { get; set; } = new UnionQrcodeParams();

        // 若商家收银台部署在https域名下，那么此参数是必填
        public string NeedHttpsUrl { get; set; } = string.Empty;

        // 消息验证码类型（S3001- QRCODE_SYNC， S3002- QRCODE_SJSJ）
        public string MsgCode { get; set; } = string.Empty;

        // 集团二级商户上送其上级的商户ID;二级商户入网信息，领取集团下二级商户收款优惠用到。
        public string CorpSrcSuperieor { get; set; } = string.Empty;

        // 资金账户ID/联创分账接收方标识，资金账户id或联创分账接收方标识id通过<资金账户ID查询列表>接口获取
        public string PidInfo { get; set; } = string.Empty;

        // 币种
        public string Currency { get; set; } = "CNY";

        /// <summary>
        /// The only nested member left null by default; the caller must create it before setting
        /// its fields.
        /// </summary>
        public BuyerRealnameInfo? BuyerRealnameInfo { get; set; }
    }

    /// <summary>
    /// Every member starts as an empty string, so reading one yields null only if a caller has
    /// assigned null.
    /// </summary>
    public class SubMerchantInfo
    {
        // 二级商户名称
        public string MerName { get; set; } = string.Empty;

        // 二级商户简称
        public string MerShortName { get; set; } = string.Empty;

        // 二级商户地址
        public string MerAddr { get; set; } = string.Empty;

        // 二级商户联系电话
        public string Telephone { get; set; } = string.Empty;

        // 外部二级商户唯一标识
        public string MerNo { get; set; } = string.Empty;

        // 行业类型
        public string Category { get; set; } = string.Empty;

        // 商户证件号
        public string MrchntCertId { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same fields as the WeChat consignee type, but with empty-string defaults. The byte limit on
    /// TransportationInfo is not enforced here.
    /// </summary>
    public class ConsigneeInfo
    {
        // 收货人姓名
        public string ConsigneeName { get; set; } = string.Empty;

        // 收件地址
        public string ConsigneeAddr { get; set; } = string.Empty;

        // 运输描述，长度不超过1023字节
        public string TransportationInfo { get; set; } = string.Empty;

        // 商品名称
        public string CommodityName { get; set; } = string.Empty;

        // 商品编号
        public string CommodityNumber { get; set; } = string.Empty;
    }

    /// <summary>
    /// One entry in QrcodePayReq.AliGoodsDetails, although the type name is plural. Quantity and
    /// Price are strings, so for 3 items priced "200" the caller computes the total of 600 itself.
    /// </summary>
    public class AliGoodsDetails
    {
        // 商品的编号
        public string GoodsId { get; set; } = string.Empty;

        // 商品在支付宝的编号
        public string AlipayGoodsId { get; set; } = string.Empty;

        // 商品名
        public string GoodsName { get; set; } = string.Empty;

        // 商品数量
        public string Quantity { get; set; } = string.Empty;

        // 商品价格
        public string Price { get; set; } = string.Empty;

        // 商品类目
        public string GoodsCategory { get; set; } = string.Empty;

        // 商品类目树
        public string CategoriesTree { get; set; } = string.Empty;

        // 商品描述信息
        public string Body { get; set; } = string.Empty;

        // 商品的展示地址
        public string ShowUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// Created with every member empty, while the same fields in the WeChat request are nullable. A
    /// caller copying data between the two types must map empty strings and nulls itself. The
    /// hashed EncrypRandNum and SecretText must be computed and cut to length before assignment.
    /// </summary>
    public class UnionQrcodeParams
    {
        // 终端号，若商家为连锁商户，则TerminalNo字段必送，否则银联账单不能生成
        public string TerminalNo { get; set; } = string.Empty;

        // 终端类型，送01—手机，02—笔记本
        public string TerminalType { get; set; } = string.Empty;

        // 硬件序列号，必填（若有）
        public string SerialNum { get; set; } = string.Empty;

        // 网卡mac地址，送00:00:00:00:00:00
        public string NetworkLicense { get; set; } = string.Empty;

        // CPOS终端信息，如是CPOS则为POS版本号..
        public string AppVersion { get; set; } = string.Empty;

        // 经纬度，送0,0
        public string TerminalGps { get; set; } = string.Empty;

        // IP地址
        public string TerminalIp { get; set; } = string.Empty;

        // 随机数，送16位，将商户号、终端Id、终端类型、商户订单号、交易金额、随机数按照此顺序，将拼接后字符串进行SHA256摘要后取前16个字符（仅限英文数字）
        public string EncrypRandNum { get; set; } = string.Empty;

        // 密文，送12位，终端要素按照指定格式，将拼接后字符串进行SHA256摘要后取前12个字符（仅限英文数字）
        public string SecretText { get; set; } = string.Empty;
    }

    /// <summary>
    /// Unlike the other nested types in QrcodePayReq, its members are nullable with no defaults, so
    /// an instance created with new has all three unset.
    /// </summary>
    public class BuyerRealnameInfo
    {
        public string? IdNo { get; set; }

        /// <summary>
        /// Declared between IdNo and IdName, unlike the WeChat real-name type, which lists IdType
        /// first. The order does not change the properties themselves.
        /// </summary>
        public string? IdType { get; set; }

        public string? IdName { get; set; }
    }
}
