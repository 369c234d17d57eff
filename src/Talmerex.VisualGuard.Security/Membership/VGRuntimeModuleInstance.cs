using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.RuntimeModule;
using Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
  public class VGRuntimeModuleInstance : VGIMembershipInstance
  {
    #region Properties

    private VGSecurityRuntime __runtime;
    VGSecurityRuntime VGIMembershipInstance.Runtime
    {
      get { return __runtime; }
    }

    #endregion

    #region Attributs

    DateTime _lastUpdate = DateTime.MinValue;

    #endregion

    #region Constructors

    internal VGRuntimeModuleInstance( VGSecurityRuntime runtime )
    {
      __runtime = runtime;
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Runs only while the cache holds no module map; once a map is stored, later calls return at
    /// once and never reload modules.
    /// </summary>
    internal void Initialiaze()
    {
      if( __runtime.Cache.VGRuntimeModules != null )
        return;

      List<VGModuleBase> runtimeMCustModules = __runtime.ModuleManager.GetAllCustomModulesType( VGModuleType.Runtime );
      List<VGRuntimeModule> runtimeModules = runtimeMCustModules.ConvertAll( X => ( VGRuntimeModule )X );

      // Each module runs in its own try, so an exception from one module is traced and the
      // modules after it in the list are still initialised.
      foreach( VGRuntimeModule module in runtimeModules )
      {
        try
        {
          module.InitializeRuntimeModule();
        }
        catch( Exception e )
        {
          VGTrace.TraceException( e );
        }
      }


      // Groups modules by feature interface; at present only VGIRuntimeModuleOverridePermissions
      // is collected.
      Dictionary<Type, List<VGRuntimeModule>> modulesWithFeature = new Dictionary<Type, List<VGRuntimeModule>>();
      foreach( VGRuntimeModule runtimeModule in runtimeModules )
      {
        if( runtimeModule is VGIRuntimeModuleOverridePermissions )
        {
          if( !modulesWithFeature.ContainsKey( typeof( VGIRuntimeModuleOverridePermissions ) ) )
          {
            modulesWithFeature.Add( typeof( VGIRuntimeModuleOverridePermissions ),
              new List<VGRuntimeModule>() );
          }
          modulesWithFeature[typeof( VGIRuntimeModuleOverridePermissions )].Add( runtimeModule );
        }
      }

      // With no matching module the cache stays null, so the next call to this method loads and
      // initialises the modules again.
      if( 0 < modulesWithFeature.Count )
      {
        __runtime.Cache.VGRuntimeModules = modulesWithFeature;
      }
    }

    /// <summary>
    /// Reads the map cached by a prior Initialiaze call; with no map stored an empty list is
    /// returned.
    /// </summary>
    internal List<T> GetModules<T>() where T : VGIRuntimeModuleFeature
    {

      Type type = typeof( T );
      if( __runtime.Cache.VGRuntimeModules != null && __runtime.Cache.VGRuntimeModules.ContainsKey( type ) )
      {
        // The cast through object lets a stored VGRuntimeModule convert to the feature interface
        // T.
        return __runtime.Cache.VGRuntimeModules[type].ConvertAll( X => ( T )( object )X );
      }
      else
        return new List<T>();
    }

    /// <summary>
    /// Return the list of static <see cref="VGRuntimeModule"/> modules names.
    /// </summary>
    public List<String> GetAllRuntimeModuleNames()
    {

      VGModuleManager mgr = __runtime.ModuleManager;

      List<VGModuleBase> modules = mgr.GetAllModulesType( VGModuleType.Runtime );
      List<String> res = new List<string>( );

      foreach( VGModuleBase item in modules )
      {
        // Special modules are skipped before internal ones; both kinds are left out of the result.
        if( ( ( VGIRuntimeModule )item ).IsSpecialModule )
          // Special modules have to be strictly internals.
          continue;
        
        if( ( ( VGIRuntimeModule )item ).IsInternalModule )
          continue;

        res.Add( item.ModuleName );
      }

      return res;
    }

    /// <summary>
    /// Return the list of all public <see cref="VGRuntimeModule"/> modules.
    /// </summary>
    /// <returns>List of all installed modules that are neither internal nor special.</returns>
    public List<VGRuntimeModule> GetAllRuntimeModules()
    {
      VGModuleManager mgr = __runtime.ModuleManager;

      List<VGModuleBase> modules = mgr.GetAllModulesType( VGModuleType.Runtime );
      List<VGRuntimeModule> allModules = modules.ConvertAll( x => ( VGRuntimeModule )x );

      // Applies the same filter as GetAllRuntimeModuleNames, returning the modules rather than
      // their names.
      List<VGRuntimeModule> publicModules = allModules.FindAll(x => !x.IsInternalModule && !x.IsSpecialModule );

      return publicModules;
    }

    /// <summary>
    /// Return a runtime modules available according its name.
    /// </summary>
    /// <param name="moduleName">the runtime module name requested.</param>
    public VGRuntimeModule GetRuntimeModule( string moduleName )
    {
      VGModuleManager mgr = __runtime.ModuleManager;

      List<VGModuleBase> modules = mgr.GetAllModulesType( VGModuleType.Runtime );
      // Matches the name exactly and case-sensitively, across internal and special modules too;
      // with no match the result is null.
      VGModuleBase attr = modules.Find( x => x.ModuleName == moduleName );

      return ( VGRuntimeModule )( VGIRuntimeModule )attr;
    }


    #endregion
  }
}
