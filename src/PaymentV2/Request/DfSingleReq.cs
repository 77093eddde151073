using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Request
{
    /// <summary>
    /// 单笔代付请求类
    /// </summary>
    public class DfSingleReq : BaseReq
    {
        /// <summary>
		/// 外部交易号 客户订单号 商户端生成的唯一的订单号,最大长度不超过64位，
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
        /// 30050014 （代付） 
        /// </summary>
        [JsonProperty("business_code")]
        public string BusinessCode { get; set; }
        /// <summary>
        /// 币种	CNY
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; }
        /// <summary>
        /// 总金额 不能小于1分 单位为元
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 代付标题 长度≤256   test (详细的代付标题) 
        /// </summary>
        [JsonProperty("subject")]
        public string Subject { get; set; }


        /// <summary>
        /// 资金用户编号    资金用户编号，用来唯一标识一个资金用户。 
        /// 最小长度：1字节  最大长度：32字节  取值范围：0-9a-zA-Z
        /// 用余额代付时，取值必须与merchant_usercode一致。
        /// </summary>
        [JsonProperty("payee_user_code")]
        public string PayeeUserCode { get; set; }

        /// <summary>
        /// 收款客户名称
        /// </summary>
        [JsonProperty("payee_cust_name")]
        public string PayeeCustName { get; set; }


        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty("telephone_no")]
        public string TelephoneNo { get; set; }

        /// <summary>
        /// Null sub_merchant is serialized as JSON null inside biz_content, not omitted, since
        /// default settings keep nulls.
        /// </summary>
        [JsonProperty("sub_merchant")]
        public SubMerchantInfo2 SubMerchant { get; set; }

    }
    /// <summary>
    /// Same JSON shape as SubMerchantInfo but without mrchntCertId, and its strings default to null
    /// rather than empty.
    /// </summary>
    public class SubMerchantInfo2
    {
        /// <summary>
        /// 商户名称 128以内
        /// </summary>
        [JsonProperty("merName")]
        public string MerName { get; set; }
        /// <summary>
        /// 商户简称 64以内
        /// </summary>
        [JsonProperty("merShortName")]
        public string MerShortName { get; set; }
        /// <summary>
        /// 商户地址 256以内
        /// </summary>
        [JsonProperty("merAddr")]
        public string MerAddr { get; set; }
        /// <summary>
        /// 商户联系电话 512以内,多个用半角逗号拼接即可
        /// </summary>
        [JsonProperty("telephone")]
        public string Telephone { get; set; }
        /// <summary>
        /// 商户编号 32以内
        /// </summary>
        [JsonProperty("merNo")]
        public string MerNo { get; set; }
        /// <summary>
        /// 商户类别 类别码由银盛支付提供
        /// </summary>
        [JsonProperty("category")]
        public string Category { get; set; }
    }
}
