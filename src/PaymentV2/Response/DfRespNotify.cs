/*
 * Maps a payout result notification by its snake_case JSON names. It covers the order and gateway
 * trade numbers, the status and its description, the amount, the accounting date, fees, notify
 * metadata and the signature. Unlike the reply types, it does not derive from BaseResp and
 * declares sign and sign_type itself.
 */
using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Response
{
    public class DfRespNotify
    {

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        //交易状态detail： 
        //INIT:初始化,
        //PROCESS:处理中,
        //SUCCESS:成功,
        //FAILED:失败 
        /// <summary>
        /// 交易状态 参见银盛交易状态说明
        /// </summary>
        [JsonProperty("trade_status")]
        public string TradeStatus { get; set; }

        /// <summary>
        /// 交易状态说明
        /// </summary>
        [JsonProperty("trade_status_description")]
        public string TradeStatusDescription { get; set; }

        /// <summary>
        /// 支付金额 大于等于0.01
        /// 单位元
        /// ≤ 3500 交易金额 银盛支付规定：交易金额x交易次数≤3500.00元（含本数）； 相关详细说明参见：如何确定交易限额？
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty("account_date")]
        public string AccountDate { get; set; }

        [JsonProperty("trade_no")]
        public string TradeNo { get; set; }

        /// <summary>
        /// Nullable, so a missing fee stays null and can be told apart from a zero fee; the three
        /// fee fields below read as 0 when absent.
        /// </summary>
        [JsonProperty("fee")]
        public decimal? Fee { get; set; }

        [JsonProperty("partner_fee")]
        public decimal PartnerFee { get; set; }

        [JsonProperty("payee_fee")]
        public decimal PayeeFee { get; set; }

        [JsonProperty("payer_fee")]
        public decimal PayerFee { get; set; }

        /// <summary>
        /// Notify type and time are kept as strings; nothing here parses them.
        /// </summary>
        [JsonProperty("notify_type")]
        public string NotifyType { get; set; }

        [JsonProperty("notify_time")]
        public string NotifyTime { get; set; }

        [JsonProperty("sign_type")]
        /// <summary>
        /// 签名类型
        /// 固定字符：RSA
        /// 请求参数中包含此参数时，需与sign同时出现。参见签名机制
        /// </summary>
        public string SignType { get; set; }

        [JsonProperty("sign")]
        public string Sign { get; set; }
    }
}
