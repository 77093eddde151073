// Stand-in for the YsPay payment gateway, which can't be reached here. The example and the tests
// plug it in as the primary handler of the HttpClient that PaymentV2Service gets, so no request
// leaves the machine. It checks each form post as the gateway does (partner_id and the SHA1withRSA
// sign against the test merchant certificate's public key), routes on method, and keeps its
// records for the life of the process.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace YsGateway
{
    /// <summary>
    /// Answers the gateway's form posts in process.
    /// </summary>
    public class YsGatewayHandler : HttpMessageHandler
    {
        private const string QrcodePayMethod = "ysepay.online.qrcodepay";
        private const string DfSingleMethod = "ysepay.df.single.quick.inner.accept";
        private const string DfQueryMethod = "ysepay.df.single.query";

        private readonly X509Certificate2 merchantCert;
        private readonly string partnerId;
        private readonly ConcurrentDictionary<string, JObject> payouts = new ConcurrentDictionary<string, JObject>();

        /// <param name="merchantCerPath">the merchant's public certificate (.cer) that signs the requests</param>
        /// <param name="partnerId">the partner_id the merchant must send</param>
        public YsGatewayHandler(string merchantCerPath, string partnerId)
        {
            merchantCert = X509CertificateLoader.LoadCertificateFromFile(merchantCerPath);
            this.partnerId = partnerId;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var form = HttpUtility.ParseQueryString(await request.Content!.ReadAsStringAsync(cancellationToken));
            var fields = form.AllKeys.ToDictionary(key => key!, key => form[key]!);
            fields.TryGetValue("method", out var method);

            JObject reply;
            if (!Verify(fields))
                reply = Error("40002", "Invalid sign: sign does not verify with the merchant certificate");
            else if (fields.GetValueOrDefault("partner_id") != partnerId)
                reply = Error("40002", $"Invalid partner_id: {fields.GetValueOrDefault("partner_id")}");
            else
            {
                var biz = JObject.Parse(fields.GetValueOrDefault("biz_content") ?? "{}");
                reply = method switch
                {
                    QrcodePayMethod => QrcodePay(biz),
                    DfSingleMethod => DfSingle(biz),
                    DfQueryMethod => DfQuery(biz),
                    _ => Error("40004", $"Unknown method: {method}"),
                };
            }

            // qrcodepay and df accept answer under a method-named key, the df query at the top level.
            var body = method switch
            {
                QrcodePayMethod => new JObject { ["ysepay_online_qrcodepay_response"] = reply },
                DfSingleMethod => new JObject { ["ysepay_df_single_quick_inner_accept_respose"] = reply },
                _ => reply,
            };
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json"),
            };
        }

        private bool Verify(Dictionary<string, string> fields)
        {
            if (!fields.TryGetValue("sign", out var sign)) return false;
            var signStr = string.Join("&", fields
                .Where(item => item.Key != "sign" && item.Value != "")
                .OrderBy(item => item.Key, StringComparer.Ordinal)
                .Select(item => item.Key + "=" + item.Value));
            try
            {
                using var rsa = merchantCert.GetRSAPublicKey()!;
                return rsa.VerifyData(Encoding.UTF8.GetBytes(signStr), Convert.FromBase64String(sign),
                    HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static JObject QrcodePay(JObject biz)
        {
            var tradeNo = NewTradeNo();
            return Success(new JObject
            {
                ["out_trade_no"] = biz["out_trade_no"],
                ["trade_no"] = tradeNo,
                ["trade_status"] = "WAIT_BUYER_PAY",
                ["total_amount"] = biz["total_amount"],
                ["bank_type"] = biz["bank_type"],
                ["source_qr_code_url"] = $"https://qrcode.ysepay.com/qr/{tradeNo}",
                ["account_date"] = DateTime.Now.ToString("yyyyMMdd"),
            });
        }

        private JObject DfSingle(JObject biz)
        {
            var outTradeNo = (string?)biz["out_trade_no"];
            if (string.IsNullOrEmpty(outTradeNo))
                return Error("40004", "Missing out_trade_no");
            var payout = new JObject
            {
                ["out_trade_no"] = outTradeNo,
                ["shopdate"] = biz["shopdate"],
                ["trade_no"] = NewTradeNo(),
                ["trade_status"] = "PROCESS",
                ["trade_status_description"] = "处理中",
                ["total_amount"] = biz["total_amount"],
                ["account_date"] = DateTime.Now.ToString("yyyyMMdd"),
                ["payee_user_code"] = biz["payee_user_code"],
                ["payee_cust_name"] = biz["payee_cust_name"],
            };
            if (!payouts.TryAdd(outTradeNo, payout))
                return Error("40004", $"Repeated out_trade_no: {outTradeNo}");
            return Success((JObject)payout.DeepClone());
        }

        private JObject DfQuery(JObject biz)
        {
            var outTradeNo = (string?)biz["out_trade_no"] ?? "";
            return payouts.TryGetValue(outTradeNo, out var payout)
                ? Success((JObject)payout.DeepClone())
                : Error("40004", $"Payout not found: {outTradeNo}");
        }

        private static string NewTradeNo() =>
            DateTime.Now.ToString("yyyyMMddHHmmss") + Random.Shared.Next(100000, 999999);

        private static JObject Success(JObject reply)
        {
            reply.AddFirst(new JProperty("msg", "Success"));
            reply.AddFirst(new JProperty("code", "0000"));
            return reply;
        }

        private static JObject Error(string code, string msg) => new JObject { ["code"] = code, ["msg"] = msg };
    }
}
