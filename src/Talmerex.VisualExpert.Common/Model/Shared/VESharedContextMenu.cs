/*
 * Context-menu actions on shared items, numbered 1 to 8, so the default value 0 matches no member.
 */
namespace Talmerex.VisualExpert.Common.Model.Shared;

public enum VESharedContextMenu
{
    CopyLink = 1,
    Open = 2,
    Share = 3,
    Rename = 4,
    Favorite = 5,
    MovetoTrash = 6,
    Delete = 7,
    Restore = 8
}
