/*
 * Typed response for the direct order-creation call; fixing TValue to the nested BusinessDataType
 * makes BusinessDataObj carry the order echo and payment launch fields. Every field of that type
 * starts as an empty string, so an omitted value reads as "" rather than null, though
 * BusinessDataObj itself stays null until set.
 */
using QuasaRio.YsPayment.Payment.Response;

namespace QuasaRio.YsPayment.Payment.Response
{
    public class CreateOrderResp : BaseResp<CreateOrderResp.BusinessDataType>
    {
        public class BusinessDataType 
        {
            public string ReqMsgId { get; set; } = string.Empty;
            public string Amount { get; set; } = string.Empty;
            public string MercId { get; set; } = string.Empty;
            public string OrderId { get; set; } = string.Empty;
            public string OrderCreateTime { get; set; } = string.Empty;
            public string OrderEfficientTime { get; set; } = string.Empty;
            public string EncryData { get; set; } = string.Empty;
            public string PayUrl { get; set; } = string.Empty;
            public string AppId { get; set; } = string.Empty;
        }
    }
}
