using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.YsPayment.PaymentV2.Request
{
    /// <summary>
    /// 二维码支付请求类
    /// </summary>
    public class QrcodePayReq: BaseReq
    {
        /// <summary>
        /// 外部交易号 是
        /// 商户端生成的唯一的订单号,最大长度不超过64位，
        /// 例：“170104140228846”
        /// </summary>
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 商家订单时间 格式  yyyyMMdd  例如20151209 
        /// </summary>
        [JsonProperty("shopdate")]
        public string ShopDate { get; set; }
        /// <summary>
        /// 200 总金额 大于等于0.01 是
        /// 买家实际支付金额，单位元
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; } = 0.01M;
        /// <summary>
        /// CNY 币种 否
        /// 币种，比如人民币用CNY表示。
        /// 标准币种代码，参考ISO-4217国际标准
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; } = "CNY";
        /// <summary>
        /// 二维码支付标题 长度≤256 否 test (详细的销售说明)
        /// </summary>
        [JsonProperty("subject")]
        public string Subject { get; set; }
        /// <summary>
        /// 卖家用户号 用户唯一标识符(银盛会员标识) 否	
        /// </summary>
        [JsonProperty("seller_id")]
        public string SellerId { get; set; }
        /// <summary>
        /// 卖家名称
        /// </summary>
        [JsonProperty("seller_name")]
        public string SellerName { get; set; }
        /// <summary>
        /// 业务类型 50050201（条码支付）
        /// </summary>
        [JsonProperty("business_code")]
        public string BusinessCode { get; set; }

        /// <summary>
		/// pos_weixin_scan 渠道编码
		/// ysfqr                     渠道银盛分期通 
		/// ysfqr_ali                渠道银盛支付 —支付宝 
		/// ysfqr_jd                  渠道银盛支付 —京东 
		/// ysfqr_wx               渠道银盛支付 —微信  
		/// ysfqr_no                渠道银盛支付(过滤所有渠道 只支持银行卡支付)   
		/// ysfqr_sdk              支付SDK 集成了各种App应用场景
		/// pos_weixin_scan   微信渠道（动态二维码）。
		/// pos_alipay_scan     支付宝渠道（动态二维码）
		/// pos_jd_scan            京东钱包（动态二维码）
		/// 
        /// 默认值： ysfqr_sdk 
		/// </summary>
        [JsonProperty("bank_type")]
        public string BankType { get; set; }

        /// 子商户信息
        [JsonProperty("sub_merchant")]
        public SubMerchantInfo SubMerchant { get; set; }

        /// <summary>
        /// 收货人信息(银行保付指令)
        /// </summary>
        [JsonProperty("consignee_info")]
        public ConsigneeInfo ConsigneeInfo { get; set; }

        /// <summary>
        /// 支付宝分期字段
        /// 我方需要维护相应的分期数和hb_fq_sellers两个值；
        /// 同时，下单时商户需要传入一个回调url： backUrl。【H5/WAP场景不需要】
        /// 值范围
        /// 3 ：表示3期免息
        /// 6 ：表示6期免息
        /// 12：表示12期免息
        /// 注意
        /// 为所有花呗支持的免息期数总和
        /// </summary>
        [JsonProperty("hb_fq_num")]
        public string HbFqNum { get; set; }


        /// <summary>
        ///  订单详细信息地址	
        /// </summary>
        [JsonProperty("aliGoodsDetails")]
        public List<AliGoodsDetail> AliGoodsDetails { get; set; }

        /// <summary>
        /// 二级商户ip地址
        /// </summary>
        [JsonProperty("submer_ip")]
        public string SubmerIp { get; set; }

        /// <summary>
        /// 支付宝门店id
        /// </summary>
        [JsonProperty("store_id")]
        public string StoreId { get; set; }
        /// <summary>
        /// 支付宝门店编号 
        /// </summary>
        [JsonProperty("alipay_store_id")]
        public string AlipayStoreId { get; set; }
        /// <summary>
        /// 操作员id 
        /// </summary>
        [JsonProperty("operator_id")]
        public string OperatorId { get; set; }
        /// <summary>
        /// 终端ID
        /// </summary>
        [JsonProperty("terminal_id")]
        public string TerminalId { get; set; }
        /// <summary>
        /// Left null unless set; it then goes into the signed biz_content as null.
        /// </summary>
        [JsonProperty("union_qrcode_259_params")]
        public UnionQrCodeBaseRequest UnionQrcode259Params { get; set; } 

        /// <summary>
        /// 是否需要返回https图片和URL
        /// Y 需要 ，若不填，既不返回
        /// </summary>
        [JsonProperty("need_https_url")]
        public string NeedHttpsUrl { get; set; }

        /// <summary>
        /// 社保扣费类
        /// 实名认证信息参数
        /// </summary>
        [JsonProperty("buyer_realname_info")]
        public BuyerRealnameInfo BuyerRealnameInfo { get; set; } 
        /// <summary>
        /// 3e 允许的最晚付款时间
        /// </summary>
        [JsonProperty("timeout_express")]
        public string TimeoutExpress { get;  set; } = "30m";
        /// <summary>
        /// 淘宝的 可选，传入形式如  {\"title\":\"xxx\",\"detail\":\"xxx\"}
        /// </summary>
        [JsonProperty("extend_params")]
        public string ExtendParams { get; set; } = string.Empty;
        /// <summary>
        /// N--禁止，Y可用
        /// </summary>
        [JsonProperty("limit_credit_pay")]
        public string LimitCreditPay { get; set; } = string.Empty;

        /// <summary>
        /// 银盛字符串常量（多选）
        /// 花呗：HUABEI（可选）
        /// 2代花呗： HUABEIV2（可选）
        /// 微信分开： WXPAYF（可选）
        /// 京东白条分期： BAITIAOF（可选）
        /// 如果想支持花呗的个性化策略，请联系客户经理
        /// </summary>
        [JsonProperty("fq_type")]
        public string FqType { get; set; } = "00";

        /// <summary>
        /// 备用字段
        /// 传入形式如  {\"srcSuperieor\":true}
        /// </summary>
        [JsonProperty("extend_params_channel")]
        public string ExtendParamsChannel { get; set; } = string.Empty;
        /// <summary>
        /// 备用字段 值即为ServiceProviderId
        /// </summary>
        [JsonProperty("corp_src_superieor")]
        public string CorpSrcSuperieor { get; set; } = string.Empty;
        /// <summary>
        /// 支付宝钱包与商户的关系标识，由支付宝钱包提供，是必填字段，关系不同，不同机构和支付宝钱包的清算费率可能不同
        /// </summary>
        [JsonProperty("pid_info")]
        public string PidInfo { get; set; } = string.Empty;
         
    
    }

    /// <summary>
    /// Strings default to empty, so an unset field is sent as "" rather than null.
    /// </summary>
    public class SubMerchantInfo
    {


        /// <summary>
        /// 商户名称 128以内
        /// </summary>
        [JsonProperty("merName")]
        public string MerName { get; set; } = string.Empty;

        /// <summary>
        /// 商户简称 64以内
        /// </summary>
        [JsonProperty("merShortName")]
        public string MerShortName { get; set; } = string.Empty;
        /// <summary>
        /// 商户地址 256以内
        /// </summary>
        [JsonProperty("merAddr")]
        public string MerAddr { get; set; } = string.Empty;
        /// <summary>
        /// 商户联系电话 512以内,多个用半角逗号拼接即可
        /// </summary>
        [JsonProperty("telephone")]
        public string Telephone { get; set; } = string.Empty;
        /// <summary>
        /// 商户编号 32以内
        /// </summary>
        [JsonProperty("merNo")]
        public string MerNo { get; set; } = string.Empty;
        /// <summary>
        /// 商户类别 类别码由银盛支付提供
        /// </summary>
        [JsonProperty("category")]
        public string Category { get; set; } = string.Empty;
        /// <summary>
        /// 商户证件号  需要密态上送
        /// </summary>
        [JsonProperty("mrchntCertId")]
        public string MrchntCertId { get; set; } = string.Empty;
    }
    /// <summary>
    /// All fields default to "" and are sent that way when the object is present.
    /// </summary>
    public class ConsigneeInfo
    {
        /// <summary>
        /// 收货人姓名,25以内
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; } = string.Empty;
        /// <summary>
        /// 收货人地址,100以内
        /// </summary>
        [JsonProperty("consigneeAddr")]
        public string ConsigneeAddr { get; set; } = string.Empty;
        /// <summary>
        /// 物流方式,25以内
        /// </summary>
        [JsonProperty("transportationInfo")]
        public string TransportationInfo { get; set; } = string.Empty;
        /// <summary>
        /// 商品名称,30以内
        /// </summary>
        [JsonProperty("commodityName")]
        public string CommodityName { get; set; } = string.Empty;
        /// <summary>
        /// 商品数量,25以内
        /// </summary>
        [JsonProperty("commodityNumber")]
        public string CommodityNumber { get; set; } = string.Empty;
    }
    /// <summary>
    /// 订单详细信息 
    /// 对应支付宝接口 goods_detail
    /// </summary>
    public class AliGoodsDetail
    {
        /// <summary>
        /// Every field is a string, price and quantity included, so numeric formatting is up to the
        /// caller.
        /// </summary>
        [JsonProperty("goods_id")]
        public string GoodsId { get; set; } = string.Empty;
        [JsonProperty("alipay_goods_id")]
        public string AlipayGoodsId { get; set; } = string.Empty;
        [JsonProperty("goods_name")]
        public string GoodsName { get; set; } = string.Empty;
        [JsonProperty("quantity")]
        public string Quantity { get; set; } = string.Empty;
        [JsonProperty("price")]
        public string Price { get; set; } = string.Empty;
        [JsonProperty("goods_category")]
        public string GoodsCategory { get; set; } = string.Empty;
        [JsonProperty("categories_tree")]
        public string CategoriesTree { get; set; } = string.Empty;
        [JsonProperty("body")]
        public string Body { get; set; } = string.Empty;
        [JsonProperty("show_url")]
        public string ShowUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// Every field defaults to "" and is serialized as such when this object is set.
    /// </summary>
    public class UnionQrCodeBaseRequest
    {
        /// <summary>
        /// 公共设备号 
        /// </summary>
        [JsonProperty("terminal_no")]
        public string TerminalNo { get; set; } = string.Empty;
        /// <summary>
        /// 终端类型
        /// </summary>
        [JsonProperty("terminal_type")]
        public string TerminalType { get; set; } = string.Empty;
        /// <summary>
        /// Empty defaults mean unset fields still appear in the signed JSON as empty strings.
        /// </summary>
        [JsonProperty("serial_num")]
        public string SerialNum { get; set; } = string.Empty;
        [JsonProperty("network_license")]
        public string NetworkLicense { get; set; } = string.Empty;
        [JsonProperty("app_version")]
        public string AppVersion { get; set; } = string.Empty;
        [JsonProperty("terminal_gps")]
        public string TerminalGps { get; set; } = string.Empty;

        /// <summary>
        /// 客户端IP
        /// </summary>
        [JsonProperty("terminal_ip")]
        public string TerminalIp { get; set; } = string.Empty;
        /// <summary>
        /// Sent as given; nothing here encrypts it.
        /// </summary>
        [JsonProperty("encryp_rand_num")]
        public string EncrypRandNum { get; set; } = string.Empty;
        /// <summary>
        /// 密文文本
        /// </summary>
        [JsonProperty("secret_text")]
        public string SecretText { get; set; } = string.Empty;
    }

    /// <summary>
    /// IdType defaults to "1", so only number and name need setting.
    /// </summary>
    public class BuyerRealnameInfo
    {
        /// <summary>
        /// 个人用户，身份证号，6位以上
        /// </summary>
        [JsonProperty("id_no")]
        public string IdNo { get; set; } = string.Empty;
        /// <summary>
        /// 固定值：1
        /// </summary>
        [JsonProperty("id_type")]
        public string IdType { get;   set; } = "1";
        /// <summary>
        ///  个人用户，姓名
        /// </summary>
        [JsonProperty("id_name")]
        public string IdName { get; set; } = string.Empty;
    }
}
