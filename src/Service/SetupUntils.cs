/*
 * Static helpers for voice settings: fetching the list of speaker regions and saving the user's
 * chosen region code. The list request has no body, and its reply is accepted only after the token
 * check, the success code and an MD5 match. The region update sends the same encrypted envelope as
 * the other services. Its success is judged by the reply code alone, and on success it also stores
 * the code in qjbl.regionCode for the rest of the program.
 */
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
    public class SetupUntils
    {
        /// <summary>
        /// 自动识别本地源语言
        /// </summary>
        public static void FormYanSe()
        {
            if (Settings.Default.fromys == "1")
            {

            }
            else
            {

            }
        }
        /// <summary>
        /// 获取微软支持的发音人地区
        /// </summary>
        /// <returns></returns>
        public static List<GetAzureVoiceRegionListVo> GetAzureVoiceRegionList()
        {
            // The list starts empty, so a failed token check, a non-success code, an MD5 mismatch
            // or an exception all return an empty list instead of null.
            List<GetAzureVoiceRegionListVo> getAzureVoiceRegionList = new List<GetAzureVoiceRegionListVo>();
            try
            {
                // The region list is requested with no request body.
                string str = HttpHelper.HttpPost(ApiHttpHelper.getAzureVoiceRegionList);
                ApiResultVoiceRegionList datavo = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResultVoiceRegionList>(str);
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return getAzureVoiceRegionList;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr = SymmetryEncrypt.Decrypt(datavo.dt);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr);
                    if (datavo.m5.Equals(derypStr))
                    {
                        // The list is deserialized only after the MD5 of the decrypted text
                        // matches m5.
                        getAzureVoiceRegionList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetAzureVoiceRegionListVo>>(dtstr);
                        return getAzureVoiceRegionList;
                    }
                }

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取微软语音区域列表".Mu(), ex);
            }
            return getAzureVoiceRegionList;
        }



        /// <summary>
        /// 更新用户原始发音区域
        /// </summary>
        /// <param name="regionCode"></param>
        /// <returns></returns>
        public static bool updateRegionCode(string regionCode)
        {
            try
            {
                RequestPo<UpdateRegionCodePo> requestApiVo = new RequestPo<UpdateRegionCodePo>();
                var requsetObject = new UpdateRegionCodePo() { regionCode = regionCode };
                var dtstr = Newtonsoft.Json.JsonConvert.SerializeObject(requsetObject);
                requestApiVo.dt = SymmetryEncrypt.Encrypt(dtstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(dtstr);
                requestApiVo.dtOrg.Add(requsetObject);

                // The same bracket and quote stripping as in the other services turns the dtOrg
                // array into a single object.
                string datastr = Regex.Replace(Newtonsoft.Json.JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }

                string str = HttpHelper.HttpPost(ApiHttpHelper.updateRegionCode, datastr);
                ApiResult datavo = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult>(str);
                // Only the reply code is checked here; there is no token check and no MD5
                // comparison.
                if (ApiEnum.成功.Equals(datavo.code))
                {
                    // Decrypt runs before the region is stored, so if it throws, the catch returns
                    // false and qjbl.regionCode keeps its old value.
                    string dtstr2 = SymmetryEncrypt.Decrypt(datavo.dt);
                    // The stored value is the regionCode that was requested, not anything read
                    // from the reply.
                    qjbl.regionCode = regionCode;
                    return true;
                }

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("更新用户区域".Mu(), ex);
            }
            return false;
        }


    }
}
