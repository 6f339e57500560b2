/*
 * Builds request bodies for two kinds of call: the payload text goes encrypted into dt with its
 * MD5 in m5, the object itself goes into dtOrg, and the serialized request has every [, ] and '
 * removed. When isDevType is 2, the body from HttpHelper.DatajObjectstr replaces it. The overloads
 * differ only in the request object's type.
 */
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using System.Text.RegularExpressions;

namespace cylanex.Untils
{
    /// <summary>
    /// 对象转化
    /// </summary>
    public class SerializeObjectUitils
    {
        /// <summary>
        /// 获取分页
        /// </summary>
        /// <returns></returns>
        public static string GetReslutJson(string datalist, RequestPo<PageParm> res, PageParm page)
        {
            res.dt = SymmetryEncrypt.Encrypt(datalist);//模板加密，上传远程服务端的加密数据体
            res.m5 = SymmetryEncrypt.GetMD5(datalist); //模板MD5未加密体
            // dtOrg gains an entry on every call, so passing the same res object twice adds the
            // page object again.
            res.dtOrg.Add(page);
            string info = Regex.Replace(JsonConvert.SerializeObject(res).ToString(), @"[\[\]']+", "");
            //在开发环境中是直连服务器获取原始数据提交
            if (qjbl.isDevType == 2)
            {
                info = HttpHelper.DatajObjectstr(res); //应该请求服务端原始数据
            }
            return info;
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="datalist"></param>
        /// <param name="res"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static string GetReslutJson(string datalist, RequestPo<ChkCardRechargePo> res, ChkCardRechargePo page)
        {
            res.dt = SymmetryEncrypt.Encrypt(datalist);//模板加密，上传远程服务端的加密数据体
            res.m5 = SymmetryEncrypt.GetMD5(datalist); //模板MD5未加密体
            res.dtOrg.Add(page);
            string info = Regex.Replace(JsonConvert.SerializeObject(res).ToString(), @"[\[\]']+", "");
            //在开发环境中是直连服务器获取原始数据提交
            if (qjbl.isDevType == 2)
            {
                info = HttpHelper.DatajObjectstr(res); //应该请求服务端原始数据
            }
            return info;
        }
    }
}
