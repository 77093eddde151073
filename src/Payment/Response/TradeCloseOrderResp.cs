/*
 * Typed response for closing a trade; BusinessDataObj.Data echoes the closed order's OrderId and
 * TradeSn, with ReqMsgId beside it at the BusinessDataType level.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用交易关单API接口
    /// </summary>
    public class TradeCloseOrderResp : BaseResp<TradeCloseOrderResp.BusinessDataType>
    {
        public class BusinessDataType 
        {
            public ResponseData Data { get; set; }
            public string ReqMsgId { get; set; }
        }
        public class ResponseData
        {
            public string TradeSn { get; set; }
            public string OrderId { get; set; }
        }
    }
}
