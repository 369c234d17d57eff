/*
 * Holds one process-wide provider that maps a framework type to the assembly-qualified name of an
 * execution engine. It loads that type through a cached Type.GetType and creates it with
 * Activator, passing the principal, the error handler and two flags. InitializeExecutionEngine
 * creates engines under _lock and turns every failure into a traced null result. ExecutionEngine
 * reads the static _engine field and throws while it is null.
 */
using System;

using System.Collections;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    [Serializable]
    public sealed class VGExecutionEngineProvider
    {
        #region locales variables

        /// <summary>
        /// Set only after an engine instance is created. The early return needs both this flag and
        /// _engine to be set.
        /// </summary>
        private static bool _init = false;

        /// <summary>
        /// Maps assembly-qualified names to loaded types; only successful loads are stored.
        /// </summary>
        private static Dictionary<string, Type> _typeCache = null;

        private static readonly object _lock;

        private static readonly VGExecutionEngineProvider
            _current = new VGExecutionEngineProvider ();

        private static VGIExecutionEngine
            _engine = null;

        #endregion // locales variables

        private string ClassName
        {
            get { return "VGExecutionEngineProvider"; }
        }

        // -----------------------------------------------------

        #region public propety

        internal static VGExecutionEngineProvider Current
        {
            get { return _current; }
        }

        /// <summary>
        /// Gets the initialized execution engine.
        /// </summary>
        internal static VGIExecutionEngine ExecutionEngine
        {
            get
            {
                // Until an engine has been stored this throws instead of returning null, so
                // callers must not read it earlier.
                if ( _engine == null )
                {
                    throw VGTrace.TraceException(new VGInvalidOperationException("Execution Engine is not initialized yet"));
                }
                return _engine;
            }
        }

        #endregion // public propety

        #region CTOR

        static VGExecutionEngineProvider ()
        {
            _lock = new object ();
            _typeCache = new Dictionary<string, Type> ();
            _init = false;
        }

        /// <summary>
        /// Private, so the only instance is the one exposed by Current.
        /// </summary>
        private VGExecutionEngineProvider ()
        {
        }

        #endregion // CTOR

        // -----------------------------------------------------

        #region static methods

        private void Initialize ()
        {

        }

        /// <summary>
        /// Create execution engine according to the framework type
        /// </summary>
        /// <param name="frameWork"></param>
        /// <returns></returns>
        internal VGIExecutionEngine InitializeExecutionEngine( VGApplicationFrameworkType frameWork,
            VGIPrincipal principal,
            VGSecurityErrorEventHandler errorEventHandler, 
            bool useInterception, bool checkForAspNet )
        {
          // The unlocked check lets the common case skip the lock; it is repeated under _lock
          // before any creation.
          if (_init && _engine!= null)
          {
            return _engine;
          }
          try
          {
            
            lock ( _lock )
            {
              
              if ( _init && _engine != null )
              {
                return _engine;
              }

              string strTypeName = string.Empty;

              switch ( frameWork )
              {
                case VGApplicationFrameworkType.CoreFramework:
                  strTypeName = ( "Talmerex.VisualGuard.Security.Core.ExecutionEngine.VGNetCoreExecutionEngine,"
                                + " Talmerex.VisualGuard.Security.Core" );
                  break;
                case VGApplicationFrameworkType.NetFramework:
                  strTypeName = ( "Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine.VGNetFrameworkExecutionEngine,"
                                + " Talmerex.VisualGuard.Security.NetFramework" );
                  break;
                // Any other framework value is logged and yields null without loading anything.
                default:
                  VGTrace.WriteWarning("VGExecutionEngine can't be set for the frameworkType " + frameWork.ToString(), ClassName, "InitializeExecutionEngine");
                  return null;
              }

              Type type = null;

              try
              {
                // GetType throws when the assembly or type cannot be loaded. The outer catch
                // traces that and returns null, so a missing engine assembly never escapes as an
                // exception.
                type = GetType(strTypeName);
              }

              catch ( Exception e )
              {
                throw e;
              }

              if ( null == type )
              {
                return null;
              }

              #region Create Execution Engine
              
              //Instantiate type using Activator
              object instance = Activator.CreateInstance( type, principal, errorEventHandler, useInterception, checkForAspNet );

              // Activator picks the loaded type's constructor that matches the four arguments in
              // this order. A missing constructor also ends in the outer catch and a null result.
              if ( null != instance )
              {

                  // A loaded type that is not a VGIExecutionEngine is rejected by throwing, which
                  // the outer catch turns into null.
                  if ( !( instance is VGIExecutionEngine ) )
                  {
                      throw new  Exception ( string.Format ( "The object {0} does not support VGIExecutionEngine feature for ",
                                                        Convert.ToString ( instance.GetType () ) ) );
                  }
              
                  _init = true;
                  return ( VGIExecutionEngine )instance;
              }

              return null;
            }

          #endregion //Create Execution Engine

          }
          catch ( Exception e )
          {
            // Every exception in this method ends here, so callers must test the result for null
            // rather than catch.
            VGTrace.TraceException(e);
            return null;
          }
        }

        /// <summary>
        /// Get Type from Cache according to string of the type, loading
        /// and caching it on first use.
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private static Type GetType( string typeName )
        {
            // A null name throws before the cache lookup. Type.GetType is called with throwOnError
            // true and ignoreCase false, so names must match exactly and a failed load throws
            // rather than returning null. Failed names are never cached and are retried on the
            // next call.
            VGArgumentValidation.CheckForNullReference ( typeName, "typeName" );

            Type objType = null;
            if ( _typeCache.TryGetValue ( typeName, out objType ) )
            {
                return objType;
            }

            try
            {
                objType = Type.GetType ( typeName, true, false );

                // Add the type to the cache if it doesn't exist
                lock ( ( ( ICollection )_typeCache ).SyncRoot )
                {
                    // Rechecked under the lock so two threads loading the same name at once do not
                    // get a duplicate-key error from Add.
                    if ( !_typeCache.ContainsKey(typeName) )
                    {
                        _typeCache.Add ( typeName, objType );
                    }
                }

                return objType;

            }

            catch ( TypeLoadException e )
            {
                throw e; //custom type exception
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        #endregion // static methods
    }
}
