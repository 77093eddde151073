/*
 * Typed response for the Alipay JSAPI unified order. Unlike the other responses here,
 * BusinessDataType carries the order fields directly, with no Data or ReqMsgId wrapper, so they
 * are read straight from BusinessDataObj.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用银联支付平台支付宝支付统一下单接口（JSAPI）
    /// </summary>
    public class UnifyAliPayResp:BaseResp<UnifyAliPayResp.BusinessDataType>
    {
        public class BusinessDataType  
        {
            public string OrderId { get; set; }
            public string TradeSn { get; set; }
            public string TradeStatus { get; set; }
            public string Amount { get; set; }
            public string Currency { get; set; }
            public string ExtraCommonParam { get; set; }
            /// <summary>
            /// Plain text; the nested JsapiPayInfo type is not linked to it here, so TradeNO and
            /// Status have to be parsed out by the caller.
            /// </summary>
            public string JsapiPayInfo { get; set; }
        }
        public class JsapiPayInfo
        {
            /// <summary>
            /// 支付宝交易号
            /// </summary>
            public string TradeNO { get; set; }
            /// <summary>
            /// 结果码：0 或 FAIL 表示开单失败；SUCCESS 或 1：表示开单成功
            /// </summary>
            public string Status { get; set; }
        }
    }
}
