/*
 * Share scopes numbered from 1, so the default value 0 matches no member.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VESharedScope
{
    Restricted = 1,
    ProjectUsers = 2,
    Anyone = 3,
}
