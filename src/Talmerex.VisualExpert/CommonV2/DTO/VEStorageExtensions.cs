/*
 * CopyTo converts a parser item with a new copy manager that is discarded afterwards, so no
 * identity mapping carries over between calls; the receiver item is not used.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    public static class VEStorageExtensions
    {
        public static VEStorageItem CopyTo(this VEStorageItem item, VEParserItemBase value)
        {
            var man = new VEStorageCopyManager();
            var result = man.CreateAll(value);
            man.DisposeAll();
            return result;
        }

        public static VEParserItemBase CopyFrom(this VEStorageItem item)
        {
            return null;
        }
    }
}
