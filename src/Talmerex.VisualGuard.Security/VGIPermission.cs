/*
 * Read-only permission contract: ids, names, description, attributes, and a string indexer that
 * returns an object value by name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    public interface VGIPermission
    {
        VGPermissionAttributeCollection Attributes { get; }
        Guid Id { get; }
        Guid IdOrOriginalId { get; }
        string Name { get; }
        string FullName { get; }
        string Description { get; }
        object this[string name] { get; }
        Guid OriginalId { get; }
    }
}
