/*
 * Fetches source and target language lists from the backend, binds them to Sunny UI combo boxes,
 * and asks the backend to swap the selected pair. Every request wraps a JSON payload in a
 * RequestPo envelope as encrypted text plus its MD5, then posts it. A reply is accepted only when
 * the token check passes, the code equals ApiEnum.成功 and the MD5 of the decrypted dt matches m5.
 * The fetched lists are kept in datasFrom and datasTo, which the combo boxes use as DataSource and
 * which SwitchLanguageList searches, so both list-filling methods must run before a swap.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static MultiLangDll.SParameter;

namespace cylanex.Service
{
    /// <summary>
    /// 语言服务
    /// </summary>
    public class LanguageService
    {
        /// <summary>
        /// Holds the last source list fetched. It is returned unchanged when a fetch ends before
        /// its success branch, and set to null when the reply's MD5 does not match.
        /// </summary>
        public List<Langguage> datasFrom;
        /// <summary>
        /// Holds the last target list fetched, under the same rules as datasFrom. When it is filled
        /// for languageType 6 it also holds a placeholder at index 0, so its indexes stay equal to
        /// the combo box's indexes.
        /// </summary>
        public List<Langguage> datasTo;
        public SwitchLanguage switchLanguage;


        /// <summary>
        /// 获取我们支持的本地-源语言列表
        /// </summary>
        /// <returns></returns>
        public List<Langguage> GetLangguageWeiRuanFromList()
        {
            try
            {
                RequestPo<GetLanguageListPo> requestApiVo = new RequestPo<GetLanguageListPo>();
                // The source list is always requested with languageType 11; the target list takes
                // its type from the caller.
                GetLanguageListPo requestObject = new GetLanguageListPo() { languageType = 11 };
                string requestObjectstr = Newtonsoft.Json.JsonConvert.SerializeObject(requestObject);
                // dt carries the encrypted JSON and m5 the MD5 of the same JSON before encryption,
                // while dtOrg carries the plain object.
                requestApiVo.dt = SymmetryEncrypt.Encrypt(requestObjectstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(requestObjectstr);
                requestApiVo.dtOrg.Add(requestObject);
                // Removes every [, ] and ' from the serialized envelope. dtOrg serializes as a
                // JSON array, so "dtOrg":[{"languageType":11}] becomes
                // "dtOrg":{"languageType":11}. The same characters inside string values are
                // removed as well.
                string datastr = Regex.Replace(Newtonsoft.Json.JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                // When qjbl.isDevType is 2, the body built above is discarded and
                // HttpHelper.DatajObjectstr builds it from the envelope instead.
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }
                string str = HttpHelper.HttpPost(ApiHttpHelper.getLanguageList, datastr);
                ApiReslutUN<Langguage> datavo = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiReslutUN<Langguage>>(str);
                // A reply whose code fails the token check ends here and returns the list from the
                // previous fetch, which may be null.
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return datasFrom;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr = SymmetryEncrypt.Decrypt(datavo.dt);
                    // The list is assigned before the MD5 check, so on a mismatch the lines below
                    // must clear it again.
                    datasFrom = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Langguage>>(dtstr);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr);
                    // The reply is kept only if m5 equals the MD5 of the decrypted text; otherwise
                    // datasFrom becomes null and the caller gets null.
                    if (datavo.m5.Equals(derypStr))
                    {
                        return datasFrom;
                    }
                    datasFrom = null;

                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null reply or a decryption error, is written to both
                // the HTTP error log and Log4net. The method then falls through and returns the
                // field as it stands.
                HttpErrorLog.HttpPostErrLog("获取源语言".Mu(), ex.Message, ApiHttpHelper.getLanguageList);
                Log4net.WriteLog("获取语言".Mu(), ex);
            }
            return datasFrom;
        }


        /// <summary>
        /// 获取我们支持的本地-目标语言列表
        /// </summary>
        /// <returns></returns>
        public List<Langguage> GetLangguageWeiRuanToList(int languageType)
        {
            try
            {
                RequestPo<GetLanguageListPo> requestApiVo = new RequestPo<GetLanguageListPo>();
                // Same flow as the source fetch, except the language type comes from the caller
                // and the result goes to datasTo.
                GetLanguageListPo requestObject = new GetLanguageListPo() { languageType = languageType };
                string requestObjectstr = Newtonsoft.Json.JsonConvert.SerializeObject(requestObject);
                requestApiVo.dt = SymmetryEncrypt.Encrypt(requestObjectstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(requestObjectstr);
                requestApiVo.dtOrg.Add(requestObject);
                string datastr = Regex.Replace(Newtonsoft.Json.JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }
                string str = HttpHelper.HttpPost(ApiHttpHelper.getLanguageList, datastr);
                ApiReslutUN<Langguage> datavo = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiReslutUN<Langguage>>(str);
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return datasTo;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr = SymmetryEncrypt.Decrypt(datavo.dt);
                    datasTo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Langguage>>(dtstr);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr);
                    if (datavo.m5.Equals(derypStr))
                    {
                        return datasTo;
                    }
                    // On an MD5 mismatch the target list is dropped, so the combo-filling overload
                    // sees null and binds nothing.
                    datasTo = null;

                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("获取目标语言".Mu(), ex.Message, ApiHttpHelper.getLanguageList);
                Log4net.WriteLog("获取目标语言".Mu(), ex);
            }
            return datasTo;
        }

        /// <summary>
        /// 切换源语言和目标语言
        /// </summary>
        /// <returns></returns>
        public void SwitchLanguageList(Sunny.UI.UIComboBox uiComboBox1, Sunny.UI.UIComboBox uiComboBox2)
        {
            try
            {
                // Sends the current pair, taking each code from the selected Langguage and each
                // name from the box's SelectedText, and then applies the pair the server sends
                // back.
                RequestPo<SwitchLanguage> requestApiVo = new RequestPo<SwitchLanguage>();
                SwitchLanguage requestObject = new SwitchLanguage();
                // A box with no selection gives null here, and the next line then throws into the
                // catch below.
                Langguage from = (Langguage)uiComboBox1.SelectedItem;
                Langguage to = (Langguage)uiComboBox2.SelectedItem;
                requestObject.fromCode = from.languageCode;
                requestObject.fromCodeName = uiComboBox1.SelectedText;
                requestObject.toCode = to.languageCode;
                requestObject.toCodeName = uiComboBox2.SelectedText;
                string requestObjectstr = Newtonsoft.Json.JsonConvert.SerializeObject(requestObject);
                requestApiVo.dt = SymmetryEncrypt.Encrypt(requestObjectstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(requestObjectstr);
                requestApiVo.dtOrg.Add(requestObject);
                string datastr = Regex.Replace(Newtonsoft.Json.JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }
                string str = HttpHelper.HttpPost(ApiHttpHelper.swtichLanguage, datastr);
                ApiSwitcLanguge datavo = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiSwitcLanguge>(str);
                // The boxes change only if the token check passes, the code is ApiEnum.成功 and the
                // MD5 matches.
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr = SymmetryEncrypt.Decrypt(datavo.dt);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr);
                    if (datavo.m5.Equals(derypStr))
                    {
                        //返回对象信息
                        SwitchLanguage datas = Newtonsoft.Json.JsonConvert.DeserializeObject<SwitchLanguage>(dtstr);
                        // Looks up the returned pair in the cached lists by both code and name;
                        // FindIndex gives -1 when no entry matches both. A null datasFrom or
                        // datasTo throws here, which is why the list-filling methods must run
                        // first.
                        uiComboBox1.SelectedIndex = datasFrom.FindIndex(item => item.languageCode == datas.fromCode && item.languageName == datas.fromCodeName);
                        uiComboBox2.SelectedIndex = datasTo.FindIndex(item => item.languageCode == datas.toCode && item.languageName == datas.toCodeName);


                    }

                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("切换语言".Mu(), ex.Message, ApiHttpHelper.swtichLanguage);
                Log4net.WriteLog("切换语言".Mu(), ex);
            }
        }

        /// <summary>
        /// 获取科大和微软的本地源语言到UIComboBox
        /// </summary>
        public void GetLangguageWeiRuanFromList(Sunny.UI.UIComboBox uiComboBox1)
        {
            try
            {
                uiComboBox1.Clear();
                // The fetch already stores its result in datasFrom. Assigning it again keeps the
                // field and the bound DataSource as the same list.
                datasFrom = GetLangguageWeiRuanFromList();
                if (datasFrom != null)
                {
                    uiComboBox1.ValueMember = "languageCod";//实际值
                    uiComboBox1.DisplayMember = "languageName";//显示值 
                    uiComboBox1.DataSource = datasFrom;
                    // Preselects the entry whose code equals the saved Settings.Default.form;
                    // FindIndex gives -1 when the saved code is not in the list.
                    uiComboBox1.SelectedIndex = datasFrom.FindIndex(item => item.languageCode == Settings.Default.form);

                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("获取源语言".Mu(), ex.Message, ApiHttpHelper.getLanguageList);
                Log4net.WriteLog("获取语言".Mu(), ex);
            }
        }
        /// <summary>
        /// 获取科大和微软的本地目标语言到UIComboBox
        /// </summary>
        public void GetLangguageWeiRuanToList(Sunny.UI.UIComboBox uiComboBox2, int languageType)
        {
            try
            {
                uiComboBox2.Clear();
                datasTo = GetLangguageWeiRuanToList(languageType);
                if (datasTo != null)
                {
                    // For languageType 6, a placeholder with only a name set is put first and
                    // later selected. The insert goes into datasTo itself, so index 0 is the
                    // placeholder in both the box and the list, and FindIndex results in
                    // SwitchLanguageList stay aligned with the box.
                    if (languageType == 6)
                    {
                        datasTo.Insert(0, new Langguage() { languageName = "请选择音频语言".Mu() });
                    }
                    uiComboBox2.ValueMember = "languageCod";//实际值
                    uiComboBox2.DisplayMember = "languageName";//显示值 
                    uiComboBox2.DataSource = datasTo;
                    if (languageType == 6)
                    {
                        uiComboBox2.SelectedIndex = 0;
                    }
                    else
                    {
                        // Other types preselect the saved Settings.Default.to code, or get -1 when
                        // that code is missing.
                        uiComboBox2.SelectedIndex = datasTo.FindIndex(item => item.languageCode == Settings.Default.to);

                    }

                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("获取目标语言".Mu(), ex.Message, ApiHttpHelper.getLanguageList);
                Log4net.WriteLog("获取目标语言".Mu(), ex);
            }
        }
    }
}
