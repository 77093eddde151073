namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// 银联账单下载
    /// </summary>
    public class UnionAccDownloadReq : BaseReq
    {
        /// <summary>
        /// 格式：yyyyMMdd，只能是当天之前日期
        /// </summary>
        public string? AccountDate { get; set; }
    }
}
