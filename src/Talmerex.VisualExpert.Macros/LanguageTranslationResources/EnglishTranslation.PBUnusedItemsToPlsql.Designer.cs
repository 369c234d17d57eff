namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    
    
    public partial class EnglishTranslation {
        
        public static string VEM_PB_GetUnusedItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Unused Members.
        /// </summary>
        public static string VEM_PB_GetUnusedMembers_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedMembers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedMembers.
        /// </summary>
        public static string VEM_PB_GetUnusedMembers_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedMembers_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get All Non Referenced Elements.
        /// </summary>
        public static string VEM_PB_GetUnusedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all unused items.
        /// </summary>
        public static string VEM_PB_GetUnusedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List of tables updated by a Datawindow .
        /// </summary>
        public static string VEM_PB_GetUpdatedTableForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUpdatedTableForDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get updated tables by DataWindow.
        /// </summary>
        public static string VEM_PB_GetUpdatedTableForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUpdatedTableForDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compare user objects code.
        /// </summary>
        public static string VEM_PB_GetUserObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get user objects code comparison.
        /// </summary>
        public static string VEM_PB_GetUserObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro allows you to 
        ///compare all user objects contained in two or three libraries..
        /// </summary>
        public static string VEM_PB_GetUserobjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserobjectsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get user objects diff.
        /// </summary>
        public static string VEM_PB_GetUserobjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserobjectsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search user objects in selected PBL files using a regular expression..
        /// </summary>
        public static string VEM_PB_GetUserObjectsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectsFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search user objects in selected PBL files using a regular expression..
        /// </summary>
        public static string VEM_PB_GetUserObjectsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectsFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get web services called.
        /// </summary>
        public static string VEM_PB_GetWebServicesCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalled_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get web services called.
        /// </summary>
        public static string VEM_PB_GetWebServicesCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalled_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get web services called at root
        ///or root item is an external directory.
        /// </summary>
        public static string VEM_PB_GetWebServicesCalledAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalledAtRoot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get web services called at root
        ///.
        /// </summary>
        public static string VEM_PB_GetWebServicesCalledAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalledAtRoot_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get a structured window code comparison.
        /// </summary>
        public static string VEM_PB_GetWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get window code comparison.
        /// </summary>
        public static string VEM_PB_GetWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search windows calling a specific call.
        /// </summary>
        public static string VEM_PB_GetWindowsContaining_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsContaining_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get windows containing.
        /// </summary>
        public static string VEM_PB_GetWindowsContaining_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsContaining_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro allows you to compare all windows within two or three
        ///libraries..
        /// </summary>
        public static string VEM_PB_GetWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get windows diff.
        /// </summary>
        public static string VEM_PB_GetWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search windows in selected PBL files using a regular expression..
        /// </summary>
        public static string VEM_PB_GetWindowsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search windows in selected PBL files using a regular expression..
        /// </summary>
        public static string VEM_PB_GetWindowsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use Visual Expert Issue Finder.
        /// </summary>
        public static string VEM_PB_InsertItemInTodoList_Description {
            get {
                return ResourceManager.GetString("VEM_PB_InsertItemInTodoList_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insert item in todo list.
        /// </summary>
        public static string VEM_PB_InsertItemInTodoList_Name {
            get {
                return ResourceManager.GetString("VEM_PB_InsertItemInTodoList_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PowerBuilder file containing a variable, dataobjects or windows.
        /// </summary>
        public static string VEM_PB_LastModified_Description {
            get {
                return ResourceManager.GetString("VEM_PB_LastModified_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last modified.
        /// </summary>
        public static string VEM_PB_LastModified_Name {
            get {
                return ResourceManager.GetString("VEM_PB_LastModified_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impact analysis of root.
        /// </summary>
        public static string VEM_PB_Ref_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_Ref_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get impact analysis of root.
        /// </summary>
        public static string VEM_PB_Ref_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_Ref_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Smart Explore.
        /// </summary>
        public static string VEM_PB_SmartExplore_Description {
            get {
                return ResourceManager.GetString("VEM_PB_SmartExplore_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Smart Explore.
        /// </summary>
        public static string VEM_PB_SmartExplore_Name {
            get {
                return ResourceManager.GetString("VEM_PB_SmartExplore_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SP called by selected datawindow.
        /// </summary>
        public static string VEM_PB_SPCalledForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_SPCalledForDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stored procedures called by datawindow.
        /// </summary>
        public static string VEM_PB_SPCalledForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_SPCalledForDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Macro parameters.
        /// </summary>
        public static string VEM_PBL_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_PBL_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing datawindows.
        /// </summary>
        public static string VEM_PBLContainingDWs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingDWs_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing function objects.
        /// </summary>
        public static string VEM_PBLContainingFunctionObjs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingFunctionObjs_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing menus.
        /// </summary>
        public static string VEM_PBLContainingMenus_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingMenus_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à One or more object names to search for (1 per line).
        /// </summary>
        public static string VEM_PBLContainingObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PBLContainingObjects_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing structures.
        /// </summary>
        public static string VEM_PBLContainingStructures_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingStructures_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing user objects.
        /// </summary>
        public static string VEM_PBLContainingUserObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingUserObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Containing windows.
        /// </summary>
        public static string VEM_PBLContainingWindows_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingWindows_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The following files will be analyzed.
        /// </summary>
        public static string VEM_PBSelect_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PBSelect_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Selected PBL files.
        /// </summary>
        public static string VEM_PBSelect_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBSelect_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all database links.
        /// </summary>
        public static string VEM_PL_GetAllDatabaseLinks_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllDatabaseLinks_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all database links.
        /// </summary>
        public static string VEM_PL_GetAllDatabaseLinks_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllDatabaseLinks_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the database items contained in PL code sources (tables, views, procedures, functions, sequences, triggers, synonyms, types, ...).
        /// </summary>
        public static string VEM_PL_GetAllItems_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all items.
        /// </summary>
        public static string VEM_PL_GetAllItems_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the execution time of the procedures and functions called within the selected root..
        /// </summary>
        public static string VEM_PL_GetCalledHierarchyExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetCalledHierarchyExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get procedures/functions execution time.
        /// </summary>
        public static string VEM_PL_GetCalledHierarchyExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetCalledHierarchyExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get database links.
        /// </summary>
        public static string VEM_PL_GetDBDatabaseLinks_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetDBDatabaseLinks_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get database links.
        /// </summary>
        public static string VEM_PL_GetDBDatabaseLinks_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetDBDatabaseLinks_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro allows you to get the execution plan for the selected statement..
        /// </summary>
        public static string VEM_PL_GetExecutionPlan_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetExecutionPlan_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get execution plan.
        /// </summary>
        public static string VEM_PL_GetExecutionPlan_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetExecutionPlan_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all schema element that donot match expected prefix names according to selected names.
        /// </summary>
        public static string VEM_PL_GetFilesNotFollowingNamingConventions_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetFilesNotFollowingNamingConventions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all non matching schema element ...
        /// </summary>
        public static string VEM_PL_GetFilesNotFollowingNamingConventions_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetFilesNotFollowingNamingConventions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventions_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventions_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List large scripts according to an expected lines number..
        /// </summary>
        public static string VEM_PL_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLargeScripts_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get large scripts.
        /// </summary>
        public static string VEM_PL_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLargeScripts_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCode_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all non match prefix names.
        /// </summary>
        public static string VEM_PL_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Provide a cross-referencing matrix from schema element dependency analysis (must have dependency level GET_CALLERS of GET_FULL).
        /// </summary>
        public static string VEM_PL_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get matrix cross-referencing.
        /// </summary>
        public static string VEM_PL_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all external references from a package body or from a package specification and package body..
        /// </summary>
        public static string VEM_PL_GetPackageExternalReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetPackageExternalReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get package external references.
        /// </summary>
        public static string VEM_PL_GetPackageExternalReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetPackageExternalReferences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all objects components for selected object..
        /// </summary>
        public static string VEM_PL_GetPLSQLObjectHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetPLSQLObjectHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get object components.
        /// </summary>
        public static string VEM_PL_GetPLSQLObjectHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetPLSQLObjectHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Provide a cross-referencing matrix for database object dependency analysis (must have dependency level GET_CALLERS or GET_FULL).
        /// </summary>
        public static string VEM_PL_GetSchemaObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetSchemaObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get schema matrix cross-referencing.
        /// </summary>
        public static string VEM_PL_GetSchemaObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetSchemaObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all items referenced by the procedures and functions called within the selected root..
        /// </summary>
        public static string VEM_PL_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get procedures/functions referenced items execution time.
        /// </summary>
        public static string VEM_PL_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro analyzes all SQL statements of a given SQL code (select items only).
        ///The objective is to extract for each table or view used, the list of attributes that are updated and the list of attributes that are referenced..
        /// </summary>
        public static string VEM_PL_GetTriggeredByForTrigger_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetTriggeredByForTrigger_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get triggered by for triggers.
        /// </summary>
        public static string VEM_PL_GetTriggeredByForTrigger_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetTriggeredByForTrigger_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List scripts with less than a comment percentage threshold.
        /// </summary>
        public static string VEM_PL_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScripts_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unconmmented scripts.
        /// </summary>
        public static string VEM_PL_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScripts_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List scripts with less than a comment percentage threshold.
        /// </summary>
        public static string VEM_PL_GetUncommentedScriptsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScriptsAtRoots_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unconmmented scripts.
        /// </summary>
        public static string VEM_PL_GetUncommentedScriptsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScriptsAtRoots_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List variables (packages variables, procedures arguments) that donot seem to be referenced..
        /// </summary>
        public static string VEM_PL_GetUnusedVariables_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUnusedVariables_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get unused variables.
        /// </summary>
        public static string VEM_PL_GetUnusedVariables_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUnusedVariables_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all cursors..
        /// </summary>
        public static string VEM_Plsql_GetAllCursor_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllCursor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all cursors.
        /// </summary>
        public static string VEM_Plsql_GetAllCursor_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllCursor_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all files.
        /// </summary>
        public static string VEM_Plsql_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFiles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all files.
        /// </summary>
        public static string VEM_Plsql_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFiles_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the functions contained in PL code sources.
        /// </summary>
        public static string VEM_Plsql_GetAllFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all functions.
        /// </summary>
        public static string VEM_Plsql_GetAllFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compare all packages/procedures/functions in two or three source file comparisons..
        /// </summary>
        public static string VEM_Plsql_GetAllFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctionsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get funtions diff.
        /// </summary>
        public static string VEM_Plsql_GetAllFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctionsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the global variables contained in packages body and their specifications.
        ///.
        /// </summary>
        public static string VEM_Plsql_GetAllGlobalVariable_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllGlobalVariable_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all global variables.
        /// </summary>
        public static string VEM_Plsql_GetAllGlobalVariable_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllGlobalVariable_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists for the selected source file all PL items (procedures, functions, packages).
        /// </summary>
        public static string VEM_Plsql_GetAllItemsByPLFile_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllItemsByPLFile_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all items by source file.
        /// </summary>
        public static string VEM_Plsql_GetAllItemsByPLFile_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllItemsByPLFile_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the packages contained in PL code sources (specifications and bodies).
        ///.
        /// </summary>
        public static string VEM_Plsql_GetAllPackages_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackages_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all packages.
        /// </summary>
        public static string VEM_Plsql_GetAllPackages_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackages_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro compares all packages (specification and body) within two or three PL code source files.
        ///.
        /// </summary>
        public static string VEM_Plsql_GetAllPackagesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackagesDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get package diff.
        /// </summary>
        public static string VEM_Plsql_GetAllPackagesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackagesDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the procedures contained in PL code sources (body and specification).
        /// </summary>
        public static string VEM_Plsql_GetAllProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllProcedures_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all procedures.
        /// </summary>
        public static string VEM_Plsql_GetAllProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllProcedures_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all roles..
        /// </summary>
        public static string VEM_Plsql_GetAllRoles_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllRoles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all roles.
        /// </summary>
        public static string VEM_Plsql_GetAllRoles_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllRoles_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all schemas..
        /// </summary>
        public static string VEM_Plsql_GetAllSchemas_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemas_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all schemas.
        /// </summary>
        public static string VEM_Plsql_GetAllSchemas_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemas_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compare two or three PL source files packages/procedures/functions set by schema..
        /// </summary>
        public static string VEM_Plsql_GetAllSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemasDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get schemas diff.
        /// </summary>
        public static string VEM_Plsql_GetAllSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemasDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all sequences..
        /// </summary>
        public static string VEM_Plsql_GetAllSequences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all sequences.
        /// </summary>
        public static string VEM_Plsql_GetAllSequences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compare two or three PL source files .
        /// </summary>
        public static string VEM_Plsql_GetAllSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequencesDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get sequences diff.
        /// </summary>
        public static string VEM_Plsql_GetAllSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequencesDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the SQL statement execution time.
        /// </summary>
        public static string VEM_Plsql_GetAllSQLStatementExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSQLStatementExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get SQL statement execution time.
        /// </summary>
        public static string VEM_Plsql_GetAllSQLStatementExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSQLStatementExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all synonyms..
        /// </summary>
        public static string VEM_Plsql_GetAllSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSynonyms_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all synonyms.
        /// </summary>
        public static string VEM_Plsql_GetAllSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSynonyms_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the tables contained in PL code sources.
        /// </summary>
        public static string VEM_Plsql_GetAllTables_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTables_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all tables.
        /// </summary>
        public static string VEM_Plsql_GetAllTables_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTables_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the database triggers contained in PL code sources..
        /// </summary>
        public static string VEM_Plsql_GetAllTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTriggers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all triggers.
        /// </summary>
        public static string VEM_Plsql_GetAllTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTriggers_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all types..
        /// </summary>
        public static string VEM_Plsql_GetAllTypes_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTypes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all types.
        /// </summary>
        public static string VEM_Plsql_GetAllTypes_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTypes_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all views.
        /// </summary>
        public static string VEM_Plsql_GetAllViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllViews_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all views.
        /// </summary>
        public static string VEM_Plsql_GetAllViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllViews_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all views contained in .pbl selected libraries..
        /// </summary>
        public static string VEM_Plsql_GetArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetArchitecture_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get database architecture.
        /// </summary>
        public static string VEM_Plsql_GetArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetArchitecture_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the source code of the selected PL item.
        /// </summary>
        public static string VEM_Plsql_GetBody_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetBody_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get body.
        /// </summary>
        public static string VEM_Plsql_GetBody_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetBody_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This macro lists all the Buil-in items contained in PL code sources.
        /// </summary>
        public static string VEM_PlSql_GetBuiltInItems_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetBuiltInItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all builtIn items.
        /// </summary>
        public static string VEM_PlSql_GetBuiltInItems_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetBuiltInItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get root for which the dependency graph has to be built.
        /// </summary>
        public static string VEM_Plsql_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCalledHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the called hierarchical list.
        /// </summary>
        public static string VEM_Plsql_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCalledHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the called hierarchical diagram from root item.
        /// </summary>
        public static string VEM_PlSql_GetCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetCalledHierarchyDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get called hierarchical diagram.
        /// </summary>
        public static string VEM_PlSql_GetCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetCalledHierarchyDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get reverse impact analysis for root..
        /// </summary>
        public static string VEM_Plsql_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCallingHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get calling hierarchy.
        /// </summary>
        public static string VEM_Plsql_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCallingHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the set of column components for the selected table..
        /// </summary>
        public static string VEM_Plsql_GetColumns_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get columns.
        /// </summary>
        public static string VEM_Plsql_GetColumns_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the set of item components the selected root is a part of..
        /// </summary>
        public static string VEM_Plsql_GetContainer_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get container.
        /// </summary>
        public static string VEM_Plsql_GetContainer_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all items which belongs to container..
        /// </summary>
        public static string VEM_Plsql_GetContainerHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainerHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get container.
        /// </summary>
        public static string VEM_Plsql_GetContainerHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainerHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get the items components for the selected root item..
        /// </summary>
        public static string VEM_Plsql_GetContentHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContentHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get contents.
        /// </summary>
        public static string VEM_Plsql_GetContentHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContentHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Search cursors in selected source files using a regular expression..
        /// </summary>
        public static string VEM_Plsql_GetCursorsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCursorsByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get cursors.
        /// </summary>
        public static string VEM_Plsql_GetCursorsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCursorsByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all functions..
        /// </summary>
        public static string VEM_Plsql_GetDBFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all functions.
        /// </summary>
        public static string VEM_Plsql_GetDBFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all packages..
        /// </summary>
        public static string VEM_Plsql_GetDBPackages_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBPackages_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all packages.
        /// </summary>
        public static string VEM_Plsql_GetDBPackages_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBPackages_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all procedures..
        /// </summary>
        public static string VEM_Plsql_GetDBProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBProcedures_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all procedures.
        /// </summary>
        public static string VEM_Plsql_GetDBProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBProcedures_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all sequences..
        /// </summary>
        public static string VEM_Plsql_GetDBSequences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSequences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all sequences.
        /// </summary>
        public static string VEM_Plsql_GetDBSequences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSequences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all synonyms..
        /// </summary>
        public static string VEM_Plsql_GetDBSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSynonyms_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all synonyms.
        /// </summary>
        public static string VEM_Plsql_GetDBSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSynonyms_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all tables..
        /// </summary>
        public static string VEM_Plsql_GetDBTables_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTables_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all tables.
        /// </summary>
        public static string VEM_Plsql_GetDBTables_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTables_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all triggers..
        /// </summary>
        public static string VEM_Plsql_GetDBTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTriggers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all triggers.
        /// </summary>
        public static string VEM_Plsql_GetDBTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTriggers_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List all types..
        /// </summary>
        public static string VEM_Plsql_GetDBTypes_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTypes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get all types.
        /// </summary>
        public static string VEM_Plsql_GetDBTypes_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTypes_Name", resourceCulture);
            }
        }
    }
}
