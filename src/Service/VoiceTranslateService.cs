/*
 * Wraps the backend calls for voice recognition: cost calculation, signalling the start or end of
 * an upload, fetching configuration, paging the recognition list and downloading recognized
 * content. Most methods follow one pattern. The request model is serialized to JSON, encrypted
 * into dt with an MD5 of the plaintext in m5, and posted. A reply is accepted only when its code
 * passes the token check, equals ApiEnum.成功, and the MD5 of the decrypted dt matches the returned
 * m5. Exceptions are logged to both HttpErrorLog and Log4net and turned into a fallback return
 * value instead of being rethrown.
 */
using lanmelia.ApiHttp.Uitis;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Model.audioModel;
using cylanex.Untils;
using MultiLangDll;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;

namespace cylanex.Service
{
    public class VoiceTranslateService
    {
        /// <summary>
        /// Set by GetcalculateTranslateCost before the MD5 check, so it can hold a reply that the
        /// method then rejects and reports as null.
        /// </summary>
        CalculateTranslateCostVo calculateTranslate;
        /// <summary>
        /// Fallback result of GetVoiceTranslateConfig: null until a reply has been deserialized,
        /// then the most recent one.
        /// </summary>
        VoiceTranslateBo voiceTranslateBo;
        /// <summary>
        /// Returned by GetVoiceTranslateList whenever no verified page is obtained.
        /// </summary>
        PageInfo<GetVoiceTranslateListVo> pageInfo;
        /// <summary>
        /// On failure, or when the reply's MD5 does not match, this returns null.
        /// </summary>
        public CalculateTranslateCostVo GetcalculateTranslateCost(CalculateTranslateCostPo model)
        {
            try
            {
                RequestPo<CalculateTranslateCostPo> parm = new RequestPo<CalculateTranslateCostPo>();
                
                    String jserializes = JsonConvert.SerializeObject(model);
                    // The payload is sent twice: encrypted in dt with a plaintext MD5 in m5 for
                    // the integrity check, and as the raw object in dtOrg.
                    parm.dt = SymmetryEncrypt.Encrypt(jserializes);
                    parm.m5 = SymmetryEncrypt.GetMD5(jserializes);
                    parm.dtOrg.Add(model);
                
                
                // Strips every '[', ']' and single quote from the request JSON, so the one-element
                // dtOrg list goes out as a bare object, e.g. "dtOrg":[{...}] becomes
                // "dtOrg":{...}. Those same characters inside dt or nested model arrays are
                // removed too.
                string DtJosn = Regex.Replace(JsonConvert.SerializeObject(parm).ToString(), @"[\[\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    // When qjbl.isDevType is 2 the body comes from HttpHelper.DatajObjectstr and
                    // the bracket-stripped JSON is discarded.
                    DtJosn = HttpHelper.DatajObjectstr(parm);
                }
                var resultJosn = HttpHelper.HttpPost(ApiHttpHelper.getAliOssConfig, DtJosn);
                var apiResult = JsonConvert.DeserializeObject<ApiCalculateCost>(resultJosn);
                if (TokenUitilsCode.GetTokenVerifyCode(apiResult.code) && apiResult.code.Equals(ApiEnum.成功))
                {
                    String resultData = SymmetryEncrypt.Decrypt(apiResult.dt);
                    calculateTranslate = JsonConvert.DeserializeObject<CalculateTranslateCostVo>(resultData);
                    // The checksum is taken over the decrypted plaintext, mirroring how m5 is
                    // built for the request.
                    string md5 = SymmetryEncrypt.GetMD5(resultData);
                    if (apiResult.m5.Equals(md5))
                    {
                        return calculateTranslate;
                    }
                }

            }
            catch (Exception ex)
            {

                HttpErrorLog.HttpPostErrLog("计算识别价格".Mu(), ex.Message, ApiHttpHelper.getAliOssConfig);
                Log4net.WriteLog("计算识别价格".Mu(), ex);
            }

            // Reached on a failed code check, an MD5 mismatch or any caught exception, such as a
            // null reply or a null m5.
            return null;
        }
        public Boolean startUploadFile(StartUploadFilePo model, int type)
        {
            try
            {
                RequestPo<StartUploadFilePo> parm = new RequestPo<StartUploadFilePo>();
                
                String jserializes = JsonConvert.SerializeObject(model);
                parm.dt = SymmetryEncrypt.Encrypt(jserializes);
                parm.m5 = SymmetryEncrypt.GetMD5(jserializes);
                parm.dtOrg.Add(model);

                string DtJosn = Regex.Replace(JsonConvert.SerializeObject(parm).ToString(), @"[\[\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    DtJosn = HttpHelper.DatajObjectstr(parm);
                }
                string resultJosn = null;
                // Type 1 posts to the start-upload endpoint; any other value posts to the
                // end-upload endpoint.
                if (type == 1)
                {
                    resultJosn = HttpHelper.HttpPost(ApiHttpHelper.getstartUploadFile, DtJosn);
                }
                else
                {
                    resultJosn = HttpHelper.HttpPost(ApiHttpHelper.endUploadFile, DtJosn);
                }
                var apiResult = JsonConvert.DeserializeObject<ApiResult>(resultJosn);
                if (TokenUitilsCode.GetTokenVerifyCode(apiResult.code) && apiResult.code.Equals(ApiEnum.成功))
                {
                    // The reply data is decrypted only to verify its checksum; its content is not
                    // returned.
                    string md5 = SymmetryEncrypt.GetMD5(SymmetryEncrypt.Decrypt(apiResult.dt));
                    if (apiResult.m5.Equals(md5))
                    {
                        return true;
                    }
                }

            }
            catch (Exception ex)
            {

                HttpErrorLog.HttpPostErrLog("开始上传音频给后台或者结束".Mu(), ex.Message, ApiHttpHelper.getstartUploadFile);
                Log4net.WriteLog("开始上传音频给后台或者结束".Mu(), ex);
            }

            return false;
        }
        public VoiceTranslateBo GetVoiceTranslateConfig()
        {
            try
            {
                // The config request carries no model, so only the bare RequstsPo is serialized.
                RequstsPo parm = new RequstsPo();
                string DtJosn = Regex.Replace(JsonConvert.SerializeObject(parm).ToString(), @"[\[\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    DtJosn = HttpHelper.DatajObjectstr(parm);
                }
                var resultJosn = HttpHelper.HttpPost(ApiHttpHelper.getVoiceTranslateConfig, DtJosn);
                var apiResult = JsonConvert.DeserializeObject<ApiVoiceRes>(resultJosn);
                if (TokenUitilsCode.GetTokenVerifyCode(apiResult.code) && apiResult.code.Equals(ApiEnum.成功))
                {
                    String resultData = SymmetryEncrypt.Decrypt(apiResult.dt);
                    voiceTranslateBo = JsonConvert.DeserializeObject<VoiceTranslateBo>(resultData);
                    string md5 = SymmetryEncrypt.GetMD5(resultData);
                    if (apiResult.m5.Equals(md5))
                    {
                        return voiceTranslateBo;
                    }
                }

            }
            catch (Exception ex)
            {

                HttpErrorLog.HttpPostErrLog("获取语音识别配置".Mu(), ex.Message, ApiHttpHelper.getVoiceTranslateConfig);
                Log4net.WriteLog("获取语音识别配置".Mu(), ex);
            }

            // On any failure this returns the cached field rather than null.
            return voiceTranslateBo;
        }

        public PageInfo<GetVoiceTranslateListVo> GetVoiceTranslateList(int pageIndex, int conut)
        {
            try
            {
                RequestPo<PageParm> parm = new RequestPo<PageParm>();
                 PageParm model = new PageParm();
                model.pageNum = pageIndex; model.pageSize = conut;
                // Request building goes through SerializeObjectUitils.GetReslutJson instead of the
                // inline encrypt-and-strip steps; conut is used as the page size.
                string DtJosn=SerializeObjectUitils.GetReslutJson(JsonConvert.SerializeObject(model), parm, model);
                var resultJosn = HttpHelper.HttpPost(ApiHttpHelper.getVoiceTranslateList, DtJosn);
                var apiResult = JsonConvert.DeserializeObject<ApiVoiceTransReslut>(resultJosn);
                if (TokenUitilsCode.GetTokenVerifyCode(apiResult.code) && apiResult.code.Equals(ApiEnum.成功))
                {
                    String resultData = SymmetryEncrypt.Decrypt(apiResult.dt);
                    string md5 = SymmetryEncrypt.GetMD5(resultData);
                    if (apiResult.m5.Equals(md5))
                    {
                        return JsonConvert.DeserializeObject<PageInfo<GetVoiceTranslateListVo>>(resultData);
                    }
                }

            }
            catch (Exception ex)
            {

                HttpErrorLog.HttpPostErrLog("获取语音识别列表".Mu(), ex.Message, ApiHttpHelper.getVoiceTranslateList);
                Log4net.WriteLog("获取语音识别列表".Mu(), ex);
            }

            return pageInfo;
        }

        public String downloadTranslateContent(String id)
        {
            string resultJosn = "";
            try
            {
                // The id is appended to the query string as given. The body is returned unparsed,
                // with no decryption or MD5 check.
                resultJosn = HttpHelper.HttpGet(ApiHttpHelper.downloadTranslateContent + "?id=" + id);
                return resultJosn;
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("下载识别内容".Mu(), ex.Message, ApiHttpHelper.downloadTranslateContent);
                Log4net.WriteLog("下载识别内容".Mu(), ex);
            }

            // Only reached after an exception, so the value assigned before the try is returned.
            return resultJosn;
        }
    }
}
