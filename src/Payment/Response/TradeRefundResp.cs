/*
 * Typed response for a refund request: BusinessDataObj.Data pairs the new refund's order and trade
 * numbers with those of the original trade, so a caller can tie the refund back to its source;
 * unset fields are null.
 */
namespace QuasaRio.YsPayment.Payment.Response
{
    public class TradeRefundResp:BaseResp<TradeRefundResp.BusinessDataType>
    {
        public class BusinessDataType 
        {
            public ResponseData Data { get; set; }      
            public string ReqMsgId { get; set; }
        }
        /// <summary>
        /// Amounts and dates are strings here, so RefundAmount must be parsed before it is compared
        /// with the original trade's amount.
        /// </summary>
        public class ResponseData
        {
            /// <summary>
            /// 交易金额
            /// </summary>
            public string RefundAmount { get; set; }
            /// <summary>
            /// 原交易流水号
            /// </summary>
            public string OrigTradeSn { get; set; }
            /// <summary>
            /// 原订单号
            /// </summary>
            public string OrigOrderId { get; set; }
            /// <summary>
            /// 清算日期
            /// </summary>
            public string AccountDate { get; set; }
            /// <summary>
            /// 退货订单号
            /// </summary>
            public string RefundOrderId { get; set; }
            /// <summary>
            /// 退货交易流水号
            /// </summary>
            public string RefundTradeSn { get; set; }
        }
    }
}
