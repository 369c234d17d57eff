using Microsoft.VisualBasic;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns
{
    internal class VGNetFrameworkLikeOperator : VGIPlatformPlugInLikeOperator
    {
        public object LikeString(string text, string pattern, string compareMethodText)
        {
            // This always uses case-insensitive text comparison and returns a boxed Boolean.
            return Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(text, pattern, Microsoft.VisualBasic.CompareMethod.Text);
        }
    }
}
