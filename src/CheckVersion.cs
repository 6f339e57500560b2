using System;
using System.Text.RegularExpressions;
using MultiLangDll;
using Newtonsoft.Json;
using Sunny.UI;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using lanmelia.ApiHttp.Uitis;

namespace cylanex
{
    /// <summary>
    /// The version check FMain/FMain4k run on load (system/chkAppUpd, as FAbout.GetCheVer).
    /// </summary>
    public static class CheckVersion
    {
        /// <summary>
        /// Sends the system/chkAppUpd request and returns the server's answer.
        /// </summary>
        public static ApiChkAppReulst Post()
        {
            RequestPo<ChkAppUpdPo> o = new RequestPo<ChkAppUpdPo>();
            ChkAppUpdPo n = new ChkAppUpdPo();
            string n_json = JsonConvert.SerializeObject(n);
            o.dt = SymmetryEncrypt.Encrypt(n_json);
            o.m5 = SymmetryEncrypt.GetMD5(n_json);
            o.dtOrg.Add(n);
            string json = Regex.Replace(JsonConvert.SerializeObject(o).ToString(), @"[\[\]']+", "");
            if (qjbl.isDevType == 2)
            {
                json = HttpHelper.DatajObjectstr(o);
            }
            return JsonConvert.DeserializeObject<ApiChkAppReulst>(HttpHelper.PostXmlResponse(ApiHttpHelper.getChkAppUpd, json));
        }

        /// <summary>
        /// Keeps what the answer says in qjbl and, when the server has another version, writes
        /// "x.0版本已经上线，快去更新吧！" on the red side label; otherwise the label stays empty.
        /// </summary>
        public static void GetCheVer(UILabel label)
        {
            try
            {
                var ret = Post();
                if (!ApiEnum.成功.Equals(ret.code)) return;
                string a = SymmetryEncrypt.Decrypt(ret.dt);
                if (!ret.m5.Equals(SymmetryEncrypt.GetMD5(a))) return;
                ChkAppUpdVo vo = JsonConvert.DeserializeObject<ChkAppUpdVo>(a);
                qjbl.isShowDocumentTranslate = vo.isShowDocumentTranslate;
                qjbl.isShowvoiceTranslate = vo.isShowvoiceTranslate;
                qjbl.updateType = vo.updateType ?? qjbl.updateType;
                if (vo.lastVer == null) return;
                qjbl.appVer = vo.lastVer;
                qjbl.verExplain = vo.verExplain;
                qjbl.updateVerUrl = vo.url;
                if (qjbl.appCurVer != vo.lastVer)
                {
                    label.Text = qjbl.appVer + ".0版本已经上线，快去更新吧！".Mu();
                }
            }
            catch (Exception err)
            {
                HttpErrorLog.HttpPostErrLog("获取版本失败".Mu(), err.Message, ApiHttpHelper.getChkAppUpd);
                Log4net.WriteLog("获取版本失败".Mu(), err);
            }
        }
    }
}
