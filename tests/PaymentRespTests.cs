/*
 * Deserializes gateway-style JSON into Payment.Response.QrcodePayResp. It checks that IsSuccess is
 * true only for code "00000" together with subCode "0000", with nulls included.
 */
using Newtonsoft.Json;
using QuasaRio.YsPayment.Payment.Response;
using Xunit;

namespace QuasaRio.YsPayment.Tests
{
    public class PaymentRespTests
    {
        [Theory]
        [InlineData("00000", "0000", true)]
        [InlineData("00000", "1001", false)]
        [InlineData("40004", "0000", false)]
        [InlineData(null, null, false)]
        public void QrcodePayResp_ReadFromJson_IsSuccessOnlyWhenCodeAndSubCodeSucceed(string? code, string? subCode, bool expected)
        {
            // JsonConvert.ToString writes a quoted JSON string, or the literal null, so the null
            // case produces "code":null.
            var json = $$"""
                {"code":{{JsonConvert.ToString(code)}},"subCode":{{JsonConvert.ToString(subCode)}},"msg":"ok",
                 "businessDataObj":{"reqMsgId":"R1","data":{"orderId":"ORDER1","tradeStatus":"2"} } }
                """;

            var resp = JsonConvert.DeserializeObject<QrcodePayResp>(json)!;

            Assert.Equal(expected, resp.IsSuccess);
            Assert.Equal("ORDER1", resp.BusinessDataObj.Data.OrderId);
            // IsDiscount is absent from the JSON yet expected as "N", so the value must come from
            // the type's own default.
            Assert.Equal("N", resp.BusinessDataObj.Data.IsDiscount);
        }
    }
}
