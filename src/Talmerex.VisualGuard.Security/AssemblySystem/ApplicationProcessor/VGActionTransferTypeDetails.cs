using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor
{
    /// <summary>
    /// Description of a type of a secured application, read from its assembly and sent to the
    /// permission designer.
    /// </summary>
    [Serializable]
    public class VGActionTransferTypeDetails
    {
        public string TypeName { get; set; }
        public string TypeFullName { get; set; }
        public string TypeAssemblyQualifiedName { get; set; }
        public string Namespace { get; set; }
        public string BaseTypeFullName { get; set; }
        public string AssemblyName { get; set; }
        public string AssemblyLocation { get; set; }
    }
}
