/*
 * Typed response for the statement download call; on success the file location is in
 * BusinessDataObj.Data.DownloadUrl, and each level of that path is null when the response omits
 * it.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// HTTP POST调用ISS的对账单下载接口返回。综合支付平台直接返回URL就可以下载对账单
    /// 若返回错误，错误码和错误信息在/MasMessage/msgHead/msgCode字段中
    /// </summary>
    public class UnionAccDownloadResp:BaseResp<UnionAccDownloadResp.BusinessDataType>
    {
        public class BusinessDataType 
        {
            public ResponseData Data { get; set; }
            public string ReqMsgId { get; set; }
        }
        public class ResponseData
        {
            /// <summary>
            /// 对账文件下载地址
            /// </summary>
            public string DownloadUrl { get; set; }
        }
    }
}
