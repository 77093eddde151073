/*
 * Checks the two merchant helpers. The sign string must be ordered ordinally and filtered, and a
 * signature made from the .pfx must verify with the public key of the matching .cer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using QuasaRio.YsPayment.Merchant.Util;
using Xunit;

namespace QuasaRio.YsPayment.Tests
{
    public class MerchantUtilTests
    {
        private static readonly string CertDir = Path.Combine(AppContext.BaseDirectory, "certs");

        [Fact]
        public void Obj2SortedSignStr_SortsKeysOrdinally_AndLeavesOutEmptyValuesAndSign()
        {
            var dic = new Dictionary<string, string>
            {
                ["b"] = "2", ["sign"] = "old", ["a_c"] = "4", ["empty"] = "", ["none"] = null!, ["B"] = "3", ["a"] = "1",
            };

            // Ordinal order puts "B" (0x42) before "a" (0x61), and "a" before "a_c" because it is
            // a prefix. "sign", the empty string and null all drop out.
            Assert.Equal("B=3&a=1&a_c=4&b=2", SignUtil.Obj2SortedSignStr(dic));
        }

        [Fact]
        public void SignWithPfxSHA1_VerifiesWithTheCertificatesPublicKey_AndAWrongPasswordThrows()
        {
            var pfx = Path.Combine(CertDir, "test-merchant.pfx");
            const string content = "biz_content={\"subject\":\"测试\"}&method=ysepay.online.qrcodepay";

            var sign = Rsa256Util.SignWithPfxSHA1(content, pfx, "ysp-test");

            using var cert = X509CertificateLoader.LoadCertificateFromFile(Path.Combine(CertDir, "test-merchant.cer"));
            using var rsa = cert.GetRSAPublicKey()!;
            Assert.True(rsa.VerifyData(Encoding.UTF8.GetBytes(content), Convert.FromBase64String(sign),
                HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
            // A wrong password makes loading the PKCS#12 file fail with some
            // CryptographicException subtype, hence ThrowsAny rather than Throws.
            Assert.ThrowsAny<CryptographicException>(() => Rsa256Util.SignWithPfxSHA1(content, pfx, "wrong"));
        }
    }
}
