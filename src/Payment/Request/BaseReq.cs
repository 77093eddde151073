using System;

namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// POST API请求基类
    /// </summary>
    public class BaseReq
    {
        /// <summary>
        /// API交易产生的请求标识。接口系统组织方向商户返回的请求唯一标识值。
        /// </summary>
        public string ReqId { get; set; } = "YSP" + new Random().Next(10000, 99999) + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        /// <summary>
        /// API协议的版本号。接口系统组织商户端可以据此版本号显示相关接口刚性要求和业务规则
        /// </summary>
        public string Version { get; set; } = "1.0";
    }
}
