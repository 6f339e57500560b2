using System.Collections.Generic;

namespace cylanex.Model
{
    /// <summary>
    /// The shared response envelope: dt is the hex AES payload and m5 the MD5 of its plain text.
    /// </summary>
    public class ApiReslutdel
    {
        public string code { get; set; }

        public string message { get; set; }

        public string dt { get; set; }

        public string m5 { get; set; }
    }
    public class ApiResult : ApiReslutdel { }
    public class ApiResultList : ApiReslutdel { }
    public class ApiReslutUN<T> : ApiReslutdel
    {
        public List<T> dtOrg { get; set; }
    }
    public class ApiResultCardDetalil : ApiReslutdel { }
    public class ApiKeepupSin : ApiReslutdel { }
    public class ApiResultKeepup : ApiReslutdel { }
    /// <summary>
    /// One page of recharge records.
    /// </summary>
    public class IPage
    {
        public List<GetRechargeDetailListVo> list { get; set; } = new List<GetRechargeDetailListVo>();

        public int total { get; set; }

        public int pageSize { get; set; }
    }
    /// <summary>
    /// One page of a paged list.
    /// </summary>
    public class PageInfo<T>
    {
        public List<T> list { get; set; } = new List<T>();

        public int total { get; set; }

        public int pageNum { get; set; }

        public int pageSize { get; set; }

        public int pages { get; set; }
    }
    public class IPagelist { }
    /// <summary>
    /// 获取签名请求
    /// </summary>
    public class AdvancedPo
    {
        public string from { get; set; }

        public string to { get; set; }

        public int costType { get; set; }
    }
    /// <summary>
    /// 心跳/结束翻译请求
    /// </summary>
    public class TranslatePo
    {
        public string keepupKey { get; set; }

        /// <summary>
        /// Unix 秒
        /// </summary>
        public string timestamp { get; set; }
    }
}
