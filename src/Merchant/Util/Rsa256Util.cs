/*
 * Signs a string's UTF-8 bytes with the RSA private key from a password-protected PKCS#12 file,
 * using SHA-1 and PKCS#1 v1.5 padding, and returns the signature as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace QuasaRio.YsPayment.Merchant.Util
{
    /// <summary>
    /// RSA签名工具
    /// </summary>
    public static class Rsa256Util
    {
        /// <summary>
        /// 用商户.pfx证书的私钥对内容(UTF-8)做SHA1withRSA签名，返回Base64
        /// </summary>
        public static string SignWithPfxSHA1(string content, string pfxPath, string password)
        {
            using var cert = X509CertificateLoader.LoadPkcs12FromFile(pfxPath, password);
            // The ! only silences the null warning. A certificate without an RSA private key
            // yields null, and SignData then throws.
            using var rsa = cert.GetRSAPrivateKey()!;
            var signature = rsa.SignData(Encoding.UTF8.GetBytes(content), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
            return Convert.ToBase64String(signature);
        }
    }
}
