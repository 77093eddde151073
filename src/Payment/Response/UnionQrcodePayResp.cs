/*
 * Typed response for the scan-to-pay order call; BusinessDataObj.Data echoes the order, trade
 * status and amount and adds WebUrl, all as strings that stay null when absent.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// 银联扫码下单
    /// </summary>
    public class UnionQrcodePayResp : BaseResp<UnionQrcodePayResp.BusinessDataType>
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

            public string WebUrl { get; set; }
        }
    }
}
