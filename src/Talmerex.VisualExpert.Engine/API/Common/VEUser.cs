/*
 * Builds a serializable view of one user for a user-management screen, combining the user's own
 * permission flags with what the viewing user may do to that user. The constructor reads the
 * stored permissions from the user's DataObject. It derives the Enable and Show flags from the
 * current user's permissions and from the target's status and type. Only members tagged with
 * ProtoMember belong to the protobuf contract, so the derived flags, status, type and Permissions
 * are left out of it. ConvertToUserData turns the editable flags back into a UserData record
 * paired with the supplied tokens.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using static Talmerex.VisualExpert.Engine.ADO.User;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.API.Common;

[ProtoContract]
public class VEUser : CommonModelBase
{
    public VEUser(User user, User currentUser, bool defultPermission = false)
    {
        UserId = user.Id;
        UserName = user.UserName;
        UserStatus = user.UserStatus;
        UserType = user.UserType;
        // When a user has no DataObject, each of the six stored permissions falls back to
        // defultPermission rather than to false.
        CanCreateProject = user.DataObject?.CanCreateProject ?? defultPermission;
        CanApproveUser = user.DataObject?.CanApproveUser ?? defultPermission;
        CanRejectUser = user.DataObject?.CanRejectUser ?? defultPermission;
        CanDeleteUser = user.DataObject?.CanDeleteUser ?? defultPermission;
        CanChangeRepoSettings = user.DataObject?.CanChangeRepoSettings ?? defultPermission;
        FullAccessControl = user.DataObject?.FullAccessControl ?? defultPermission;

        //Permission
        IsCurrentUser = user.Id == currentUser.Id;
        // A user never gets actions on their own row. Example: a current user who may approve and
        // reject, viewing another Pending user, gets EnableApprove and EnableReject set to true
        // but EnableDelete set to false, because Pending users cannot be deleted.
        EnableApprove = !IsCurrentUser && (currentUser.DataObject?.CanApproveUser ?? defultPermission) &&
                        UserStatus != VEUserStatus.Approved;
        EnableReject = !IsCurrentUser && (currentUser.DataObject?.CanRejectUser ?? defultPermission) &&
                       UserStatus == VEUserStatus.Pending;
        EnableDelete = !IsCurrentUser && (currentUser.DataObject?.CanDeleteUser ?? defultPermission) &&
                       UserStatus != VEUserStatus.Pending && UserStatus != VEUserStatus.Anonymous &&
                       UserType != VEUserType.Anonymous;
        // Project permissions are shown only for Approved users.
        ShowProjectPermission = UserStatus == VEUserStatus.Approved;
    }
    
    [ProtoMember(1)]
    public string UserName { get; set; }
    [ProtoMember(2)]
    public int UserId { get; set; }
    
    [ProtoMember(3)]
    public bool CanCreateProject { get => canCreateProject; set { canCreateProject = value;  OnPropertyChanged(nameof(CanCreateProject)); } }
    [ProtoMember(4)]
    public bool CanApproveUser { get => canApproveUser; set { canApproveUser = value;  OnPropertyChanged(nameof(CanApproveUser)); } }
    [ProtoMember(5)]
    public bool CanRejectUser { get => canRejectUser; set { canRejectUser = value; OnPropertyChanged(nameof(CanRejectUser)); } }
    [ProtoMember(6)]
    public bool CanDeleteUser { get => canDeleteUser; set { canDeleteUser = value; OnPropertyChanged(nameof(CanDeleteUser)); } }
    [ProtoMember(7)]
    public bool CanChangeRepoSettings { get => canChangeRepoSettings; set { canChangeRepoSettings = value; OnPropertyChanged(nameof(CanChangeRepoSettings)); } }
    [ProtoMember(8)]
    public bool FullAccessControl { get => fullAccessControl; set { fullAccessControl = value; OnPropertyChanged(nameof(FullAccessControl)); } }
    
    private bool canCreateProject;
    private bool canApproveUser;
    private bool canRejectUser;
    private bool canDeleteUser;
    private bool canChangeRepoSettings;
    private bool fullAccessControl;
    private bool isAnonymousUser;

    public bool IsCurrentUser { get; set; }
    public bool EnableApprove { get; set; }
    public bool EnableReject { get; set; }
    public bool EnableDelete { get; set; }
    public bool ShowProjectPermission { get; set; }

    public VEUserStatus UserStatus { get; set; }
    public VEUserType UserType { get; set; }
    public List<VEProjectPermission> Permissions { get; set; }

    /// <summary>
    /// Copies the id, the name and the six permission flags; status, type and Permissions are not
    /// carried into the result.
    /// </summary>
    public UserData ConvertToUserData(List<UserSecureToken> secureTokens)
    {
        return new UserData
        {
            UserId = UserId,
            UserName = UserName,
            CanCreateProject = CanCreateProject,
            CanApproveUser = CanApproveUser,
            CanRejectUser = CanRejectUser,
            CanDeleteUser = CanDeleteUser,
            CanChangeRepoSettings = CanChangeRepoSettings,
            FullAccessControl = FullAccessControl,
            SecureTokens = secureTokens
        };
    }
    
    /// <summary>
    /// Depends only on UserType, so a user whose status is Anonymous but whose type is not is not
    /// reported as anonymous here.
    /// </summary>
    public bool IsAnonymousUser => UserType == VEUserType.Anonymous;
}
