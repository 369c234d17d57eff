/*
 * Cloneable permission attribute whose name, description, id and value type are read-only, while
 * Value can be set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
    public interface VGIPermissionAttribute : ICloneable
    {
        string Name { get; }
        string Description { get;}
        object Value { get; set; }
        Type ValueType { get; }
        Guid Id { get; }

    }
}
