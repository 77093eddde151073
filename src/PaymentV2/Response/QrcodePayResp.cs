/*
 * Reply to the QR code payment call. The business fields arrive under the top-level key
 * ysepay_online_qrcodepay_response and are matched by the property's own name, since it has no
 * JsonProperty attribute; sign comes from BaseResp.
 */
using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Response
{
    public class QrcodePayResp:BaseResp
    {
        /// <summary>
        /// Stays null when the reply has no property of this name, so check it before reading Code.
        /// </summary>
        public BusinessDataType ysepay_online_qrcodepay_response { get; set; }  

        /// <summary>
        /// String fields start as empty strings, so a field missing from the reply reads as empty
        /// rather than null.
        /// </summary>
        public class BusinessDataType
        {
            /// <summary>
            /// Nullable, so it is null when the reply has no expire_time.
            /// </summary>
            [JsonProperty("expire_time")]
            public int? ExpireTime { get; set; }
            /// <summary>
            /// 0000-成功； 详见公共文档 - 公共返回码
            /// </summary>
            [JsonProperty("code")]
            public string Code { get; set; } = string.Empty;
            [JsonProperty("msg")]
            public string Msg { get; set; } = string.Empty;
            [JsonProperty("out_trade_no")]
            public string OutTradeNo { get; set; } = string.Empty;
            [JsonProperty("trade_no")]
            public string TradeNo { get; set; } = string.Empty;
            /// <summary>
            ///  交易状态 参见交易状态描述
            /// </summary>
            [JsonProperty("trade_status")]
            public string TradeStatus { get; set; } = string.Empty;
            /// <summary>
            /// 停用
            /// </summary>
            [JsonProperty("qr_code_url")]
            public string QrCodeUrl { get; set; } = string.Empty;
            [JsonProperty("bank_type")]
            public string BankType { get; set; } = string.Empty;
            [JsonProperty("source_qr_code_url")]
            public string SourceQrCodeUrl { get; set; } = string.Empty;
            /// <summary>
            /// Reads as 0 when the reply omits the field.
            /// </summary>
            [JsonProperty("total_amount")]
            public decimal TotalAmount { get; set; }
            [JsonProperty("account_date")]
            public string AccountDate { get; set; } = string.Empty;
            /// <summary>
            /// 扩展项
            /// 商户透传需要的参数。
            /// 支付宝：extendParams.discountable_amount (double，可选) 支持折扣支付新增参数，可折扣金额
            /// 支付宝： extendParams.sys_service_provider_id (string，可选) 系统商编号
            /// 财付通：需上送商户订单号的身份ID类型，固定值1009。 例：extra_common_param:“1009”
            /// </summary>
            [JsonProperty("extra_common_param")]
            public string ExtraCommonParam { get; set; } = string.Empty;
            /// <summary>
            /// 渠道订单流水号,银联无卡、银联前台、银盛WAP等提供
            /// </summary>
            [JsonProperty("channel_send_sn")]
            public string ChannelSendSn { get; set; } = string.Empty;
        }
    }
}
