using System;
using System.Collections.Generic;
using System.Linq;

namespace QuasaRio.YsPayment.Merchant.Util
{
    /// <summary>
    /// 签名串工具
    /// </summary>
    public static class SignUtil
    {
        /// <summary>
        /// 待签名字符串：参数按key的ASCII码(Ordinal)排序，拼接成 key=value 并以 &amp; 连接；
        /// 值为空的参数和 sign 不参与签名
        /// </summary>
        public static string Obj2SortedSignStr(Dictionary<string, string> dic)
        {
            return string.Join("&", dic
                .Where(item => item.Key != "sign" && !string.IsNullOrEmpty(item.Value))
                .OrderBy(item => item.Key, StringComparer.Ordinal)
                .Select(item => $"{item.Key}={item.Value}"));
        }
    }
}
