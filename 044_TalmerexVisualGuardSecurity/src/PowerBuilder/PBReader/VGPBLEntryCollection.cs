using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBReader
{
    public class VGPBLEntryCollection
    {
    }
}
