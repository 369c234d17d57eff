using Talmerex.VisualExpert.Engine.Repository.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.Engine.SourceCode
{
    /// <summary>
    /// Contains all available Encoding of the plateform to build serialize shortcut to get VEEncoding with CodePageId
    /// </summary>
    public class VEEncodingManager
    {
        private static Dictionary<Int32, Encoding> _encoding = new Dictionary<Int32, Encoding>();

        static VEEncodingManager()
        {
            foreach (var encodingInfo in Encoding.GetEncodings())
            {
                var encoding = encodingInfo.GetEncoding();
                _encoding.Add(encoding.CodePage, encoding);
            }
        }

        public static bool Contains(Int32 codePage)
        {
            return _encoding.ContainsKey(codePage);
        }

        public static Encoding Get(Int32 codePage)
        {
            return _encoding[codePage];
        }
    }
}
