/*
 * Shared envelope that every typed payment response extends: result codes, signature fields, the
 * raw BusinessData text and a BusinessDataObj slot whose type each subclass picks through TValue.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    /// <summary>
    /// POST API响应基类
    /// </summary>
    public class BaseResp<TValue>
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }
        public string TimeStamp { get; set; }
        public string Norce { get; set; }
        public string Sign { get; set; }
        public TValue BusinessDataObj { get; set; }
        public string BusinessData { get; set; }
        /// <summary>
        /// 响应码为成功时返回true
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                // Both checks are exact ordinal matches, so Code "00000" with SubCode "0001", or a
                // null in either one, yields false.
                return SubCode == "0000" && Code == "00000";
            }
        }
    }
}
