/*
 * Data shape for an application record: a Guid id, several descriptive and type strings, and a
 * collection of per-application profile values, each documented for the Swagger schema.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
    [SwaggerSchema("VGApplicationItem", Description = "Represents an application item")]
    public class VGApplicationItem
    {
        public VGApplicationItem()
        {
            // The list is created here because the property has no setter, so it is never null
            // after construction and callers add to it rather than replace it.
            ProfileValueItems = new List<VGApplicationProfileValueItem>();
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string SecuredAssemblyPath { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// The selection modes and type strings are free text, and nothing in this class checks
        /// their values.
        /// </summary>
        public string GroupSelectionMode { get; set; }
        public string RoleSelectionMode { get; set; }
        public string ApplicationType { get; set; }
        public string FrameworkType { get; set; }

        [SwaggerSchema("ProfileValues", Description = "List of profile values for application")]
        public List<VGApplicationProfileValueItem> ProfileValueItems { get; }
    }
}
