/*
 * Gives membership code access to the identity modules loaded in the runtime. It lists them,
 * resolves one by name with type checks, rebuilds a credential from serialized XML, and returns UI
 * editors and user images. It also lists and runs the user-targeted actions of a user's module.
 * Most lookups read from the runtime's module manager; Exists reads the runtime's module cache,
 * and actions go through the runtime's module list and craft system. The only state used by the
 * methods is the runtime supplied at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;


namespace Talmerex.VisualGuard.Security.Membership
{
   /// <summary>
   /// Represents an identity module instance.
   /// </summary>
   public class VGIdentityModuleInstance : VGIMembershipInstance
   {
      /// <summary>
      /// Set only by the constructor; every method reaches the module manager, cache, module list
      /// or craft system through it.
      /// </summary>
      private VGSecurityRuntime __runtime;
      DateTime _lastUpdate = DateTime.MinValue;
      /// <summary>
      /// Initializes a new instance of the VGIdentityModuleInstance class.
      /// </summary>
      /// <param name="runtime"></param>
      internal VGIdentityModuleInstance(VGSecurityRuntime runtime)
      {
         __runtime = runtime;
      }

      /// <summary>
      /// Explicit interface implementation, so Runtime is reachable only through a
      /// VGIMembershipInstance reference, not on the class itself.
      /// </summary>
      VGSecurityRuntime VGIMembershipInstance.Runtime
      {
         get { return __runtime; }
      }

      /// <summary>
      /// Gets the VGICredential of the provided string.
      /// The xml message was provided by VGCredentialSerializer.SerializeToString.
      /// </summary>
      /// <param name="vgCredentialData">vg Credential Data</param>
      /// <returns>VGICredential</returns>
      public VGICredential GetVGICredential(string vgCredentialData)
      {
         // Every failure inside this block is traced and turned into a null result rather than an
         // exception. That covers null input, malformed XML, a missing moduleName attribute, an
         // unknown module or a module of the wrong type.
         try
         {
            // Cheap shape check before parsing; text not wrapped in angle brackets skips to the
            // throw below and so ends as null.
            if (vgCredentialData.StartsWith("<") && vgCredentialData.EndsWith(">"))
            {
               XmlDocument xmlDoc = new XmlDocument();
               xmlDoc.LoadXml(vgCredentialData);
               XmlElement element = xmlDoc.DocumentElement;
               string moduleName = element.Attributes["moduleName"].Value;
               if (Exists(moduleName))
               {
                  VGModuleBase module = __runtime.ModuleManager.GetModule(moduleName);
                  if (!(module is VGIdentityModule))
                  {
                     throw new VGInvalidOperationException(string.Format("The module {0} isn't a VGIdentityModule.", moduleName));
                  }
                  if (!(module is VGIIdentityModuleCredentialConvertor))
                  {
                     throw new VGInvalidOperationException(string.Format("The module {0} isn't a VGIIdentityModuleCredentialConvertor.", moduleName));
                  }
                  VGIIdentityModuleCredentialConvertor identityModule = (VGIIdentityModuleCredentialConvertor)module;
                  // Only the inner text of the root's first child reaches the module. For example,
                  // <c moduleName="M"><d>abc</d></c> passes "abc" to module M. A root with no
                  // child makes FirstChild null, which is caught and returns null.
                  VGICredential result = identityModule.CredentialConvertor(element.FirstChild.InnerText);
                  return result;
               }
            }
            // Reached when the shape check fails or Exists finds no cached module of that name.
            throw new VGInvalidOperationException("The module don't support this text.");
         }
         catch (Exception ex)
         {
            VGTrace.TraceException(ex);
            return null;
         }
      }

      /// <summary>
      /// Gets list of identity module names, special modules excluded.
      /// </summary>
      /// <returns></returns>
      public List<string> GetAllIdentityModule()
      {
         VGModuleManager moduleManager = __runtime.ModuleManager;
         List<VGModuleBase> vgModules = moduleManager.GetAllModulesType(VGModuleType.Identity);
         List<string> moduleNames = new List<string>();
         foreach (VGModuleBase vgModule in vgModules)
         {
            // The cast assumes every module of Identity type implements VGIIdentityModule; an
            // invalid cast is not caught here. Special modules are skipped.
            if (((VGIIdentityModule)vgModule).IsSpecialModule)
               continue;
            moduleNames.Add(vgModule.ModuleName);
         }
         return moduleNames;
      }

      /// <summary>
      /// Gets list of identity module supporting specified custom control kind.
      /// </summary>
      /// <param name="kind">Custom control kind (e.g. winform or webform)</param>
      /// <returns></returns>
      public List<string> GetAllSupportedCustomIdentityModulesForAuthentication(VGCustomUserControlKind kind)
      {
         List<VGIdentityModule> vgModules = GetAllCustomIdentityModules();
         // Safe to mutate, since GetAllCustomIdentityModules builds a new list on each call with
         // FindAll.
         vgModules.RemoveAll(x => !x.HasSupportedAuthenticationControl(kind));

         return vgModules.ConvertAll(identityModule => identityModule.Name);
      }

      /// <summary>
      /// Gets list of identity module.
      /// </summary>
      /// <returns></returns>
      public List<string> GetAllCustomIdentityModule()
      {
         List<VGIdentityModule> vgModules = GetAllCustomIdentityModules();
         return vgModules.ConvertAll(identityModule => identityModule.Name);
      }

      /// <summary>
      /// Gets list of custom identity modules.
      /// </summary>
      /// <returns></returns>
      public List<VGIdentityModule> GetAllCustomIdentityModules()
      {
         VGModuleManager moduleManager = __runtime.ModuleManager;
         List<VGModuleBase> vgModules = moduleManager.GetAllCustomModulesType(VGModuleType.Identity);

         // A custom Identity-type module that is not a VGIdentityModule makes this cast throw
         // InvalidCastException.
         List<VGIdentityModule> identities = vgModules.ConvertAll(moduleBase => (VGIdentityModule)moduleBase);
         // Keeps only modules whose IsVGModule flag is false.
         List<VGIdentityModule> modules = identities.FindAll(identity => !identity.IsVGModule);
         return modules;
      }

      /// <summary>
      /// Gets user image.
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="moduleName"></param>
      /// <param name="isAdministrator"></param>
      /// <returns></returns>
      public Icon GetUserImage(VGIPrincipalInformation principal, string moduleName, bool isAdministrator)
      {
         // GetIdentityModule throws rather than returning null, so module is always set when
         // GetImage is called.
         VGIdentityModule module = GetIdentityModule(moduleName);
         return module.GetImage(principal, isAdministrator);
      }

      /// <summary>
      /// Gets the user creator editor.
      /// </summary>
      /// <param name="moduleName">Name of the module.</param>
      /// <param name="kind">The Kind.</param>
      /// <returns></returns>
      public object GetUserCreatorEditor(string moduleName, VGCustomUserControlKind kind)
      {
         VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");

         var myModule = GetIdentityModule(moduleName);

         // The capability check comes before the switch. A module that reports support for a kind
         // must also implement the matching authenticator UI provider interface, or the cast below
         // throws InvalidCastException.
         if (!myModule.HasSupportedUserCreatorEditorControl(kind))
         {
            throw new InvalidOperationException("This module is not implement VGIIdentityModuleUserCreatorEditor Interface");
         }

         switch (kind)
         {
            case VGCustomUserControlKind.Winform:
               VGIIdentityModuleUserAuthenticatorUIWinProvider myUserAuthenticatorWinform = (VGIIdentityModuleUserAuthenticatorUIWinProvider)myModule;
               return myUserAuthenticatorWinform.GetAuthenticatorControlForWinForm();

            case VGCustomUserControlKind.Webform:
               VGIIdentityModuleUserAuthenticatorUIWebProvider myUserAuthenticatorWebform = (VGIIdentityModuleUserAuthenticatorUIWebProvider)myModule;
               return myUserAuthenticatorWebform.GetAuthenticatorControlForWebForm();

            default:
               // Any kind other than Winform or Webform ends here.
               throw new InvalidOperationException("Could not find valid VGCustomUserControlKind.");
         }
      }

      /// <summary>
      /// Gets the identity module.
      /// </summary>
      /// <param name="moduleName">Name of the module.</param>
      /// <returns></returns>
      public VGIdentityModule GetIdentityModule(string moduleName)
      {
         VGModuleManager moduleManager = __runtime.ModuleManager;
         VGModuleBase myModuleBase = moduleManager.GetModule(moduleName);
         // Three checks run in order: presence, the ModuleType property, then the runtime type.
         // Each throw goes through VGTrace.TraceException, which returns the exception so it is
         // traced and thrown in one statement.
         if (myModuleBase == null)
         {
            throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("The '{0}' module can't be found. (Maybe the module need to be upgraded). ", moduleName)));
         }
         if (myModuleBase.ModuleType != VGModuleType.Identity)
         {
            throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("This '{0}' module is not an identity module (Check by a property)", moduleName)));
         }
         if (!(myModuleBase is VGIdentityModule))
         {
            throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("This '{0}' module is not an identity module (Check by a interface)", moduleName)));
         }

         // The checks above guarantee this cast cannot fail.
         VGIdentityModule myIdentityModule = (VGIdentityModule)myModuleBase;
         return myIdentityModule;
      }

      /// <summary>
      /// Indicate if module exists.
      /// </summary>
      /// <param name="moduleName"></param>
      /// <returns>true if exists</returns>
      public bool Exists(string moduleName)
      {
         VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");
         // Answers from the runtime's module cache keyed by name, not from the module manager that
         // GetIdentityModule queries.
         return __runtime.Cache.Module.KeyExist(moduleName);
      }

      /// <summary>
      /// Gets the user-targeted actions of the identity module of the specified user.
      /// </summary> 
      /// <param name="user"></param>
      /// <returns>list of VGModuleAction</returns>
      public List<VGModuleAction> GetActions(VGMembershipUser user)
      {
         VGArgumentValidation.CheckForNullReference(user, "user");
         // Actions are looked up by the identity module name stored on the user's principal.
         List<VGModuleAction> actions = __runtime.Modules._GetAllActions(user.Principal.IdentityModuleName);
         if (actions.Count == 0)
            return actions;

         // Keeps only actions targeting a user, which is the only target ExecuteAction accepts.
         return actions.FindAll(X => X.Target == VGCustomModuleTarget.User);
      }

      /// <summary>
      /// Executes module action.
      /// </summary> 
      /// <param name="moduleAction">The moduleAction</param>
      /// <param name="user">The user</param>
      /// <returns>VGModuleAction</returns>
      public VGModuleAction ExecuteAction(VGModuleAction moduleAction, VGMembershipUser user)
      {
         VGArgumentValidation.CheckForNullReference(moduleAction, "moduleAction");
         VGArgumentValidation.CheckForNullReference(user, "user");
         // Rejects any action whose target is not User, even when it comes from the same module.
         if (moduleAction.Target != VGCustomModuleTarget.User)
         {
            throw new VGInvalidOperationException("This action is not module action.");
         }

         // The user's principal is attached to the action before the craft system runs it. The
         // action returned by the craft system is what the caller receives.
         moduleAction.RuntimeToModule = user.Principal;
         return __runtime.CraftSystem.MakeCustomModuleAction(moduleAction);
      }
   }
}
