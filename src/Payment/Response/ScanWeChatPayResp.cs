/*
 * Typed response for the WeChat scan payment call, with the trade result under
 * BusinessDataObj.Data; no property has an initializer, so any field missing from a response stays
 * null.
 */
using QuasaRio.YsPayment.Payment.Response;

namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用银联支付平台微信支付扫码支付接口
    /// </summary>
    public class ScanWeChatPayResp : BaseResp<ScanWeChatPayResp.BusinessDataType>
    {
        public class BusinessDataType  
        {
            public string ReqMsgId { get; set; }
            public ResponseData Data { get; set; }
        }
        public class ResponseData
        {
            public string OrderId { get; set; }
            public string TradeSn { get; set; }
            public string TradeStatus { get; set; }
            public string Amount { get; set; }
            public string Currency { get; set; }
            public string ExtraCommonParam { get; set; }
            /// <summary>
            /// Held as plain text; nothing here turns it into the nested JsapiPayInfo type, so a
            /// caller that needs AppId or PaySign must parse it separately.
            /// </summary>
            public string JsapiPayInfo { get; set; }
        }
        public class JsapiPayInfo
        {
            public string AppId { get; set; }
            public string TimeStamp { get; set; }
            public string NonceStr { get; set; }
            public string Package { get; set; }
            public string SignType { get; set; }
            public string PaySign { get; set; }
        }
    }
}
