/*
 * Declares an internal class with no members, so it stores and computes nothing.
 */
using System.Security.Principal;
using Talmerex.VisualGuard.Security.CraftSystem.controller;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.entity;

class VGPrincipalTransfer
{
}
