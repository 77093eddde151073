/*
 * Runs a QR-code payment, a single payout and a payout query for one order number against the
 * in-process gateway handler, printing each response. Every HttpClient the container builds uses
 * that handler as its primary handler, so the PaymentV2Service resolved here never reaches a
 * network. The options name the signing .pfx and its password. The handler checks signatures
 * against the matching .cer and expects the same partner id. The query must come after DfSingle,
 * because the handler only finds payouts it accepted earlier in the same process.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using QuasaRio.YsPayment;
using QuasaRio.YsPayment.PaymentV2;
using QuasaRio.YsPayment.PaymentV2.Request;
using YsGateway;

// Usage: dotnet run --project example -- [ORDER_NO] [AMOUNT]
// The gateway is the stand-in in stubs/YsGateway; the merchant certificate is its test one.
var orderNo = args.Length > 0 ? args[0] : "YSP" + DateTime.Now.ToString("yyyyMMddHHmmss");
// The amount is parsed with the invariant culture, so "12.50" reads the same under any locale. A
// malformed value throws before any request is sent.
var amount = args.Length > 1 ? decimal.Parse(args[1], CultureInfo.InvariantCulture) : 0.01M;
var shopDate = DateTime.Now.ToString("yyyyMMdd");
var certDir = Path.Combine(AppContext.BaseDirectory, "certs");
// This value is both the partner_id the handler demands and the CertId in the options. If they
// differ, every call comes back with code 40002.
const string partnerId = "test_partner";
const string notifyUrl = "http://localhost:5000/ysepay/notify";

// A single handler instance is returned by the factory below for every client. That keeps the
// payout stored by DfSingle visible to the later query.
var gateway = new YsGatewayHandler(Path.Combine(certDir, "test-merchant.cer"), partnerId);
var services = new ServiceCollection();
// The filter keeps HttpClient's own request logs below Warning off the console, leaving the
// service's messages.
services.AddLogging(builder => builder.AddConsole().AddFilter("System.Net.Http", LogLevel.Warning));
services.Configure<YsPayOptions>(options =>
{
    options.CertId = partnerId;
    options.PrivateCert = Path.Combine(certDir, "test-merchant.pfx");
    options.PrivateCertPwd = "ysp-test";
});
services.AddHttpClient().ConfigureHttpClientDefaults(client => client.ConfigurePrimaryHttpMessageHandler(() => gateway));
services.AddSingleton<IPaymentV2Service, PaymentV2Service>();
// await using disposes the provider and its singletons when the top-level program ends.
await using var provider = services.BuildServiceProvider();
var payment = provider.GetRequiredService<IPaymentV2Service>();

// The QR reply is read from its method-named wrapper property. The payout reply is read from
// BizResponse, and the query reply is used as it is, matching the three body shapes the handler
// writes.
var qrcode = (await payment.QrcodePay(new QrcodePayReq
{
    OutTradeNo = orderNo,
    ShopDate = shopDate,
    TotalAmount = amount,
    Subject = "test order",
    BusinessCode = "50050201",
    BankType = "ysfqr_sdk",
}, notifyUrl)).ysepay_online_qrcodepay_response;
Console.WriteLine($"QR-code order: code={qrcode.Code} msg={qrcode.Msg} out_trade_no={qrcode.OutTradeNo} trade_no={qrcode.TradeNo} " +
    $"trade_status={qrcode.TradeStatus} total_amount={qrcode.TotalAmount} source_qr_code_url={qrcode.SourceQrCodeUrl}");

var payout = (await payment.DfSingle(new DfSingleReq
{
    OutTradeNo = orderNo,
    ShopDate = shopDate,
    BusinessCode = "30050014",
    Currency = "CNY",
    TotalAmount = amount,
    Subject = "test payout",
    PayeeUserCode = "test_payee",
    PayeeCustName = "Test Payee",
}, "proxy-secret", "test_merchant", notifyUrl)).BizResponse;
Console.WriteLine($"Payout: code={payout.Code} msg={payout.Msg} out_trade_no={payout.OutTradeNo} trade_no={payout.TradeNo} " +
    $"trade_status={payout.TradeStatus} total_amount={payout.TotalAmount}");

// The same OutTradeNo as the payout is used, so the query finds the record DfSingle stored.
var search = await payment.DfSingleSearch(new DfSingleSearchReq { OutTradeNo = orderNo, ShopDate = shopDate }, "proxy-secret", "test_merchant");
Console.WriteLine($"Payout query: code={search.Code} msg={search.Msg} out_trade_no={search.OutTradeNo} trade_no={search.TradeNo} " +
    $"trade_status={search.TradeStatus} total_amount={search.TotalAmount} account_date={search.AccountDate}");
