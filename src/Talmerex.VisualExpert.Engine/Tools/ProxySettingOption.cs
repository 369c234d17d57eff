using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Starts at 1, so a default 0 matches no option; check before use.
    /// </summary>
    public enum ProxySettingOption
    {
        //Do not use a proxy nor look for proxy setting, use server using DNS directly by its name.
        Noproxy = 1,
        //Detect automatically proxy setting.
        AutoDetect = 2,

        //Manual, use setting found in App.Config
        Manual = 3,
    }
}
