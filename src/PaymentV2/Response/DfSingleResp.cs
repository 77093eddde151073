/*
 * Reply to the single payout call. The business result sits under one top-level key beside sign,
 * so callers read it through BizResponse.
 */
using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Response
{
    public class DfSingleResp : BaseResp
    {
        /// <summary>
        /// The reply's key must match this name, apart from case; if no such property is present,
        /// BizResponse stays null and only Sign is filled.
        /// </summary>
        [JsonProperty("ysepay_df_single_quick_inner_accept_respose")]
        public YsePayDfSingleQuickInnerAcceptBizResponse BizResponse { get; set; }
    }

    public class YsePayDfSingleQuickInnerAcceptBizResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("msg")]
        public string Msg { get; set; }
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
        [JsonProperty("trade_status")]
        public string TradeStatus { get; set; }
        [JsonProperty("trade_status_description")]
        public string TradeStatusDescription { get; set; }
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }
        [JsonProperty("account_date")]
        public string AccountDate { get; set; }
        [JsonProperty("trade_no")]
        public string TradeNo { get; set; }
        /// <summary>
        /// Fee is nullable while the other fees are not, so only Fee distinguishes an absent value
        /// from zero.
        /// </summary>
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
