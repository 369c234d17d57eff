/*
 * Contract for a loaded application: its name, paths, type, framework and language, plus editing,
 * checking and duplicating a granted action under a permission, and listing security actions.
 * VGPermission here is the Membership type through the alias, not a type from the Permission
 * namespace that is also imported. It reports modification and disposal, has a Disposed event, and
 * exposes Dispose(bool) publicly beside IDisposable.Dispose.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.Runtime;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationLoader;

public interface VGIApplicationLoader
    : IDisposable
{
    string ApplicationName { get; }
    string SecuredApplicationFilePath { get; }
    string OtherFilesPath { get; }
    VGApplicationType ApplicationType { get; }
    VGApplicationFrameworkType FrameworkType { get; }
    VGLanguages GetApplicationLanguage();

    VGGrantedAction EditAction(VGGrantedAction action, VGPermission permission, VGLanguages language);
    string CheckAction(VGGrantedAction action, VGPermission permission);
    VGGrantedAction DuplicateAction(VGGrantedAction action, VGPermission permission);


    IDictionary<string, string> GetSecurityActionList();

    bool IsApplicationModified { get; }
    bool IsDisposed { get; }
    void Dispose(bool disposing);
    void UnloadResourcesIfAnyWhileUnloadingDomain();
    void SetApplicatioNameInDomain(string applicationName);
    event EventHandler Disposed;
}
