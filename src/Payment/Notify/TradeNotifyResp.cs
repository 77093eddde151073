using System.Collections.Generic;

namespace QuasaRio.YsPayment.Payment.Notify
{
    /// <summary>
    /// Common envelope for gateway notifications. BizContent holds the ciphertext, BusinessData the
    /// decrypted text, and BusinessDataObj the value parsed from it. The last two stay null until
    /// the decryption and parsing steps fill them.
    /// </summary>
    public class BaseResp<TValue>
    {
        /// <summary>
        /// 类型yyyyMMddHHmmss
        /// </summary>
        public string? TimeStamp { get; set; }

        /// <summary>
        /// 值YSEPAY
        /// </summary>
        public string? Src { get; set; }

        /// <summary>
        /// 交易请求流水号，同一个接入系统每次请求的值保持唯一
        /// </summary>
        public string? ReqId { get; set; }

        /// <summary>
        /// UTF-8
        /// </summary>
        public string? Charset { get; set; }

        /// <summary>
        /// 签名信息
        /// </summary>
        public string? Sign { get; set; }

        /// <summary>
        /// BizContent 密文
        /// </summary>
        public string? BizContent { get; set; }

        /// <summary>
        /// Typed form of BusinessData, filled after decryption. It is null until then, and also
        /// null if parsing fails.
        /// </summary>
        public TValue? BusinessDataObj { get; set; }

        /// <summary>
        /// BusinessData 解密值
        /// </summary>
        public string? BusinessData { get; set; }
    }

    /// <summary>
    /// Payment notification for WeChat scan payments. Its nested types have the same names as those
    /// in UnifyAliPayNotify, so refer to them with their outer class to avoid a mix-up.
    /// </summary>
    public class ScanWeChatPayNotify : BaseResp<ScanWeChatPayNotify.BusinessDataType>
    {
        /// <summary>
        /// Decrypted payment data. Amounts and fees are decimal, while the discount values are
        /// double, so be careful when comparing the two types.
        /// </summary>
        public class BusinessDataType
        {
            /// <summary>
            /// 异步通知签名时间
            /// </summary>
            public string? NotifyTime { get; set; }

            /// <summary>
            /// 商户订单号
            /// </summary>
            public string? OrderId { get; set; }

            /// <summary>
            /// 交易总金额，单位为分
            /// </summary>
            public decimal? TotalAmount { get; set; }

            /// <summary>
            /// 交易订单号（银盛生成）
            /// </summary>
            public string? TradeNo { get; set; }

            /// <summary>
            /// 订单状态
            /// </summary>
            public string? TradeStatus { get; set; }

            /// <summary>
            /// 账户日期
            /// </summary>
            public string? AccountDate { get; set; }

            /// <summary>
            /// 买家手续费
            /// </summary>
            public decimal? PayerFee { get; set; }

            /// <summary>
            /// 卖家手续费
            /// </summary>
            public decimal? PayeeFee { get; set; }

            /// <summary>
            /// 银盛营收
            /// </summary>
            public decimal? PartnerFee { get; set; }

            /// <summary>
            /// 总手续费
            /// </summary>
            public decimal? Fee { get; set; }

            /// <summary>
            /// 渠道发送方流水号
            /// </summary>
            public string? ChannelSendSn { get; set; }

            /// <summary>
            /// 聚合渠道编码
            /// </summary>
            public string? PaygateNo { get; set; }

            /// <summary>
            /// 渠道接收方流水号
            /// </summary>
            public string? ChannelRecvSn { get; set; }

            /// <summary>
            /// 卡类型，如：借记卡（DC）， 信用卡（CC），企业客户（EC），准贷记卡（QC）。注：微信暂时只支持DC, 支付宝只支持EC，银联都支持
            /// </summary>
            public string? CardType { get; set; }

            /// <summary>
            /// 业务类型，普通支付参数值为1
            /// </summary>
            public string? ExtraCommonParam { get; set; }

            /// <summary>
            /// 是否优惠交易，枚举值:0-否 1-是
            /// </summary>
            public string? IsDiscount { get; set; }

            /// <summary>
            /// 总优惠金额，单位为分，当IsDiscount为1时渠道返回，否则此字段为空
            /// </summary>
            public double? TotalDiscount { get; set; }

            /// <summary>
            /// 渠道优惠返回参数
            /// </summary>
            public WxpayCouponInfo? WxpayCouponInfo { get; set; }

            /// <summary>
            /// 明细信息
            /// </summary>
            public WxpayCouponGoodDetail? WxpayCouponGoodDetail { get; set; }
        }

        /// <summary>
        /// Single object here, whereas the Alipay notification's WxpayCouponInfo holds a list of
        /// PromotionDetail. The two types are not interchangeable.
        /// </summary>
        public class WxpayCouponInfo
        {
            /// <summary>
            /// 货币类型，目前只有人民币：CNY
            /// </summary>
            public string? FeeType { get; set; }

            /// <summary>
            /// 订单总金额，单位为分，只能为整数
            /// </summary>
            public double TotalFee { get; set; }

            /// <summary>
            /// 现金支付币种
            /// 枚举值：
            /// CNY：人民币
            /// 注意：
            /// 如果订单总金额total_fee为0，不传本参数，如果total_fee不为0，则本参数为必传参数。
            /// </summary>
            public string? CashFeeType { get; set; }

            /// <summary>
            /// 现金支付金额，单位为分，只能为整数
            /// </summary>
            public double CashFee { get; set; }

            /// <summary>
            /// 应结订单金额
            /// 注意：
            /// 1、applyment_mch_type为特约商户且开通了“满减优惠”插件的情况下，本参数为必传参数；
            /// 2、用于下载结算账单中结算金额的计算；
            /// 3、单位为分，只能为整数。
            /// </summary>
            public double? SettlementTotalFee { get; set; }

            /// <summary>
            /// 代金券或立减优惠金额
            /// </summary>
            public double? CouponFee { get; set; }

            /// <summary>
            /// （监管单独追加）
            /// Object类型（如：textFieldA=valueA&amp;textFieldB=valueB）
            /// </summary>
            public string? Ext { get; set; }

            /// <summary>
            /// 营销活动详情
            /// </summary>
            public PromotionDetail? PromotionDetail { get; set; }
        }

        /// <summary>
        /// The contribution amounts are strings even though Amount is a double, so parse them
        /// before doing any arithmetic.
        /// </summary>
        public class PromotionDetail
        {
            /// <summary>
            /// 优惠活动ID
            /// </summary>
            public string? PromotionId { get; set; }

            /// <summary>
            /// 优惠名称
            /// </summary>
            public string? Name { get; set; }

            /// <summary>
            /// 全场代金券或单品优惠，全场代金券为ALL，单品优惠为SINGLE
            /// </summary>
            public string? Scope { get; set; }

            /// <summary>
            /// 营销类型
            /// </summary>
            public string? Type { get; set; }

            /// <summary>
            /// 优惠券面额，单笔优惠金额，单位为分
            /// </summary>
            public double Amount { get; set; }

            /// <summary>
            /// 优惠活动ID，chinaPay返回
            /// </summary>
            public string? ActivityId { get; set; }

            /// <summary>
            /// 微信出资，单笔优惠中微信出资金额，单位为分
            /// </summary>
            public string? WxpayContribute { get; set; }

            /// <summary>
            /// 商户出资，单笔优惠中商户出资金额，单位为分
            /// </summary>
            public string? MerchantContribute { get; set; }

            /// <summary>
            /// 其他出资，单笔优惠中其他出资金额，单位为分
            /// </summary>
            public string? OtherContribute { get; set; }
        }

        /// <summary>
        /// Single goods line, not a list. Amounts are in fen and typed as double.
        /// </summary>
        public class WxpayCouponGoodDetail
        {
            /// <summary>
            /// 必填
            /// 商品的编号
            /// </summary>
            public string? GoodsId { get; set; }

            /// <summary>
            /// 非必填
            /// 商品描述信息
            /// </summary>
            public string? GoodsRemark { get; set; }

            /// <summary>
            /// 必填
            /// 商品优惠金额
            /// </summary>
            public double DiscountAmount { get; set; }

            /// <summary>
            /// 必填
            /// 商品数量
            /// </summary>
            public int Quantity { get; set; }

            /// <summary>
            /// 必填
            /// 商品单价，单位为分
            /// </summary>
            public double Price { get; set; }

            /// <summary>
            /// 必填
            /// 优惠券ID
            /// </summary>
            public string? PromotionId { get; set; }
        }
    }

    /// <summary>
    /// Refund notification. CouponInfo stays a raw string rather than a parsed object.
    /// </summary>
    public class TradeRefundNotify : BaseResp<TradeRefundNotify.BusinessDataType>
    {
        /// <summary>
        /// Amounts are decimal. CouponInfo covers only the current refund, not the original
        /// payment.
        /// </summary>
        public class BusinessDataType
        {
            /// <summary>
            /// 异步通知签名时间
            /// </summary>
            public string? NotifyTime { get; set; }

            /// <summary>
            /// 商户订单号
            /// </summary>
            public string? OrderId { get; set; }

            /// <summary>
            /// 交易总金额，单位为分
            /// </summary>
            public decimal? TotalAmount { get; set; }

            /// <summary>
            /// 交易订单号（银盛生成）
            /// </summary>
            public string? TradeNo { get; set; }

            /// <summary>
            /// 订单状态
            /// </summary>
            public string? TradeStatus { get; set; }

            /// <summary>
            /// 账户日期
            /// </summary>
            public string? AccountDate { get; set; }

            /// <summary>
            /// 交易的优惠券信息，仅返回本次退款交易的优惠金额详情
            /// </summary>
            public string? CouponInfo { get; set; }

            /// <summary>
            /// 退款给商户的结算金额，用于对账和商户入账。
            /// </summary>
            public decimal? SettlementAmount { get; set; }
        }
    }

    /// <summary>
    /// Notification for Alipay standard payments. Its nested WxpayCouponInfo and PromotionDetail
    /// types hide nothing, but they differ from the types with the same names in
    /// ScanWeChatPayNotify.
    /// </summary>
    public class UnifyAliPayNotify : BaseResp<UnifyAliPayNotify.BusinessDataType>
    {
        /// <summary>
        /// Amounts and fees are long values in fen. Compare with the WeChat notification, which
        /// uses decimal.
        /// </summary>
        public class BusinessDataType
        {
            /// <summary>
            /// 当前通知类型，目前值为：pay
            /// </summary>
            public string? NotifyType { get; set; }

            /// <summary>
            /// 异步通知签名时间
            /// </summary>
            public string? NotifyTime { get; set; }

            /// <summary>
            /// 商户订单号
            /// </summary>
            public string? OrderId { get; set; }

            /// <summary>
            /// 交易总金额，单位为分
            /// </summary>
            public long? TotalAmount { get; set; }

            /// <summary>
            /// 交易订单号（银盛生成）
            /// </summary>
            public string? TradeNo { get; set; }

            /// <summary>
            /// 订单状态
            /// </summary>
            public string? TradeStatus { get; set; }

            /// <summary>
            /// 账户日期
            /// </summary>
            public string? AccountDate { get; set; }

            /// <summary>
            /// 买家ID（微信端返回）
            /// </summary>
            public string? OpenId { get; set; }

            /// <summary>
            /// 买家手续费
            /// </summary>
            public long? PayerFee { get; set; }

            /// <summary>
            /// 卖家手续费
            /// </summary>
            public long? PayeeFee { get; set; }

            /// <summary>
            /// 银盛营收
            /// </summary>
            public long? PartnerFee { get; set; }

            /// <summary>
            /// 总手续费
            /// </summary>
            public long? SumFee { get; set; }

            /// <summary>
            /// 渠道返回优惠信息
            /// </summary>
            public string? CouponInfo { get; set; }

            /// <summary>
            /// 结算金额，只有交易成功返回
            /// </summary>
            public long? SettlementAmount { get; set; }

            /// <summary>
            /// 渠道发送方流水号
            /// </summary>
            public string? ChannelSendSn { get; set; }

            /// <summary>
            /// 聚合渠道编码
            /// </summary>
            public string? PaygateNo { get; set; }

            /// <summary>
            /// 渠道接收方流水号
            /// </summary>
            public string? ChannelRecvSn { get; set; }

            /// <summary>
            /// 支付宝返回buyer的user_id
            /// </summary>
            public string? BuyerUserId { get; set; }

            /// <summary>
            /// 支付宝返回买家登录账号
            /// </summary>
            public string? BuyerLogonId { get; set; }

            /// <summary>
            /// 支付宝返回付款银行账户号
            /// </summary>
            public string? PayerBankAccountNo { get; set; }

            /// <summary>
            /// 业务类型，普通支付参数值为1
            /// </summary>
            public string? ExtraCommonParam { get; set; }

            /// <summary>
            /// 优惠券信息
            /// </summary>
            public AlipayTrxRespCouponInfo? AlipayTrxRespCouponInfo { get; set; }

            /// <summary>
            /// 微信优惠信息
            /// </summary>
            public WxpayCouponInfo? WxpayCouponInfo { get; set; }
        }

        /// <summary>
        /// Alipay coupon breakdown. The non-nullable totals read as 0 when they are absent from the
        /// data.
        /// </summary>
        public class AlipayTrxRespCouponInfo
        {
            /// <summary>
            /// Double, unlike the long TotalAmount in the enclosing notification. Convert one of
            /// them before comparing.
            /// </summary>
            public double TotalAmount { get; set; }

            public double ReceiptAmount { get; set; }

            public double? BuyerPayAmount { get; set; }

            public double? InvoiceAmount { get; set; }

            public double? PointAmount { get; set; }

            /// <summary>
            /// The lists may be null when absent, so check for null before iterating.
            /// </summary>
            public List<AlipayTradeFundBill>? FundBillList { get; set; }

            public List<DiscountGoodsDetail>? DiscountGoodsDetail { get; set; }

            public List<VoucherDetail>? VoucherDetailList { get; set; }

            /// <summary>
            /// 银盛不返回, 用于计算退款金额使用
            /// </summary>
            public string? GmtPayment { get; set; }
        }

        /// <summary>
        /// One funding source entry. Amount is required as a double, while RealAmount may be
        /// absent.
        /// </summary>
        public class AlipayTradeFundBill
        {
            public string? FundChannelStr { get; set; }

            public string? BankCode { get; set; }

            public double Amount { get; set; }

            public double? RealAmount { get; set; }

            public string? FundTypeStr { get; set; }
        }

        /// <summary>
        /// Per-goods discount. The property is spelled GoodId, not GoodsId, so serialized names
        /// have to match that spelling.
        /// </summary>
        public class DiscountGoodsDetail
        {
            public string? GoodId { get; set; }

            public double DiscountAmount { get; set; }

            public string? VoucherId { get; set; }
        }

        /// <summary>
        /// Coupon entry. The Purchase* amounts are only present for the X_TRADE type and stay null
        /// otherwise.
        /// </summary>
        public class VoucherDetail
        {
            /// <summary>
            /// 优惠券ID
            /// </summary>
            public string? Id { get; set; }

            /// <summary>
            /// 优惠券名称
            /// </summary>
            public string? Name { get; set; }

            /// <summary>
            /// 优惠券类型
            /// </summary>
            public string? TypeStr { get; set; }

            /// <summary>
            /// 优惠券面额
            /// </summary>
            public double Amount { get; set; }

            /// <summary>
            /// 商家出资
            /// </summary>
            public double? MerchantContribute { get; set; }

            /// <summary>
            /// 支付宝出资（包括支付宝让利、机具商户让利）
            /// </summary>
            public double? OtherContribute { get; set; }

            /// <summary>
            /// 优惠券备注信息
            /// </summary>
            public string? Memo { get; set; }

            /// <summary>
            /// 券模板ID
            /// </summary>
            public string? TemplateId { get; set; }

            /// <summary>
            /// 商户专项补贴金额的详细信息
            /// </summary>
            public List<ContributeDetail>? OtherContributeDetail { get; set; }

            /// <summary>
            /// 营销活动中用户所承担的金额，当优惠类型为X_TRADE时才会返回
            /// </summary>
            public double? PurchaseBuyerContribute { get; set; }

            /// <summary>
            /// 营销活动中商户所承担的金额，当优惠类型为X_TRADE时才会返回
            /// </summary>
            public double? PurchaseMerchantContribute { get; set; }

            /// <summary>
            /// 营销活动中支付宝所承担的金额，当优惠类型为X_TRADE时才会返回
            /// </summary>
            public double? PurchaseAntContribute { get; set; }
        }

        /// <summary>
        /// ContributeType is declared non-null with null!, so deserialization must supply it.
        /// Otherwise it holds null despite the declared type.
        /// </summary>
        public class ContributeDetail
        {
            /// <summary>
            /// 出资类型
            /// </summary>
            public string ContributeType { get; set; } = null!;

            /// <summary>
            /// 商户专项补贴对应的补贴金额
            /// </summary>
            public double ContributeAmount { get; set; }
        }

        /// <summary>
        /// List-based variant. PromotionDetail here is a list, while the WeChat notification has a
        /// single object.
        /// </summary>
        public class WxpayCouponInfo
        {
            /// <summary>
            /// 货币类型
            /// </summary>
            public string? FeeType { get; set; }

            /// <summary>
            /// 订单总金额，单位分
            /// </summary>
            public double TotalFee { get; set; }

            /// <summary>
            /// 现金支付货币类型
            /// </summary>
            public string? CashFeeType { get; set; }

            /// <summary>
            /// 现金支付金额，单位分
            /// </summary>
            public double CashFee { get; set; }

            /// <summary>
            /// 应结订单金额
            /// </summary>
            public double? SettlementTotalFee { get; set; }

            /// <summary>
            /// 代金券或立减优惠金额
            /// </summary>
            public double? CouponFee { get; set; }

            /// <summary>
            /// Nullable, with no default, so it is null unless the notification carries it.
            /// </summary>
            public string? CategoriesTree { get; set; }

            /// <summary>
            /// （监管单独追加）JSON字符串格式
            /// </summary>
            public string? Ext { get; set; }

            /// <summary>
            /// 营销活动详情
            /// </summary>
            public List<PromotionDetail>? PromotionDetail { get; set; }
        }

        /// <summary>
        /// Contribution amounts are strings while Amount is a double, the same as in the WeChat
        /// notification's type.
        /// </summary>
        public class PromotionDetail
        {
            /// <summary>
            /// 优惠活动ID
            /// </summary>
            public string? PromotionId { get; set; }

            /// <summary>
            /// 优惠名称
            /// </summary>
            public string? Name { get; set; }

            /// <summary>
            ///  全场代金券或单品优惠，全场代金券为ALL，单品优惠为SINGLE
            /// </summary>
            public string? Scope { get; set; }

            /// <summary>
            /// 营销类型
            /// </summary>
            public string? Type { get; set; }

            /// <summary>
            /// 优惠券面额，单笔优惠金额，单位:分
            /// </summary>
            public double Amount { get; set; }

            /// <summary>
            /// 优惠活动ID，chinaPay返回
            /// </summary>
            public string? ActivityId { get; set; }

            /// <summary>
            ///  微信出资，单笔优惠中微信出资金额，单位:分
            /// </summary>
            public string? WxpayContribute { get; set; }

            /// <summary>
            /// 商户出资，单笔优惠中商户出资金额，单位:分
            /// </summary>
            public string? MerchantContribute { get; set; }

            /// <summary>
            /// 其他出资，单笔优惠中其他出资金额，单位:分
            /// </summary>
            public string? OtherContribute { get; set; }
        }
    }
}
