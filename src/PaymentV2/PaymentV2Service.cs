/*
 * Sends signed requests to the YsPay gateway for three operations: QR code payment, single payout
 * and payout status lookup. Each public method puts its operation-specific top-level fields into
 * an extension dictionary. It then calls DoRequest with the request's Version, the method name and
 * the gateway URL. DoRequest has GenReqParam build the common fields, the JSON biz_content and an
 * RSA signature, and logs the parameters with proxy_password masked. It then posts them as a form
 * and deserializes the JSON reply through SendPost.
 */
using log4net;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using QuasaRio.YsPayment.PaymentV2.Request;
using QuasaRio.YsPayment.PaymentV2.Response;
using Newtonsoft.Json.Serialization;
using QuasaRio.YsPayment.Merchant.Util;
using System.Net.Http;


namespace QuasaRio.YsPayment.PaymentV2
{
    public class PaymentV2Service : IPaymentV2Service
    {
        /// <summary>
		/// 交易成功返回码
		/// </summary>
		private const string SUCCESS = "00000";
        private readonly ILogger logger;
        private readonly IHttpClientFactory httpClientFactory;
        private readonly YsPayOptions options;
        /// <summary>
        /// Options are read once here, so the partner id and signing certificate are fixed for the
        /// lifetime of this instance.
        /// </summary>
        public PaymentV2Service(ILogger<PaymentV2Service> logger, IHttpClientFactory httpClientFactory, IOptions<YsPayOptions> options)
        {
            this.httpClientFactory = httpClientFactory; this.logger = logger; this.options = options.Value;
        }

        /// <summary>
		/// 主扫交易接口
		/// </summary> 
		public async Task<QrcodePayResp> QrcodePay(QrcodePayReq bizContent, string notifyUrl)
        {
            // notify_url goes beside biz_content as a signed top-level parameter, not inside the
            // JSON body.
            Dictionary<string, string> extDic = new Dictionary<string, string>();
            extDic.Add("notify_url", notifyUrl);
            return  await DoRequest<QrcodePayResp>(bizContent.Version, "ysepay.online.qrcodepay", 
                "https://qrcode.ysepay.com/gateway.do", 
                bizContent, extDic);
        }

        /// <summary>
        /// 打款API2.0 (单笔代付结果查询)
        /// </summary>
        /// <param name="bizContent"></param>
        /// <returns></returns>
        public async Task<DfSingleSearchResp> DfSingleSearch(DfSingleSearchReq bizContent, string proxyPassword, string merchantUsercode)
        {
            // Both values are sent as top-level parameters; DoRequest masks proxy_password only in
            // the log, and the real value is still signed and posted.
            Dictionary<string, string> extDic = new Dictionary<string, string>();
            extDic.Add("proxy_password", proxyPassword);
            extDic.Add("merchant_usercode", merchantUsercode);
            return await DoRequest<DfSingleSearchResp>(bizContent.Version, "ysepay.df.single.query",
               "https://searchdf.ysepay.com/gateway.do",
               bizContent, extDic);
        }

        /// <summary>
        /// 打款API2.0 (单笔代付)
        /// </summary>
        /// <param name="bizContent"></param>
        /// <returns></returns>
        public async Task<DfSingleResp> DfSingle(DfSingleReq bizContent,
            string proxyPassword, string merchantUsercode, string notifyUrl)
        {
            Dictionary<string, string> extDic = new Dictionary<string, string>();
            extDic.Add("notify_url", notifyUrl); 
            extDic.Add("proxy_password", proxyPassword);
            extDic.Add("merchant_usercode", merchantUsercode);
            return await DoRequest<DfSingleResp>(bizContent.Version, "ysepay.df.single.quick.inner.accept", 
                "https://df.ysepay.com/gateway.do", 
                bizContent, extDic);
        }

        private async Task<TValue> SendPost<TValue>(string url, HttpContent content) where TValue : new()
        {
            // A client is created from the factory on each call; disposing it leaves the pooled
            // handler to the factory.
            using var client = httpClientFactory.CreateClient();
            var result = await client.PostAsync(url, content);

            var readResult = result.Content.ReadAsStringAsync().Result;

            // The body is parsed as JSON with Newtonsoft, so the response types' JsonProperty
            // names decide the mapping.
            return JsonConvert.DeserializeObject<TValue>(readResult)!;
        }

        /// 生成请求参数
        /// <summary>
        /// 生成支付参数 
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GenReqParam(string method, object bizContent, string version,Dictionary<string, string> extDic)
        {
            #region 组上送参数
            var oriDic= new Dictionary<string, string>();
            // 接口名称
            oriDic["method"] = method;
            // 上送请求时间戳
            oriDic["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // 固定字符集编码 
            oriDic["charset"] = "UTF-8";
            // 签名类型
            oriDic["sign_type"] = "RSA";
            // 合作者ID 查看合作者证书序列号
            oriDic["partner_id"] = options.CertId;
            // 接口版本号
            oriDic["version"] = version;

            //添加扩展参数
            if (extDic.Count > 0)
            {
                foreach (var item in extDic)
                {
                    // Add throws if an extension key equals one of the common keys above, such as
                    // method or version.
                    oriDic.Add(item.Key, item.Value);
                }
            }

            // Newtonsoft serializes the request object, so its JsonProperty names become the keys
            // inside biz_content. This must be set before the sign string is built, or it would
            // not be covered by the signature.
            oriDic["biz_content"] = JsonConvert.SerializeObject(bizContent);

            // 对以参数列表 参数做字段排序 然后 拼接成待签名字符串
            var signStr = SignUtil.Obj2SortedSignStr(oriDic);
            // 签名 
            oriDic["sign"] = Rsa256Util.SignWithPfxSHA1(signStr, options.PrivateCert, options.PrivateCertPwd);
           

            #endregion
            // The returned dictionary includes sign, computed over every other entry.
            return oriDic;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="method"></param>
        /// <param name="url"></param>
        /// <param name="bizContent"></param>
        /// <returns></returns> 
        private async Task<TResp> DoRequest<TResp>(string version, string method, string url, object bizContent,Dictionary<string, string> extDic) where TResp : new()
        {
            // Correlates the request and response log lines. It is built from "YSP", a random
            // number from 10000 to 99998 (Next excludes its upper bound) and a millisecond
            // timestamp, giving 25 characters.
            var reqId = $"YSP{new Random().Next(10000, 99999)}" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var reqDic = GenReqParam(method, bizContent, version,extDic);
            // Only this copy is masked, so the posted form still carries the real proxy_password.
            var logDic = new Dictionary<string, string>(reqDic);
            if (logDic.ContainsKey("proxy_password")) logDic["proxy_password"] = "******";
            logger.LogInformation($"银盛支付交易支付V2 上送参数[{reqId}]：[{JsonConvert.SerializeObject(logDic)}]");

            var content = new FormUrlEncodedContent(reqDic);
            var result = await SendPost<TResp>(url, content);
            logger.LogInformation($"银盛支付交易支付V2 返回结果[{reqId}]：[{JsonConvert.SerializeObject(result)}]");

            content.Dispose();

            return result;
        }



    }
}
