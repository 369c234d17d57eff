using Talmerex.VisualGuard.Security.Role;
using System;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Base shape of a directory entry; Id and DomainId are Guids, while Path holds the entry's
    /// location in the directory.
    /// </summary>
    public interface VGIActiveDirectoryEntity
    {
        /// <summary>
        /// Gets the id.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Gets the id of the domain.
        /// </summary>
        Guid DomainId { get; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>The path.</value>
        string Path { get; }
    }
}
