/*
 * Supplies the report data for one PowerBuilder function or event in three steps. LoadData picks
 * the function options out of the context settings. FillData creates a PBFunctionReport node and
 * runs the engine macros those options allow. The reportable properties later read each macro's
 * result by the same macro name. Every list property fetches its result through GetData and caches
 * it, so the macro names in FillData and in the getters must match. LoadData has to run before
 * FillData, which reads _settings without a null check.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBFunctionData : VEDocDataTemplate, VEIDocGetData
    {
        #region Private fields

        private string _sourceCode = null;
        private List<PBMethodLocalVariables> _localVariables = null;
        private List<PBMethodReferencedAttribute> _referencedAttributes = null;
        private List<PBMethodReferencedclass> _referencedClasses = null;
        private List<PBMethodsReferencing> _funEveReferencing = null;
        private List<PBMethodsReferenced> _funEveReferenced = null;
        private List<PBMethodParameter> _parameters = null;
        private List<PBMethodSQLStatement> _sqlStatements = null;
        private List<VEItemLocationContainer> _itemContainers = null;
        /// <summary>
        /// Function options taken from the context in LoadData; null until then.
        /// </summary>
        private PBFunctionSetting _settings;

        #endregion

        #region VEIDocDataTemplate implementation

        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBFunctionData;

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// Returns a new, empty instance, so no cached lists or settings carry over to the clone.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBFunctionData();
        }

        public override void LoadData(VEDocContext cxt)
        {
            #region [SETTINGS INIT] =====================================================

            base.LoadData(cxt);
            // The options come from the FunctionSettings of the window-object settings. The cast
            // assumes cxt.Settings is a ReferenceDocumentationSettings; any other type throws
            // InvalidCastException.
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).WindowObjSettings.FunctionSettings;

            #endregion
        }

        #endregion

        #region VEIDocGetData implementation

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            #region [CREATE REPORT NODE] =====================================================

            VEDocNode reportNode = parentNode.CreateNode(item, VEReportType.PBFunctionReport);
            reportNode.CanBeDeleteIfNoChild = false;
            reportNode.DisplayInTreeview = false;

            #endregion

            #region [MACRO EXECUTION] =====================================================

            // Containers and parameters are always gathered, whatever the options. Each remaining
            // macro runs only when its option is on. Every option reads false when
            // FunctionsRequired is off, so in that case only these two run.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "PB_GetFunctionParameters");

            if (_settings.FuncEveReferenced)
                cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferenced");

            if (_settings.FuncEveReferencing)
                cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferencing");

            // This setting runs PB_GetLocalVariables and PB_GetReferencedAttributes, which the
            // ReferencedAttributes property reads.
            if (_settings.ReferencedAttributes)
            {
                cxt.ExecuteMacro(item, "PB_GetLocalVariables");
                cxt.ExecuteMacro(item, "PB_GetReferencedAttributes");
            }

            if (_settings.ReferencedClasses)
                cxt.ExecuteMacro(item, "PB_GetReferencedclasses");

            // Source code goes through ExecuteGetSourceCode rather than a named macro; the
            // SourceCode property reads it back with GetSourceCode.
            if (_settings.SourceCode)
                cxt.ExecuteGetSourceCode(item);
            
            if (_settings.SqlStatements)
                cxt.ExecuteMacro(item, "PB_GetSqlStatementsUsed");

            #endregion
        }

        #endregion

        #region Reportable

        /// <summary>
        /// Gets the method name
        /// </summary>
        public string Name
        {
            // Name, FullName and Prototype read straight from VEItem on each access and are not
            // cached.
            get { return VEItem.Name; }
        }

        /// <summary>
        /// All the container of a method
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // Lazy cache: the first read asks GetData for the PB_GetContainersForItemLocation
                // result. A null result is not cached, so the next read asks again. The other list
                // properties below follow the same pattern.
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        /// <summary>
        /// Gets the method full name
        /// </summary>
        public string FullName
        {
            get
            {
                return VEItem.FullName;
            }
        }

        public string Access
        {
            get
            {
                // An absent or empty PB_Access attribute is reported as "public"; otherwise the
                // attribute text is returned as is.
                string strAccess = VEItem.GetAttribute(VEAttributeType.PB_Access);
                if (string.IsNullOrEmpty(strAccess))
                    return "public";
                else
                    return strAccess;
            }
        }

        public string OverrideOf
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.PBOverridenMethod);
            }
        }
        

        /// <summary>
        /// Comment, Information and FreeComment always return the fixed text "Not Supported".
        /// </summary>
        public string Comment
        {
            get
            {
                string description = "Not Supported";
                return description;
            }
        }

        /// <summary>
        /// Gets the arguments
        /// </summary>
        public List<PBMethodParameter> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    _parameters = GetData<PBMethodParameter>("PB_GetFunctionParameters");
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Gets the method return type
        /// </summary>
        public string ReturnValue
        {
           get
           {
               // The return type is read from the item's Description attribute. This is separate
               // from VEItem.Description, which Prototype below returns.
               return VEItem.GetAttribute(VEAttributeType.Description);
           }
        }

        /// <summary>
        /// Gets the method prototype
        /// </summary>
        public string Prototype
        {
            get
            {
               return VEItem.Description;
            }
        }

        public string Information
        {
            get
            {
                string information = "Not Supported";
                return information;
            }
        }

        public string FreeComment
        {
            get
            {
                string freecomment = "Not Supported";
                return freecomment;
            }
        }

        /// <summary>
        /// Gets the method source code
        /// </summary>
        public string SourceCode
        {
            get
            {
                // The extracted text is cached in _sourceCode. The failure path below resets it to
                // null, so a failed extraction is tried again on every read.
                if (_sourceCode == null)
                {
                    try
                    {
                        _sourceCode = GetSourceCode(VEItem);
                        // The span includes EndIndex. With StartIndex 10 and EndIndex 14, nblen is
                        // 4 and Substring(10, 5) returns the characters at 10 through 14. A null
                        // or empty source is left as it is.
                        int nblen = VEItem.EndIndex - VEItem.StartIndex;
                        if (!string.IsNullOrEmpty(_sourceCode))
                            _sourceCode = _sourceCode.Substring(VEItem.StartIndex, nblen + 1);
                    }
                    catch (Exception)
                    {
                        // Any failure, such as indices outside the text making Substring throw,
                        // returns a message in place of source code without caching it.
                        _sourceCode = null;
                        return "Can not extract the source code !!";
                    }
                }
                return _sourceCode;
            }
        }

        /// <summary>
        /// Gets all the method local variables
        /// </summary>
        public List<PBMethodLocalVariables> LocalVariables
        {
            get
            {
                if (_localVariables == null)
                {
                    _localVariables = this.GetData<PBMethodLocalVariables>("PB_GetLocalVariables");
                }
                return _localVariables;
            }
        }

        /// <summary>
        /// Gets all the method referenced methods
        /// </summary>
        public List<PBMethodsReferenced> FunctionsAndEventsReferenced
        {
            get 
            {
                if (_funEveReferenced == null)
                {
                    // Exceptions from GetData are caught and rethrown unchanged. They reach the
                    // caller of the getter, and the cache stays null for the next read.
                    try
                    {
                        _funEveReferenced = this.GetData<PBMethodsReferenced>("PB_GetFunctionsEventsReferenced");
                    }
                    catch (Exception)
                    {
                        throw;
                    } 
                }

                return _funEveReferenced;
            }
        }

        /// <summary>
        /// Gets all the method referencing methods
        /// </summary>
        public List<PBMethodsReferencing> FunctionsAndEventsReferencing
        {
            get
            {
                if (_funEveReferencing == null)
                {
                    _funEveReferencing = this.GetData<PBMethodsReferencing>("PB_GetFunctionsEventsReferencing");
                }
                return _funEveReferencing; 
            }
        }

        /// <summary>
        /// Gets all the classes referenced by a method
        /// </summary>
        public List<PBMethodReferencedclass> ReferencedClasses
        {
            get
            {
                if (_referencedClasses == null)
                {
                    _referencedClasses = this.GetData<PBMethodReferencedclass>("PB_GetReferencedclasses");
                }
                return _referencedClasses;
            }
        }

        /// <summary>
        /// Gets all the Attribute variables used by a method
        /// </summary>
        public List<PBMethodReferencedAttribute> ReferencedAttributes
        {
            get
            {
                if (_referencedAttributes == null)
                {
                    _referencedAttributes = this.GetData<PBMethodReferencedAttribute>("PB_GetReferencedAttributes");
                }
                return _referencedAttributes;
            }
        }

        /// <summary>
        /// Gets all the Sql Statements used by a method
        /// </summary>
        public List<PBMethodSQLStatement> SqlStatements
        {
            get
            {
                if (_sqlStatements == null)
                {
                    _sqlStatements = this.GetData<PBMethodSQLStatement>("PB_GetSqlStatementsUsed");
                }
                return _sqlStatements;
            }
        }

        #endregion

    }
}
