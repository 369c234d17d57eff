namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    using System;
    
    
    public partial class FrenchTranslation {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all sequences but ignores comments and GRANT.
        /// </summary>
        public static string VEM_DB_GetSequenceCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSequenceCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sequence comparison.
        /// </summary>
        public static string VEM_DB_GetSequenceCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSequenceCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the .sql file associated with the selected item. If no file is associated then an error message appear..
        /// </summary>
        public static string VEM_DB_GetSourceCodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSourceCodeFile_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get source code.
        /// </summary>
        public static string VEM_DB_GetSourceCodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSourceCodeFile_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets synonyms with the name selected in the repository..
        /// </summary>
        public static string VEM_DB_GetSynonym_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonym_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synonym information.
        /// </summary>
        public static string VEM_DB_GetSynonym_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonym_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all synonyms but ignores comments and GRANT.
        /// </summary>
        public static string VEM_DB_GetSynonymCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonymCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synonym comparison.
        /// </summary>
        public static string VEM_DB_GetSynonymCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonymCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets tables with the name selected in the repository..
        /// </summary>
        public static string VEM_DB_GetTable_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTable_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Table information.
        /// </summary>
        public static string VEM_DB_GetTable_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTable_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all tables but ignores comments, references, indexes, triggers, GRANT.
        /// </summary>
        public static string VEM_DB_GetTableCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Table comparison.
        /// </summary>
        public static string VEM_DB_GetTableCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the table information.
        /// </summary>
        public static string VEM_DB_GetTableInformation_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableInformation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Table information.
        /// </summary>
        public static string VEM_DB_GetTableInformation_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableInformation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves tables created since a date entered by the user.
        /// </summary>
        public static string VEM_DB_GetTablesCreated_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesCreated_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tables created since.
        /// </summary>
        public static string VEM_DB_GetTablesCreated_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesCreated_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets a list of tables exceeding a threshold value entered by the user.
        /// </summary>
        public static string VEM_DB_GetTablesHavingMoreRecords_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesHavingMoreRecords_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tables Having More Records.
        /// </summary>
        public static string VEM_DB_GetTablesHavingMoreRecords_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesHavingMoreRecords_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets tables referenced in selected files..
        /// </summary>
        public static string VEM_DB_GetTablesReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesReferenced_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tables Referenced.
        /// </summary>
        public static string VEM_DB_GetTablesReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesReferenced_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets tables referenced in selected files..
        /// </summary>
        public static string VEM_DB_GetTablesSize_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesSize_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tables Size.
        /// </summary>
        public static string VEM_DB_GetTablesSize_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesSize_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all triggers but ignores comments and GRANT.
        /// </summary>
        public static string VEM_DB_GetTriggerCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggerCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trigger comparison.
        /// </summary>
        public static string VEM_DB_GetTriggerCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggerCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves Triggers associated with selected Tables or Views..
        /// </summary>
        public static string VEM_DB_GetTriggersForTableOrView_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggersForTableOrView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all triggers.
        /// </summary>
        public static string VEM_DB_GetTriggersForTableOrView_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggersForTableOrView_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all types but ignores comments and GRANT.
        /// </summary>
        public static string VEM_DB_GetTypeCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTypeCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type comparison.
        /// </summary>
        public static string VEM_DB_GetTypeCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTypeCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves database components that are not referenced in the analyzed project..
        /// </summary>
        public static string VEM_DB_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedComponents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unused Components.
        /// </summary>
        public static string VEM_DB_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedComponents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves Indexes that are not referenced in the analyzed project..
        /// </summary>
        public static string VEM_DB_GetUnusedIndex_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndex_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unused Indexes.
        /// </summary>
        public static string VEM_DB_GetUnusedIndex_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndex_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves Indexes that are not referenced in at least one root program of the application..
        /// </summary>
        public static string VEM_DB_GetUnusedIndexAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndexAtRoots_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unused Indexes at roots.
        /// </summary>
        public static string VEM_DB_GetUnusedIndexAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndexAtRoots_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Creates a diff file containing reference-update update-statements..
        /// </summary>
        public static string VEM_DB_GetUpdateReferencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateReferencesDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update-References Diff  .
        /// </summary>
        public static string VEM_DB_GetUpdateReferencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateReferencesDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Provides a set of update-statements to align the current buildpath to a deltapath..
        /// </summary>
        public static string VEM_DB_GetUpdateStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update-statements.
        /// </summary>
        public static string VEM_DB_GetUpdateStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves comments on sql views from current analyzed project comparing with views of another project..
        /// </summary>
        public static string VEM_DB_GetViewCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à View comparison.
        /// </summary>
        public static string VEM_DB_GetViewCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves views matching to the selected filters in the VEConsole..
        /// </summary>
        public static string VEM_DB_GetViews_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViews_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get views.
        /// </summary>
        public static string VEM_DB_GetViews_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViews_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets diagram of a view based on views navigation require..
        /// </summary>
        public static string VEM_DB_GetViewsBasedOnViewsDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewsBasedOnViewsDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Views based on views diagram.
        /// </summary>
        public static string VEM_DB_GetViewsBasedOnViewsDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewsBasedOnViewsDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the Data Base Items referenced in the selected source file..
        /// </summary>
        public static string VEM_DBItemsReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_DBItemsReferenced_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Data Bases Items Referenced.
        /// </summary>
        public static string VEM_DBItemsReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_DBItemsReferenced_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DDL.
        /// </summary>
        public static string VEM_DDL_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DDL_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the lists of defect associated with a container..
        /// </summary>
        public static string VEM_DE_GetContainerDefects_Description {
            get {
                return ResourceManager.GetString("VEM_DE_GetContainerDefects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Defect List By Container.
        /// </summary>
        public static string VEM_DE_GetContainerDefects_Name {
            get {
                return ResourceManager.GetString("VEM_DE_GetContainerDefects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Set the URL&apos;s follow defects..
        /// </summary>
        public static string VEM_DE_OpenDefectsURL_Description {
            get {
                return ResourceManager.GetString("VEM_DE_OpenDefectsURL_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Set URL to follow defects.
        /// </summary>
        public static string VEM_DE_OpenDefectsURL_Name {
            get {
                return ResourceManager.GetString("VEM_DE_OpenDefectsURL_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multiple Files Access Delete Procedure Calls.
        /// </summary>
        public static string VEM_DeleteProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DeleteProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete Procedure Calls:.
        /// </summary>
        public static string VEM_DeleteProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DeleteProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When set to False, reports all the Control without DescendantControl events regardless of their use..
        /// </summary>
        public static string VEM_DescendantRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DescendantRequired_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Descendant Controls Events Required.
        /// </summary>
        public static string VEM_DescendantRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DescendantRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Defines the sort order of the components returned by this list. True: reverse order, False: direct order..
        /// </summary>
        public static string VEM_Descending_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_Descending_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diagram Layout Name  .
        /// </summary>
        public static string VEM_DiagramLayoutName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DiagramLayoutName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diagram Layout Name.
        /// </summary>
        public static string VEM_DiagramLayoutName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DiagramLayoutName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Display.
        /// </summary>
        public static string VEM_Display_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Display_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Displays comments.
        /// </summary>
        public static string VEM_DisplayComments_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DisplayComments_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Display Comments.
        /// </summary>
        public static string VEM_DisplayComments_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DisplayComments_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When set to &quot;true&quot;, returns the complete hierarchy of the detected MENU. When set to &quot;false&quot;, returns only the first level of this MENU..
        /// </summary>
        public static string VEM_DisplayCompleteHierarchy_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DisplayCompleteHierarchy_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Display Complete Hierarchy.
        /// </summary>
        public static string VEM_DisplayCompleteHierarchy_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DisplayCompleteHierarchy_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DML.
        /// </summary>
        public static string VEM_DML_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DML_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DotNetCode.
        /// </summary>
        public static string VEM_DotNetCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DotNetCode_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à End Date    .
        /// </summary>
        public static string VEM_EndDate_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_EndDate_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à End Date.
        /// </summary>
        public static string VEM_EndDate_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_EndDate_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When set to False, reports all the Object without Event events regardless of their use..
        /// </summary>
        public static string VEM_EventsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_EventsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Events Required.
        /// </summary>
        public static string VEM_EventsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_EventsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When set to True, the files will be those forming the complete graph of the analyzed project..
        /// </summary>
        public static string VEM_ExploreAllComponents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ExploreAllComponents_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Explore All Components.
        /// </summary>
        public static string VEM_ExploreAllComponents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ExploreAllComponents_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retrieves all files in the project grouped by hierarchy.
        /// </summary>
        public static string VEM_File_GetAllFilesByHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_File_GetAllFilesByHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Files By Hierarchy.
        /// </summary>
        public static string VEM_File_GetAllFilesByHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_File_GetAllFilesByHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Objects filtered given an EA XPath expression.
        /// </summary>
        public static string VEM_FilterAppObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterAppObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Application Objects.
        /// </summary>
        public static string VEM_FilterAppObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterAppObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TableColumns filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterColumnName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterColumnName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Columns.
        /// </summary>
        public static string VEM_FilterColumnName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterColumnName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cursors filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterCursorName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterCursorName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Cursors.
        /// </summary>
        public static string VEM_FilterCursorName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterCursorName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Components filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterDWObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterDWObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter DataWindow Objects.
        /// </summary>
        public static string VEM_FilterDWObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterDWObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Program Files filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterFileName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFileName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter File Name.
        /// </summary>
        public static string VEM_FilterFileName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFileName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows/Global functions filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterFunctionName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Functions.
        /// </summary>
        public static string VEM_FilterFunctionName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Function Objects filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterFunctionObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Function Objects.
        /// </summary>
        public static string VEM_FilterFunctionObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Items filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterItemName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterItemName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Items.
        /// </summary>
        public static string VEM_FilterItemName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterItemName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MenuObjects filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterMenuObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterMenuObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Menu Objects.
        /// </summary>
        public static string VEM_FilterMenuObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterMenuObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Name of Parent Class filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterObjShortName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterObjShortName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Parent Class Name.
        /// </summary>
        public static string VEM_FilterObjShortName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterObjShortName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Packages filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterPackageName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterPackageName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Packages.
        /// </summary>
        public static string VEM_FilterPackageName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterPackageName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Program filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterPBLName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterPBLName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter PBLs.
        /// </summary>
        public static string VEM_FilterPBLName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterPBLName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database Roles filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterRoleName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterRoleName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Database Roles.
        /// </summary>
        public static string VEM_FilterRoleName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterRoleName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Schema filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterSchemaName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSchemaName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Schemas.
        /// </summary>
        public static string VEM_FilterSchemaName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSchemaName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sequences filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterSequenceName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSequenceName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Sequences.
        /// </summary>
        public static string VEM_FilterSequenceName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSequenceName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SourceCode (OM_definition and OM_sourcecode&apos;s text) filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterSourcecodeText_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSourcecodeText_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter SourceCode Text.
        /// </summary>
        public static string VEM_FilterSourcecodeText_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSourcecodeText_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SP filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterSPName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSPName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter SP Name.
        /// </summary>
        public static string VEM_FilterSPName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSPName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Structure filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterStuctureName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterStuctureName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Structure Name.
        /// </summary>
        public static string VEM_FilterStuctureName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterStuctureName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synonyms filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterSynonymName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSynonymName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Synonyms.
        /// </summary>
        public static string VEM_FilterSynonymName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSynonymName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves tables in archi matching to the selected filters in the VEConsole or an user name..
        /// </summary>
        public static string VEM_FilterTable_Description {
            get {
                return ResourceManager.GetString("VEM_FilterTable_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get tables from archi/user&apos;s name.
        /// </summary>
        public static string VEM_FilterTable_Name {
            get {
                return ResourceManager.GetString("VEM_FilterTable_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tables filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterTableName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTableName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Tables.
        /// </summary>
        public static string VEM_FilterTableName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTableName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Triggers filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterTriggerName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTriggerName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Triggers.
        /// </summary>
        public static string VEM_FilterTriggerName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTriggerName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type Body (jav files) and Type Interfaces (hpp files) filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterTypeBodyInterface_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTypeBodyInterface_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Type Body&apos;s and Type Interfaces .
        /// </summary>
        public static string VEM_FilterTypeBodyInterface_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTypeBodyInterface_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à User defined types filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterTypeName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTypeName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Types.
        /// </summary>
        public static string VEM_FilterTypeName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTypeName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database Users filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterUserObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterUserObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Database Users.
        /// </summary>
        public static string VEM_FilterUserObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterUserObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à View filtered given an XPath expression in EA database.
        /// </summary>
        public static string VEM_FilterViewName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterViewName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Views.
        /// </summary>
        public static string VEM_FilterViewName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterViewName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Window filtered given an XPath expression.
        /// </summary>
        public static string VEM_FilterWindowName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterWindowName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filter Windows.
        /// </summary>
        public static string VEM_FilterWindowName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterWindowName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When set to False, reports all the Control without Function events regardless of their use..
        /// </summary>
        public static string VEM_FunctionsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FunctionsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Functions Required.
        /// </summary>
        public static string VEM_FunctionsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FunctionsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the attributes of the selected components.
        /// </summary>
        public static string VEM_GEN_GetAllAttributs_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllAttributs_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All attributes.
        /// </summary>
        public static string VEM_GEN_GetAllAttributs_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllAttributs_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retrieves all the files in the .qvf with the extended info for the meta_xxx_file files..
        /// </summary>
        public static string VEM_GEN_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllFiles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Files.
        /// </summary>
        public static string VEM_GEN_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllFiles_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all the symbolic links in the .qvf files..
        /// </summary>
        public static string VEM_GEN_GetAllLinks_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllLinks_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Links.
        /// </summary>
        public static string VEM_GEN_GetAllLinks_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllLinks_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all the root components from the .qvf file having the file extension selected by the user..
        /// </summary>
        public static string VEM_GEN_GetAllRoots_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllRoots_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Roots.
        /// </summary>
        public static string VEM_GEN_GetAllRoots_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllRoots_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the children of the selected components.
        /// </summary>
        public static string VEM_GEN_GetChildren_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetChildren_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Children.
        /// </summary>
        public static string VEM_GEN_GetChildren_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetChildren_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the parent of the selected components.
        /// </summary>
        public static string VEM_GEN_GetParent_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetParent_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parent.
        /// </summary>
        public static string VEM_GEN_GetParent_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetParent_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the path of the ui tests following the selected ui program.
        /// </summary>
        public static string VEM_GEN_UITest_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_UITest_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Associated UI test.
        /// </summary>
        public static string VEM_GEN_UITest_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_UITest_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enables retrieving an accurate detail of the defect..
        /// </summary>
        public static string VEM_GetAccurateResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetAccurateResult_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves advanced informations on the specified defect..
        /// </summary>
        public static string VEM_GetAdvancedDetail_Description {
            get {
                return ResourceManager.GetString("VEM_GetAdvancedDetail_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Advanced Detail.
        /// </summary>
        public static string VEM_GetAdvancedDetail_Name {
            get {
                return ResourceManager.GetString("VEM_GetAdvancedDetail_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the ASE files..
        /// </summary>
        public static string VEM_GetAllAseFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllAseFiles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All ASE Files.
        /// </summary>
        public static string VEM_GetAllAseFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllAseFiles_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all descendants of the selected component..
        /// </summary>
        public static string VEM_GetAllChildren_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllChildren_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Children.
        /// </summary>
        public static string VEM_GetAllChildren_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllChildren_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves columns matching to the selected filters in the VEConsole.
        /// </summary>
        public static string VEM_GetAllColumns_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get columns.
        /// </summary>
        public static string VEM_GetAllColumns_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the ALL the files..
        /// </summary>
        public static string VEM_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllFiles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Files.
        /// </summary>
        public static string VEM_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllFiles_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all link having the selected element as destination..
        /// </summary>
        public static string VEM_GetAllLinksByDestination_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksByDestination_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Links By Destination.
        /// </summary>
        public static string VEM_GetAllLinksByDestination_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksByDestination_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all link having the selected element as source..
        /// </summary>
        public static string VEM_GetAllLinksBySource_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksBySource_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All Links By Source.
        /// </summary>
        public static string VEM_GetAllLinksBySource_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksBySource_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all exceptions related to the selected defect..
        /// </summary>
        public static string VEM_GetAllMsgException_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllMsgException_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exception List.
        /// </summary>
        public static string VEM_GetAllMsgException_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllMsgException_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets all tags related to the selected defect..
        /// </summary>
        public static string VEM_GetAllTags_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllTags_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tags List.
        /// </summary>
        public static string VEM_GetAllTags_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllTags_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves items matching to the selected filters in the Meta level Analysis tab..
        /// </summary>
        public static string VEM_GetAllVEItemByType_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllVEItemByType_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get items by Type.
        /// </summary>
        public static string VEM_GetAllVEItemByType_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllVEItemByType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro retrieves ASE movies associated to defect source code in program..
        /// </summary>
        public static string VEM_GetAseFileFilter_Description {
            get {
                return ResourceManager.GetString("VEM_GetAseFileFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get ASE movies.
        /// </summary>
        public static string VEM_GetAseFileFilter_Name {
            get {
                return ResourceManager.GetString("VEM_GetAseFileFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When it is Checked, the macro will retrive all the controls.
        /// </summary>
        public static string VEM_GetColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetColumns_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When it is Checked, the macro will retrive all the controls including the constants..
        /// </summary>
        public static string VEM_GetConstants_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetConstants_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Constants.
        /// </summary>
        public static string VEM_GetConstants_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetConstants_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the .txt file associated with the requested file. If no file is associated then an error message appear..
        /// </summary>
        public static string VEM_GetContent_Description {
            get {
                return ResourceManager.GetString("VEM_GetContent_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get File Content.
        /// </summary>
        public static string VEM_GetContent_Name {
            get {
                return ResourceManager.GetString("VEM_GetContent_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the elements declared in the selected source file..
        /// </summary>
        public static string VEM_GetContentReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_GetContentReferenced_Description", resourceCulture);
            }
        }
    }
}
