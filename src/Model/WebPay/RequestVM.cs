namespace cylanex.Model.WebPay
{
    /// <summary>
    /// 生成支付二维码
    /// </summary>
    public class createQrcodePointRechargeWxOrderPo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 套餐价格
        /// </summary>
        public string currentPrice { get; set; }

        /// <summary>
        /// 原套餐价格
        /// </summary>
        public string origPrice { get; set; }

        /// <summary>
        /// 支付折扣
        /// </summary>
        public int payDiscount { get; set; }

        /// <summary>
        /// 订单总金额 优惠后
        /// </summary>
        public int paySum { get; set; }

        /// <summary>
        /// 套餐Id
        /// </summary>
        public int setmealId { get; set; }
        /// <summary>
        /// 赠送积分
        /// </summary>
        public int rechargePoint { get; set; }
    }
    /// <summary>
    /// Prices and points are strings here, unlike the numeric fields in the QR order request.
    /// </summary>
    public class DSOrderPo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 套餐价格
        /// </summary>
        public string originalPrice { get; set; }
        /// <summary>
        /// 支付折扣
        /// </summary>
        public string payDiscount { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public string paySum { get; set; }

        /// <summary>
        /// 积分Id
        /// </summary>
        public int pointId { get; set; }
        /// <summary>
        /// 充值积分
        /// </summary>
        public string rechargePoint { get; set; }
    }
}
