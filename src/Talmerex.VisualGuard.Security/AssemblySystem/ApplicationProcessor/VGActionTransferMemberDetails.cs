using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor
{
    /// <summary>
    /// Description of a member (property, method, event) of a type of a secured application.
    /// </summary>
    [Serializable]
    public class VGActionTransferMemberDetails
    {
        public string MemberName { get; set; }
        public string MemberFullName { get; set; }
        public string MemberDataType { get; set; }
        public VGActionTransferMemberType MemberType { get; set; }
        public VGActionTransferMemberAccess MemberAccess { get; set; }
    }
}
