namespace QuasaRio.YsPayment
{
    /// <summary>
    /// 银盛支付配置
    /// </summary>
    public class YsPayOptions
    {
        /// <summary>
        /// 合作者ID 查看合作者证书序列号，上送为 partner_id
        /// </summary>
        public string CertId { get; set; } = string.Empty;
        /// <summary>
        /// 商户私钥证书(.pfx)路径
        /// </summary>
        public string PrivateCert { get; set; } = string.Empty;
        /// <summary>
        /// 商户私钥证书密码
        /// </summary>
        public string PrivateCertPwd { get; set; } = string.Empty;
    }
}
