namespace QuasaRio.YsPayment.Payment.Request
{
    /// <summary>
    /// 银联多APPID场景下，获取Userid信息
    /// </summary>
    public class CupGetMulAppUserIdReq:BaseReq
    {
        /// <summary>
        /// 授权码-此方法可以从授权登陆返回的URL中获得
        /// </summary>
        public string UserAuthCode { get; set; }
        /// <summary>
        /// 银联APPID参数
        /// </summary>
        public string AppUpIdentifier { get; set; }
    }
}
