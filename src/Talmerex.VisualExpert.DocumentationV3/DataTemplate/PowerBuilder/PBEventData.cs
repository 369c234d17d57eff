using System.Collections.Generic;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Documentation template for one PowerBuilder event. FillData runs the macros chosen by the
    /// event settings, and the properties read their cached results.
    /// </summary>
    public class PBEventData : VEDocDataTemplate, VEIDocGetData
    {
        #region Properties

        // Static
        public static new VEDataTemplateType GlobalId = VEDataTemplateType.PBEventData;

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
        /// Assigned in LoadData. FillData dereferences it, so LoadData must run first.
        /// </summary>
        private PBEventSetting _settings;
        public override VEDataTemplateType Id => GlobalId;

        /// <summary>
        /// Returns a bare instance with no settings and no cached data.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBEventData();
        }

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);

            // Event settings sit under the window object settings. Every flag on them reads false
            // when EventsRequired is false.
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).WindowObjSettings.EventSettings;
        }

        // Methods
        ///////////////////////////
        /// <summary>
        /// Function determining if the current PB event should be documented and what details to include. It takes care of executing the required macros to collect those details.
        /// </summary>
        /// <param name="cxt">The current <see cref="VEDocContext"/> for this documentation run.</param>
        /// <param name="item">The current PB event to document.</param>
        /// <param name="parentNode">The documentation tree node where the documentation of this event will be inserted.</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // This node is kept even with no children and is hidden in the tree view.
            VEDocNode currentNode = parentNode.CreateNode(item, VEReportType.PBEventReport, false);
            currentNode.CanBeDeleteIfNoChild = false;
            currentNode.DisplayInTreeview = false;

            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            if (_settings.FuncEveReferenced)
                cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferenced");
            if (_settings.FuncEveReferencing)
                cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferencing");
            // The ReferencedAttributes flag runs the local-variables and referenced-attributes macros. The
            // ReferencedAttributes property reads "PB_GetReferencedAttributes" and LocalVariables
            // reads "PB_GetLocalVariables".
            if (_settings.ReferencedAttributes)
            {
                cxt.ExecuteMacro(item, "PB_GetLocalVariables");
                cxt.ExecuteMacro(item, "PB_GetReferencedAttributes");
            }
            // The macro names here have to match the ones the getters below read.
            if (_settings.ReferencedClasses)
                cxt.ExecuteMacro(item, "PB_GetReferencedclasses");
            if (_settings.SourceCode)
                cxt.ExecuteGetSourceCode(item);
            if (_settings.SqlStatements)
                cxt.ExecuteMacro(item, "PB_GetSqlStatementsUsed");
        }

        #region "Event"
        ////////////////////////

        /// <summary>
        /// Recups le nom de l'event.
        /// <note sticky="true">Valeur propre à PowerBuilder</note>
        /// </summary>
        /// <returns>Le nom de l'event. Toto.tutu.event</returns>
        public string Name => VEItem.Name;

        #endregion

        #region Details

        /// <summary>
        /// Get the List<see cref="VEItemLocationContainer"/> for Documenting
        /// </summary>
        /// <returns>The liste of <see cref="VEItemLocationContainer"/> autorizated for Documeting.</returns>
        public List<VEItemLocationContainer> ItemLocationContainers => _itemContainers ?? (_itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation"));

        public string FullName => VEItem.FullName;

        /// <summary>
        /// Get the access modifier of the event.
        /// </summary>
        public string Access
        {
            get
            {
                // If the access attribute is missing or empty, the property falls back to
                // "public".
                string result = VEItem.GetAttribute(VEAttributeType.PB_Access);

                if (string.IsNullOrEmpty(result))
                    return ("public");
                else
                    return result;
            }
        }

        /// <summary>
        /// Recups le nom de la fonction parent.
        /// <note sticky="true">Valeur propre à VisualExpert</note>
        /// </summary>
        /// <returns>le nom de la fonction parent : ON toto.tutu</returns>
        public string ExtendOf => VEItem.GetAttribute(VEAttributeType.DB_Object_Owner);

        /// <summary>
        /// Commentaire/Remarque sur un event. Non supprté par PowerBuilder 7.
        /// </summary>
        /// <returns>"Not supported".</returns>
        public string Comment => "Not Supported";

        // Stored Function Parameters
        public List<PBMethodParameter> Parameters => _parameters ?? (_parameters = GetData<PBMethodParameter>("PB_GetFunctionParameters"));

        public string ReturnValue => VEItem.GetAttribute(VEAttributeType.PB_DataType);

        public string Prototype => VEItem.Description;

        public string Information => "Not Supported";

        /// <summary>
        /// Gets the free text comments related to the current event. Not supported in PowerBuilder 7.
        /// </summary>
        /// <returns>"Not Supported".</returns>
        public string FreeComment => "Not Supported";


        /// <summary>
        /// Gets the source code of the current event.
        /// </summary>
        /// <returns>The source code of the event as a string.</returns>
        public string SourceCode
        {
            get
            {
                // Null means the value has not been computed yet. A failed extraction returns the
                // error text without caching it, so the next read tries again.
                if (_sourceCode == null)
                {
                    try
                    {
                        // GetSourceCode appears to return the whole owner's text. StartIndex and
                        // EndIndex are inclusive bounds of this event within it. For example,
                        // start 10 and end 19 give a length of 9 + 1 = 10 characters.
                        string source = GetSourceCode(VEItem);

                        int nLength = VEItem.EndIndex - VEItem.StartIndex;

                        // A null or empty source is cached as it is, without slicing.
                        if (!string.IsNullOrEmpty(source))
                            source = source.Substring(VEItem.StartIndex, nLength + 1);
                        _sourceCode = source;
                    }
                    catch (System.Exception)
                    {
                        // Any failure, including indices past the text length, turns into this
                        // message instead of an exception.
                        return "Can not extract the source code !!";
                    }
                }

                return _sourceCode;
            }
        }

        // Local variables of the current event
        /////////////////////////////
        public List<PBMethodLocalVariables> LocalVariables => _localVariables ?? (_localVariables = GetData<PBMethodLocalVariables>("PB_GetLocalVariables"));

        /// <summary>
        /// Get the functions/events referenced by the current event.
        /// </summary>
        /// <returns>The list of Functions and events referenced by the current event en List<see cref="PBMethodsReferenced"/></returns>
        public List<PBMethodsReferenced> FunctionsAndEventsReferenced
        {
            get
            {
                if (_funEveReferenced == null)
                {
                    try
                    {
                        // Exceptions from the macro read pass to the caller unchanged, and the
                        // cache stays null.
                        _funEveReferenced = GetData<PBMethodsReferenced>("PB_GetFunctionsEventsReferenced");
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                }

                return _funEveReferenced;
            }
        }
        // List of Events referencing the current event
        /////////////////////////////

        /// <summary>
        /// Get the functions/events referencing the current event.
        /// </summary>
        /// <returns>The list of Functions and events referencing the current event en List<see cref="PBMethodsReferencing"/></returns>
        public List<PBMethodsReferencing> FunctionsAndEventsReferencing => _funEveReferencing ?? (_funEveReferencing = GetData<PBMethodsReferencing>("PB_GetFunctionsEventsReferencing"));

        /// <summary>
        /// Get the class referenced by the current event.
        /// </summary>
        /// <returns>The list of Class Referenced by the current event en List<see cref="PBMethodReferencedclass"/></returns>
        public List<PBMethodReferencedclass> ReferencedClasses => _referencedClasses ?? (_referencedClasses = GetData<PBMethodReferencedclass>("PB_GetReferencedclasses"));

        /// <summary>
        /// Get the attribute referenced by the current event.
        /// </summary>
        /// <returns>The list of Attribute Referenced by the current event en List<see cref="PBMethodReferencedAttribute"/></returns>
        public List<PBMethodReferencedAttribute> ReferencedAttributes => _referencedAttributes ?? (_referencedAttributes = GetData<PBMethodReferencedAttribute>("PB_GetReferencedAttributes"));

        /// <summary>
        /// Get the SqlStatement used by the current event.
        /// </summary>
        /// <returns>The list of SQL Statement used by the current event en List<see cref="PBMethodSQLStatement"/></returns>
        public List<PBMethodSQLStatement> SqlStatements => _sqlStatements ?? (_sqlStatements = GetData<PBMethodSQLStatement>("PB_GetSqlStatementsUsed"));
        #endregion

        #endregion
    }
}
