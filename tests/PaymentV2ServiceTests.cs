/*
 * Runs PaymentV2Service end to end through the same container setup as the example, with the
 * gateway handler answering in process. xUnit builds a new class instance for each test. Each test
 * therefore gets its own handler with an empty payout store and a new order number, so no test can
 * see another's payout. Fake logging records every log message, so the payout test can inspect
 * what the service logged about its requests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Testing;
using QuasaRio.YsPayment.PaymentV2;
using QuasaRio.YsPayment.PaymentV2.Request;
using YsGateway;
using Xunit;

namespace QuasaRio.YsPayment.Tests
{
    public class PaymentV2ServiceTests
    {
        private const string PartnerId = "test_partner";
        private const string ProxyPassword = "proxy-secret";
        private const string NotifyUrl = "http://localhost:5000/ysepay/notify";
        private static readonly string CertDir = Path.Combine(AppContext.BaseDirectory, "certs");
        private readonly ServiceProvider provider;
        private readonly IPaymentV2Service payment;
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each instance sends an order
        /// number never used before.
        /// </summary>
        private readonly string orderNo = "T" + Guid.NewGuid().ToString("N");
        private readonly string shopDate = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// Joined as the example joins it, with the gateway stand-in as primary handler.
        /// </summary>
        public PaymentV2ServiceTests()
        {
            var gateway = new YsGatewayHandler(Path.Combine(CertDir, "test-merchant.cer"), PartnerId);
            var services = new ServiceCollection();
            services.AddFakeLogging();
            services.Configure<YsPayOptions>(options =>
            {
                options.CertId = PartnerId;
                options.PrivateCert = Path.Combine(CertDir, "test-merchant.pfx");
                options.PrivateCertPwd = "ysp-test";
            });
            services.AddHttpClient().ConfigureHttpClientDefaults(client => client.ConfigurePrimaryHttpMessageHandler(() => gateway));
            services.AddSingleton<IPaymentV2Service, PaymentV2Service>();
            provider = services.BuildServiceProvider();
            payment = provider.GetRequiredService<IPaymentV2Service>();
        }

        [Fact]
        public async Task QrcodePay_ReturnsTheGatewaysOrderForTheGivenOrderNoAndAmount()
        {
            var resp = await payment.QrcodePay(new QrcodePayReq
            {
                OutTradeNo = orderNo, ShopDate = shopDate, TotalAmount = 12.50M, Subject = "测试订单", BankType = "ysfqr_sdk",
            }, NotifyUrl);

            var order = resp.ysepay_online_qrcodepay_response;
            Assert.Equal("0000", order.Code);
            Assert.Equal(orderNo, order.OutTradeNo);
            // Decimal equality compares values, so the 12.50 sent and the amount echoed back by
            // the handler match regardless of scale.
            Assert.Equal(12.50M, order.TotalAmount);
            Assert.Equal("WAIT_BUYER_PAY", order.TradeStatus);
            // The handler builds the QR URL from the trade number it issued, so this ties the URL
            // to this order.
            Assert.Contains(order.TradeNo, order.SourceQrCodeUrl);
        }

        [Fact]
        public async Task DfSingle_ThenDfSingleSearch_FindsThePayout_AndLogsNoProxyPassword()
        {
            var accepted = (await payment.DfSingle(new DfSingleReq
            {
                OutTradeNo = orderNo, ShopDate = shopDate, BusinessCode = "30050014", Currency = "CNY",
                TotalAmount = 3.20M, Subject = "代付", PayeeUserCode = "payee01", PayeeCustName = "张三",
            }, ProxyPassword, "merchant01", NotifyUrl)).BizResponse;

            Assert.Equal("0000", accepted.Code);
            Assert.Equal("PROCESS", accepted.TradeStatus);

            var found = await payment.DfSingleSearch(new DfSingleSearchReq { OutTradeNo = orderNo, ShopDate = shopDate },
                ProxyPassword, "merchant01");

            Assert.Equal("0000", found.Code);
            Assert.Equal(orderNo, found.OutTradeNo);
            // A matching trade_no shows the query returned the record stored by DfSingle rather
            // than a new one.
            Assert.Equal(accepted.TradeNo, found.TradeNo);
            Assert.Equal(3.20M, found.TotalAmount);

            // Only the service's request-logging messages are kept. There is one for DfSingle and
            // one for DfSingleSearch, hence the count of two.
            var requests = provider.GetFakeLogCollector().GetSnapshot().Select(r => r.Message).Where(m => m.Contains("上送参数")).ToList();
            Assert.Equal(2, requests.Count);
            // The proxy password must show up masked as ****** in the JSON the service logs, and
            // never in clear.
            Assert.All(requests, m => Assert.Contains("\"proxy_password\":\"******\"", m));
            Assert.DoesNotContain(requests, m => m.Contains(ProxyPassword));
        }

        [Fact]
        public async Task DfSingleSearch_ForAnUnknownPayout_ReturnsTheGatewaysErrorCodeAndMsg()
        {
            var resp = await payment.DfSingleSearch(new DfSingleSearchReq { OutTradeNo = orderNo, ShopDate = shopDate },
                ProxyPassword, "merchant01");

            // No payout was made in this instance, so the handler answers with code 40004 and a
            // message naming the order number. Its error reply holds only code and msg, which
            // leaves OutTradeNo null.
            Assert.Equal("40004", resp.Code);
            Assert.Contains(orderNo, resp.Msg);
            Assert.Null(resp.OutTradeNo);
        }
    }
}
