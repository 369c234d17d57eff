/*
 * Holds one profile value with its id, owning attribute id and last change time; Value and
 * ValueImage are untyped object, so callers must cast.
 */
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
    public class VGCommonProfileValueItem
    {
        public VGCommonProfileValueItem() { }

        public string Name { get; set; }

        public Guid Id { get; set;}

        public object Value { get; set; }

        public object ValueImage { get; set; }

        public Guid ProfileAttributeId { get; set; }

        public DateTime LastModification { get; set; }
    }
}
