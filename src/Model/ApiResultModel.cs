/*
 * Response envelopes, one class per API result shape, each pairing status fields with a typed
 * dtOrg payload. Most derive from ApiReslutdel and add only their payload. ApitUploadTranRes and
 * ApiSetmeaList declare code, dt, dtOrg, m5, message and spareData themselves. A few envelopes
 * carry both dt and dtOrg of one type. Payload types come from the Model, audioModel, WebPay and
 * aiAnswer namespaces.
 */
using cylanex.Global;
using cylanex.Model.audioModel;
using cylanex.Model.WebPay;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static cylanex.Model.ApiReslutdel;

namespace cylanex.Model
{
    public class ApiWeiRuanSinReulst : ApiReslutdel
    {
        public GetMicrosoftSinVo dtOrg { get; set; }
    }
    public class ApiGetImgCode: ApiReslutdel
    {
        public GetImgCodeVo dtOrg { get; set; }
    }
    /// <summary>
    /// 检查是否需要升级
    /// </summary>
    public class ApiChkAppReulst : ApiReslutdel
    {
        public ChkAppUpdVo dtOrg { get; set; }
    }
    public class ApiMeSetmeaReulst : ApiReslutdel
    {

        public GetMeSetmealListVo dtOrg { get; set; }
    }
    public class ApizifeiList : ApiReslutdel
    {
        public List<GetCostExplainVo> dtOrg { get; set; }
    }
    public class ApiAddloginWXCodeList : ApiReslutdel
    {

        public List<CreateLoginQrcodeVo> dtOrg { get; set; }
    }
    public class ApiResultCheckTrans : ApiReslutdel
    {
        public CheckTranslateVo dtOrg { get; set; }
    }
    public class ApiRelustDocTransBo : ApiReslutdel
    {
        public DocumentTranslateBo dtOrg { get; set; }
    }
    public class ApiTransReslut : ApiReslutdel
    {
        /// <summary>
        /// The payload is a PageInfo of GetTranslateListVo rows rather than a bare list.
        /// </summary>
        public PageInfo<GetTranslateListVo> dtOrg { get; set; }
        
    }
   /// <summary>
   /// Does not derive from ApiReslutdel, so it lists its own status fields; dt and dtOrg are both
   /// UploadTranslateFileVo.
   /// </summary>
   public class ApitUploadTranRes
    {
        public string code { get; set; }

        public UploadTranslateFileVo dt { get; set; }

        public UploadTranslateFileVo dtOrg { get; set; }
        public string m5 { get; set; }

        public string message { get; set; }

        public string spareData { get; set; }
    }
    public class ApiSwitcLanguge : ApiReslutdel
        { 
        public SwitchLanguage dtOrg { get; set; }
        }
    public class ApiCalculateCost : ApiReslutdel
    { 
        public CalculateTranslateCostVo dtOrg { get; set; }
    }
    public class ApiVoiceTransReslut : ApiReslutdel
    {
        public PageInfo<GetVoiceTranslateListVo> dtOrg { get; set; }

    }

    public class ApiVoiceRes : ApiReslutdel
    {
        public VoiceTranslateBo dtOrg { get; set; }
    }
    /// <summary>
    /// Also stands alone like ApitUploadTranRes, with dt and dtOrg both typed as a list of
    /// GetSetmealListVo.
    /// </summary>
    public class ApiSetmeaList
    {

        public List<GetSetmealListVo> dtOrg { get; set; }

        public string code { get; set; }
        public List<GetSetmealListVo> dt { get; set; }
        public string m5 { get; set; }

        public string message { get; set; }

        public string spareData { get; set; }
    }
   public class ApiQrcodeVo : ApiReslutdel
    {
       
        /// <summary>
        /// Unlike most envelopes here, this one adds dt as well as dtOrg, both of the same order
        /// type.
        /// </summary>
        public CreateQrcodePointRechargeWxOrderVo dt { get; set; }

        public CreateQrcodePointRechargeWxOrderVo dtOrg { get; set; }
    }
    public class ApiPointListVo : ApiReslutdel
    {
        /// <summary>
        /// Same dt-plus-dtOrg pattern, here carrying GetPointListVo.
        /// </summary>
        public GetPointListVo dt { get; set; }

        public GetPointListVo dtOrg { get; set; }
    }
    public class ApiResultVoiceRegionList : ApiReslutdel
    {
        public List<GetAzureVoiceRegionListVo> dtOrg { get; set; }
    }/// <summary>
    /// Banner
    /// </summary>
    public class ApiBannerReulst : ApiReslutdel
    {
        public List<GetBannerVo> dtOrg { get; set; }
    }
    public class ApiAnserBerforeXfVo : ApiReslutdel
    {
        /// <summary>
        /// Fully qualified because cylanex.Model.aiAnswer is not among this file's using
        /// directives.
        /// </summary>
        public cylanex.Model.aiAnswer.AnswerBeforeXfVo dtOrg { get; set; }
    }
}
