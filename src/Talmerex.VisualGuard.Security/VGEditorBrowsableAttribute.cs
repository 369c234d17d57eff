/*
 * Attribute that carries one browsable state and can be placed on any target. The parameterless
 * form uses Always, and two instances are equal exactly when their states match.
 */
using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Tells the VisualGuard tools whether a member, type or assembly is offered for securing.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class VGEditorBrowsableAttribute : Attribute
    {
        public VGEditorBrowsableAttribute()
            : this(VGEditorBrowsableState.Always)
        {
        }

        public VGEditorBrowsableAttribute(VGEditorBrowsableState state)
        {
            State = state;
        }

        public VGEditorBrowsableState State { get; }

        /// <summary>
        /// Null or an object of another type is never equal, and GetHashCode uses the same State,
        /// so equal instances hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is VGEditorBrowsableAttribute other && other.State == State;
        }

        public override int GetHashCode()
        {
            return State.GetHashCode();
        }
    }
}
