/*
 * Typed response for the multi-app user id lookup; the result sits two levels down in
 * BusinessDataObj.Data.UserId, and each level is null when the response omits it.
 */
using QuasaRio.YsPayment.Payment.Response;

namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用银联支付平台获取多應用的userid接口
    /// </summary>
    public class CupGetMulAppUserIdResp : BaseResp<CupGetMulAppUserIdResp.BusinessDataType>
    {
        public class BusinessDataType   
        {
            public string ReqMsgId { get; set; }
            public ResponseData Data { get; set; }
        }
        public class ResponseData
        {
            public string UserId { get; set; }
        }
    }
}
