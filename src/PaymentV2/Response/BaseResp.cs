/*
 * Holds the reply signature shared by the derived response types.
 */
using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Response
{
    /// <summary>
    /// 基础响应类
    /// </summary>
    public class BaseResp
    {
        public string Sign { get; set; }
    }
}
