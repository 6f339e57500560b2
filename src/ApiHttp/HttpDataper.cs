/*
 * Posts text for translation to the base address given at construction, with the language tags
 * mapped first and a bearer token attached, and returns the raw response body.
 */
using lanmelia.ApiHttp.ApiAdapter;
using Newtonsoft.Json;
using System.Collections.Generic;
using lanmelia.ApiHttp.Uitis;
using cylanex.Untils;

namespace cylanex.ApiHttp
{
    public class HttpDataper : IHttpDataper
    {
        private string Url = string.Empty;

        public HttpDataper(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// Maps zh-CN to zh-Hans and zh-TW to zh-Hant and returns null or empty as is. Other tags
        /// are cut at the first dash, so en-US becomes en, while a tag that starts with a dash is
        /// kept whole.
        /// </summary>
        private string GetTextLanguage(string lang)
        {
            if (lang == "zh-CN")
                return "zh-Hans";
            if (lang == "zh-TW")
                return "zh-Hant";

            if (string.IsNullOrEmpty(lang)) return lang;
            if (lang == "zh-CN") return lang;
            if (lang == "zh-TW") return lang;
            if (lang.IndexOf("-") > 0)
                return lang.Substring(0, lang.IndexOf("-"));

            return lang;
        }


        public string GetTranslatorResult(string from, string to, string token, string text)
        {
            // Url is joined directly to translate, so it must end with a slash. The result is the
            // response body on a 200 reply and an empty string otherwise.
            string url = string.Format(Url + "translate?api-version=3.0&from={0}&to={1}", GetTextLanguage(from), GetTextLanguage(to));
            TextItem<string> d = new TextItem<string>(text);
            return new HttpHelper().RequestDataOAuth3(url, token, new List<object> { d });
        }
    }
}
