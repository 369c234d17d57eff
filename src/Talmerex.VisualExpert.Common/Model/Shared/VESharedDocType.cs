/*
 * Categories of shared documents, with All at 0 as the default value.
 */
namespace Talmerex.VisualExpert.Common.Model.Shared;

public enum VESharedDocType
{
    All = 0,
    Project = 1,
    My = 2,
    SharedWithMe = 3,
    Favorites = 4,
    Trash = 5
}
