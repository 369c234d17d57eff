using System;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Marks a class handled by the object controller under a fixed id (a Guid in text form).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class VGIObjectControllerAttribute : Attribute
    {
        public VGIObjectControllerAttribute(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; private set; }
    }
}
