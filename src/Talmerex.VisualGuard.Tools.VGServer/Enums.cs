/*
 * Lists two server modes, Private and Public, and four binding kinds named after the standard WCF
 * binding configuration elements.
 */
using Talmerex.VisualGuard.Security.App;
using System;

namespace Talmerex.VisualGuard.Tools.VGServer
{
    [Flags]
    public enum VGServerMode
    {
        Private,
        Public
    }

    public enum VGServerBinding
    {
        basicHttpBinding,
        netTcpBinding,
        wsHttpBinding,
        webHttpBinding
    }
}
