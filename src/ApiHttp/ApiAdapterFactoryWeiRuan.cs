/*
 * Hands out a new HttpDataper on every Adapter read, each bound to the ApiDomainUrl app setting,
 * which is read once at type load.
 */
using lanmelia.ApiHttp.ApiAdapter;
using System.Configuration;

namespace cylanex.ApiHttp
{
    public class ApiAdapterFactoryWeiRuan
    {
        public static readonly string ApiDomainUrl = ConfigurationManager.AppSettings["ApiDomainUrl"];

        public static IHttpDataper Adapter => new HttpDataper(ApiDomainUrl);
    }
}
