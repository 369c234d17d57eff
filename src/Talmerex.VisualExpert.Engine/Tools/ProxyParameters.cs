using System;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Proxy settings of the user, kept in the proxy settings file (XML) by VEProxyHelper.
    /// </summary>
    [Serializable]
    public class ProxyParameters
    {
        public ProxySettingOption ProxyOption { get; set; }

        /// <summary>
        /// Scheme of the proxy address (http, https, socks…) used when Host holds no scheme.
        /// </summary>
        public string ProxyType { get; set; }

        public string Host { get; set; }

        public int Portint { get; set; }

        public bool IsPwdprotected { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
