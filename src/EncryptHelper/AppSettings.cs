using System;

namespace cylanex.EncryptHelper
{
    /// <summary>
    /// Address and credentials for ApiAuthorization.BuildAuthUrl.
    /// </summary>
    public class AppSettings
    {
        public string ASRUrl { get; set; }

        public string AppID { get; set; }

        public string ApiKey { get; set; }

        /// <summary>
        /// Unix seconds when the settings were made.
        /// </summary>
        public string ts { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
    }
}
