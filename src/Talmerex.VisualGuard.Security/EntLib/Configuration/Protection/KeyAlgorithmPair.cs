using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration.Protection
{
    public class KeyAlgorithmPair
    {
    }
}
