using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>Edition of the product the assembly belongs to.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed class VGEditionAttribute : Attribute
    {
        public VGEditionAttribute(string edition)
        {
            Edition = edition;
        }

        public string Edition { get; private set; }
    }
}
