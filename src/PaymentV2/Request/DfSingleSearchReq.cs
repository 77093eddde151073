using Newtonsoft.Json;

namespace QuasaRio.YsPayment.PaymentV2.Request
{
    /// <summary>
    /// 单笔代付查询请求类
    /// </summary>
    public class DfSingleSearchReq : BaseReq
    {
        /// <summary>
		/// 外部交易号 客户订单号 商户端生成的唯一的订单号,最大长度不超过64位，
		/// 例：“170104140228846”
		/// </summary>
		[JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        /// <summary>
		/// 商家订单时间 格式  yyyyMMdd  例如20151209 
		/// </summary>
		[JsonProperty("shopdate")]
        public string ShopDate { get; set; }
    }
}
