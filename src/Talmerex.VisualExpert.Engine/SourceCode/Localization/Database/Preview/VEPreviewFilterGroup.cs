/*
 * Names a group of filter results and reports itself as a GroupFilter, which makes the base class
 * merge this node's children specially when a parent computes its objects.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview
{
    /// <summary>
    /// Node under DatabaseProjectNode
    /// Represent a Group of Filter ([FILTER:xxxx])
    /// </summary>
    public class VEPreviewFilterGroup : VEPreviewBase
    {
        private string _name;

        public VEPreviewFilterGroup(string nameOfGroup, List<VEPreviewFilterResult> filters)
        {
            _name = nameOfGroup;

            // Copies into a new list, so later changes to the caller's list leave the group
            // unchanged; a null list throws.
            this.SubPreviewFilter = new List<VEPreviewBase>(filters);
        }

        /// <see cref="VEPreviewBase.Name"/>
        public override string Name
        {
            get { return this._name; }
        }
        /// <see cref="VEPreviewBase.PreviewType"/>
        public override VEPreviewType PreviewType
        {
            get { return VEPreviewType.GroupFilter; }
        }
    }
}
