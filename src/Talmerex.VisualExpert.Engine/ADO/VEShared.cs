/*
 * Models a share and its two link tables: the items it includes and the users it is shared with.
 * VEShared stores type, scope, role and status as integers with enum casts, along with copies of
 * the project and analysis names. Many NotMapped members hold per-viewer details such as the
 * current user's role, favourite flag and who shared it; they are not stored on this row and keep
 * their defaults until other code sets them. Each map row points back to its VEShared through
 * VESharedId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEShared
    {
        [NotMapped] public VESharedType SharedType => (VESharedType)this.SharedTypeEnum;

        [NotMapped] public VESharedScope SharedScope => (VESharedScope)this.SharedScopeEnum;
        
        [NotMapped] public VESharedRole SharedScopeRole => (VESharedRole)this.SharedScopeRoleEnum;
        
        /// <summary>
        /// SharedData starts as an empty list while Items and ItemLocationContainers start null, so
        /// readers must check those two before use.
        /// </summary>
        [NotMapped] public List<VESharedData> SharedData { get; set; } = new List<VESharedData>();
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// AnalyseId and ProjectId are both optional; ProjectName and AnalyseName are stored as
        /// plain columns, not read through a navigation.
        /// </summary>
        public int? AnalyseId { get; set; }
        public int? ProjectId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        
        [NotMapped] public List<VEItemUI> Items { get; set; }
        public int OwnerId { get; set; }
        public int SharedTypeEnum { get; set; }
        public Guid UniqueId { get; set; }
        public string UrlSlug { get; set; }
        public int? VEDiscussionThreadId { get; set; }

        public int SharedScopeEnum { get; set; }

        public int SharedScopeRoleEnum { get; set; }

        /// <summary>
        /// Per-viewer values: not stored, so they stay zero, false or null until assigned.
        /// </summary>
        [NotMapped] public VESharedRole CurrentUserSharedRole { get; set; }

        public string LocationHash { get; set; }

        [NotMapped] public DateTime? LastOpened { get; set; }

        [NotMapped] public int SharedUserCount { get; set; }
        
        [NotMapped] public bool IsFavourite { get; set; }
        
        [NotMapped] public int SharedByUserId { get; set; }
        
        [NotMapped] public string SharedByUserName { get; set; }
        
        [NotMapped] public VEUserType SharedByUserType { get; set; }
        
        [NotMapped] public DateTime SharedOn { get; set; }
        
        public byte[] InternalData { get; set; }
        public int ViewCount { get; set; }

        public int SharedStatusEnum { get; set; }
        
        [NotMapped] public VESharedStatus SharedStatus => (VESharedStatus)this.SharedStatusEnum;

        public string ProjectName { get; set; }

        public string AnalyseName { get; set; }
        
        [NotMapped] public string OwnerName { get; set; } 
        public virtual ICollection<VESharedVEItemMap> VESharedVEItemMaps { get; set; } = new List<VESharedVEItemMap>();

        public virtual ICollection<VESharedVEUserMap> VESharedVEUserMaps { get; set; } = new List<VESharedVEUserMap>();
        
        [NotMapped] public List<VEItemUI> ItemLocationContainers { get; set; }
    }

    /// <summary>
    /// One row per item in a share; it declares no Id of its own and names the item by the VEItemId
    /// and VEItemParserId strings within AnalysisId.
    /// </summary>
    public class VESharedVEItemMap
    {
        [NotMapped] public VEDisplayIconType DisplayIcon => (VEDisplayIconType)this.DisplayIconTypeEnum;
        public int VESharedId { get; set; }
        public string VEItemId { get; set; }
        public string VEItemParserId { get; set; }
        public int AnalysisId { get; set; }
        public string Name { get; set; }

        public int DisplayIconTypeEnum { get; set; }
        public virtual VEShared VEShared { get; set; }
    }
    
    public class VESharedVEUserMap
    {
        /// <summary>
        /// SharedRoleEnum is the stored role; SharedRole casts it without checking.
        /// </summary>
        [NotMapped] public VESharedRole SharedRole => (VESharedRole)this.SharedRoleEnum;
        public int Id { get; set; }
        public int VESharedId { get; set; }
        public int UserId { get; set; }
        public int SharedRoleEnum { get; set; }
        public bool IsFavorite { get; set; }
        public int SharedByUserId { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public DateTime? LastOpened { get; set; }
        
        /// <summary>
        /// NotMapped, so the data layer does not load this user from UserId; it stays null until
        /// assigned.
        /// </summary>
        [NotMapped] public User User { get; set; }
        public virtual VEShared VEShared { get; set; }
    }
}
