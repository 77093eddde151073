using System.Threading.Tasks;
using QuasaRio.YsPayment.PaymentV2.Request;
using QuasaRio.YsPayment.PaymentV2.Response;

namespace QuasaRio.YsPayment.PaymentV2
{
    /// <summary>
    /// 银盛支付交易接口V2
    /// </summary>
    public interface IPaymentV2Service
    {
        /// <summary>
        /// 主扫交易接口
        /// </summary>
        Task<QrcodePayResp> QrcodePay(QrcodePayReq bizContent, string notifyUrl);

        /// <summary>
        /// 打款API2.0 (单笔代付结果查询)
        /// </summary>
        /// <param name="bizContent"></param>
        /// <returns></returns>
        Task<DfSingleSearchResp> DfSingleSearch(DfSingleSearchReq bizContent, string proxyPassword, string merchantUsercode);

        /// <summary>
        /// 打款API2.0 (单笔代付)
        /// </summary>
        /// <param name="bizContent"></param>
        /// <returns></returns>
        Task<DfSingleResp> DfSingle(DfSingleReq bizContent, string proxyPassword, string merchantUsercode, string notifyUrl);
    }
}
