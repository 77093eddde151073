using Newtonsoft.Json;
using System;

namespace QuasaRio.YsPayment.PaymentV2.Request
{
    /// <summary>
    /// 基础请求参数
    /// </summary>
    public class BaseReq
    {

        /// <summary>
        /// 否 不同接口版本，业务入参、出参不同
        /// </summary>
        public string Version { get; set; } = "1.0";
    }


}
