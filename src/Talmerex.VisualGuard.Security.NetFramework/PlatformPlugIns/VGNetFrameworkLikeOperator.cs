using Microsoft.VisualBasic;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns
{
    internal class VGNetFrameworkLikeOperator : VGIPlatformPlugInLikeOperator
    {
        public object LikeString(string text, string pattern, string compareMethodText)
        {
            // This uses the requested comparison method (case-insensitive text comparison by default) and returns a boxed Boolean.
            Microsoft.VisualBasic.CompareMethod compareMethod;
            if (!System.Enum.TryParse(compareMethodText, true, out compareMethod))
            {
                compareMethod = Microsoft.VisualBasic.CompareMethod.Text;
            }
            return Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(text, pattern, compareMethod);
        }
    }
}
