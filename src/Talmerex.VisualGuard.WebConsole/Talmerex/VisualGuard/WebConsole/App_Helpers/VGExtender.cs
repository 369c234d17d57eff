/*
 * String and controller extension helpers for the web console.
 */
using System.Web.Mvc;
using Talmerex.VisualGuard.WebConsole.Engine.Cache;

namespace Talmerex.VisualGuard.WebConsole.App_Helpers
{
    public static class VGExtender
    {
        /// <summary>
        /// Strings shorter than trimLength come back unchanged. Otherwise the first trimLength-1
        /// characters are kept and ".." is added, so "abcdef" with 4 gives "abc..".
        /// </summary>
        public static string TrimString(this string value, int trimLength)
        {
            var str = value;
            if (str.Length < trimLength)
            {
                return str;
            }
            return str.Substring(0,trimLength-1)+"..";
        }
        /// <summary>
        /// Ignores the controller and returns VGLocalMemoryCache.GetInstance().
        /// </summary>
        public static VGLocalMemoryCache Cache(this Controller controller)
        {
            return VGLocalMemoryCache.GetInstance();
        }
    }
}
