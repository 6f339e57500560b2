/*
 * Declares a contract whose one method takes four strings (from, to, token, text) and returns a
 * string.
 */
using lanmelia.ApiHttp.Uitis;
using System.Linq;

namespace cylanex.ApiHttp
{
    public interface IHttpDataper
    {
        string GetTranslatorResult(string from, string to, string token, string text);
    }
}
