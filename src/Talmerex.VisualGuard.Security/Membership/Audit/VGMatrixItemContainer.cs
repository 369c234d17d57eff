/*
 * Read-only holder pairing an id and a name with a VGMatrixItemType for VGIMatrixSupported
 * consumers. The type field starts as None, but the constructor always overwrites it.
 */
namespace Talmerex.VisualGuard.Security.Membership.Audit
{
    internal sealed class VGMatrixItemContainer : VGIMatrixSupported
    {
        private string _id;
        private string _name;
        private VGMatrixItemType _type = VGMatrixItemType.None;

        public VGMatrixItemContainer(string id, string name, VGMatrixItemType type)
        {
            _id = id;
            _name = name;
            _type = type;
        }

        public string Id => _id;


        public string Name => _name;


        public VGMatrixItemType Type => _type;
    }
}
