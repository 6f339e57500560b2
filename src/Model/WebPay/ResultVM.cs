using System.Collections.Generic;

namespace cylanex.Model.WebPay
{
    /// <summary>
    /// 创建扫码订单响应体
    /// </summary>
    public class CreateQrcodePointRechargeWxOrderVo
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 二维码base64字符串
        /// </summary>
        public string qrcodeBase64 { get; set; }
    }
    /// <summary>
    /// 积分列表响应体
    /// </summary>
    public class GetPointListVo
    {
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public int discount { get; set; }

        /// <summary>
        /// 积分明细列表
        /// </summary>
        public  List<List<PointDetails>> pointDetailsList { get; set; }
    }
    /// <summary>
    /// Numeric and string forms of the amounts are paired, with the Str fields ready for display.
    /// </summary>
    public class PointDetails
    {
        /// <summary>
        /// 折扣
        /// </summary>
        public string discount { get; set; }

        /// <summary>
        /// 实际支付金额
        /// </summary>
        public decimal payMoney { get; set; }

        /// <summary>
        /// 实际支付金额str
        /// </summary>
        public string payMoneyStr { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public string point { get; set; }

        /// <summary>
        /// 积分str
        /// </summary>
        public string pointStr { get; set; }


        /// <summary>
        /// 积分详情描述
        /// </summary>
        public string pointDesc { get; set; }
        /// <summary>
        /// 积分Id
        /// </summary>
        public int pointId { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 价格str
        /// </summary>
        public string priceStr { get; set; }
    }
    /// <summary>
    /// 套餐列表响应体
    /// </summary>
    public class GetSetmealListVo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }


        /// <summary>
        /// 套餐明细列表
        /// </summary>
        public  List<SetmealDetails> setmealDetailsList { get; set; }
    }
    /// <summary>
    /// Amounts are sent both as decimal and as display strings.
    /// </summary>
    public class SetmealDetails
    {
        /// <summary>
        /// 功能类型
        /// </summary>
        public int costType { get; set; }
        /// <summary>
        /// 功能说明
        /// </summary>
        public string costTypeStr { get; set; }
        /// <summary>
        /// 实际支付金额
        /// </summary>
        public decimal currentPrice { get; set; }

        /// <summary>
        /// 直接价格
        /// </summary>
        public string currentPriceStr { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public string dayNum { get; set; }


        /// <summary>
        /// 折扣
        /// </summary>
        public string discount { get; set; }

        /// <summary>
        /// 时长
        /// </summary>
        public int duration { get; set; }


        /// <summary>
        /// 原套餐价格
        /// </summary>
        public decimal origPrice { get; set; }
        /// <summary>
        /// 原套餐价格
        /// </summary>
        public string origPriceStr { get; set; }

        /// <summary>
        /// 套餐Id
        /// </summary>
        public int setmealId { get; set; }
        /// <summary>
        /// 套餐图标
        /// </summary>
        public string setmealImg { get; set; }
        /// <summary>
        /// 套餐名称
        /// </summary>
        public string setmealName { get; set; }
        /// <summary>
        /// 套餐类型
        /// </summary>
        public int setmealType { get; set; }
        /// <summary>
        /// 套餐类型
        /// </summary>
        public string setmealTypeStr { get; set; }
    }
}
