/*
 * Maps a VGGroup to an editable view model and back. The constructor copies the group's fields and
 * derives tree and display values, and ToVGObject writes part of them back onto a VGGroup.
 * ParentGroups holds the drop-down choices for the parent, and the chosen id is kept in
 * SelectedParentGroupId.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Group
{
    public class GroupModel : VGEntityBase
    {
        private VGGroup _vgGroup;
        private List<SelectListItem> _parentGroups = new List<SelectListItem>();

        public GroupModel() { }

        /// <summary>
        /// Passes the group's Id, Name and LastModificationLT to the base constructor. vgGroup must
        /// not be null.
        /// </summary>
        public GroupModel(VGGroup vgGroup) : base(vgGroup.Id, vgGroup.Name, vgGroup.LastModificationLT)
        {
            _vgGroup = vgGroup;

            IsMultiUserProfileSupported = vgGroup.IsMultiUserProfileSupported;
            IsContextual = vgGroup.IsContextual;
            DisplayName = vgGroup.DisplayName;
            FriendlyName = vgGroup.FriendlyName;
            Data1 = vgGroup.Data1;
            Data2 = vgGroup.Data2;
            Data3 = vgGroup.Data3;
            ParentId = vgGroup.ParentId;
            Description = vgGroup.Description;
            TreeNodeId = vgGroup.Id.ToString();

            // TopLevelGroupId is set to the direct parent's id as text, or to Guid.Empty as text
            // for a group with no parent. It is not the id of the topmost ancestor.
            if (Guid.Empty == vgGroup.ParentId)
            {
                TopLevelGroupId = Guid.Empty.ToString();
            }
            else
            {
                TopLevelGroupId = vgGroup.ParentId.ToString();
            }

            // GroupName starts as the base Name. ToVGObject writes GroupName, not Name, back as
            // the group's name, so edits must go to GroupName.
            GroupName = Name;
            LastModificationDate = vgGroup.LastModificationLT;
            ImageUrl = "Group2.png";
        }

        public string GroupName { get; set; }

        public bool CanUpdateParentGroup { get; set; }

        public DateTime LastModificationDate { get; set; }

        public string TreeNodeId { get; set; }

        public string TopLevelGroupId { get; set; }

        public VGGroup VGGroup
        {
            get
            {
                return _vgGroup;
            }
            set
            {
                _vgGroup = value;
            }
        }

        public bool IsMultiUserProfileSupported { get; set; }

        public bool IsContextual { get; set; }

        public string DisplayName { get; set; }

        public string FriendlyName { get; set; }

        public string Data1 { get; set; }

        public string Data2 { get; set; }

        public string Data3 { get; set; }

        public Guid ParentId { get; set; }

        public string ImageUrl { get; set; }

        public string Description { get; set; }

        public bool HasItems { get; set; }

        public List<SelectListItem> ParentGroups
        {
            get
            {
                return _parentGroups;
            }
            set
            {
                _parentGroups = value;
            }
        }

        public Guid SelectedParentGroupId { get; set; }

        public bool IsMultiUserProfileSupportedInRepository { get; set; }

        public Int32 ProfileAttributeCount { get; set; }

        /// <summary>
        /// vgObject must be a VGGroup, or the as casts yield null and the assignments throw. A null
        /// or empty Description is saved as empty. This override writes Data1 to Data3,
        /// Description, IsContextual, IsMultiUserProfileSupported and the name, but not
        /// DisplayName, FriendlyName or ParentId.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            base.ToVGObject(vgObject);
            (vgObject as VGGroup).Data1 = Data1;
            (vgObject as VGGroup).Data2 = Data2;
            (vgObject as VGGroup).Data3 = Data3;
            (vgObject as VGGroup).Description = string.IsNullOrEmpty(Description) ? string.Empty : Description;
            var group = vgObject as VGGroup;
            group.IsContextual = IsContextual; 
            group.IsMultiUserProfileSupported = IsMultiUserProfileSupported;
            group.Name = GroupName;
        }
    }
}
