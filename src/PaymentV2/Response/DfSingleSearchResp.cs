/*
 * Reply to the payout status lookup. Its business fields are mapped at the top level beside the
 * inherited sign, not under a nested key as in DfSingleResp.
 */
using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Response
{
    /// <summary>
    /// 单笔代付查询响应
    /// </summary>
    public class DfSingleSearchResp : BaseResp
    {
        /// <summary>
		/// 0000为请求成功，其余为失败，详见接口错误码
		/// </summary>
		[JsonProperty("code")]
        public string Code { get; set; } 
        /// <summary>
        ///  200字节以内 该次请求的描述消息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { get; set; }
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
        [JsonProperty("trade_status")]
        public string TradeStatus { get; set; }
        [JsonProperty("trade_status_description")]
        public string TradeStatusDescription { get; set; }
        /// <summary>
        /// The amount and the partner, payee and payer fees are non-nullable and read as 0 when
        /// missing; only Fee stays null.
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }
        [JsonProperty("account_date")]
        public string AccountDate { get; set; }
        [JsonProperty("trade_no")]
        public string TradeNo { get; set; }
        [JsonProperty("fee")]
        public decimal? Fee { get; set; }
        [JsonProperty("partner_fee")]
        public decimal PartnerFee { get; set; }
        [JsonProperty("payee_fee")]
        public decimal PayeeFee { get; set; }
        [JsonProperty("payer_fee")]
        public decimal PayerFee { get; set; }
    }
}
