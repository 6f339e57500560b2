/*
 * Checks a token result: empty gives false; a value equal to ApiEnum.token错误 calls
 * LgoinService.ExitLogin and gives false; anything else gives true.
 */
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;

namespace cylanex.Untils
{
    /// <summary>
    /// 验证Token
    /// </summary>
    public static class TokenUitilsCode
    {
        //---Token验证码
        public static bool GetTokenVerifyCode(string tokencode)
        {
            if (string.IsNullOrEmpty(tokencode))
            {
                return false;
            }

            // 检查是否是"token错误"

            else if (ApiEnum.token错误.Equals(tokencode))
            {
                LgoinService.ExitLogin();
                return false;
            }
            else
            {
                return true;
            }
        }
    }  
}
