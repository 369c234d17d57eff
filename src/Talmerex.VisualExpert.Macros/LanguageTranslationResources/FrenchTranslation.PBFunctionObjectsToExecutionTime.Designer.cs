namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class FrenchTranslation {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the ObjectsDif for a project..
        /// </summary>
        public static string VEM_PB_GetAllFunctionObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllFunctionObjectsDif.
        /// </summary>
        public static string VEM_PB_GetAllFunctionObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares an application object between two projets. Returns the list of its code..
        /// </summary>
        public static string VEM_PB_GetAllMenuCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenuCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllMenuCodeComparison.
        /// </summary>
        public static string VEM_PB_GetAllMenuCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenuCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of all the contained menu of a project..
        /// </summary>
        public static string VEM_PB_GetAllMenus_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenus_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllMenus.
        /// </summary>
        public static string VEM_PB_GetAllMenus_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenus_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the MenusDif for a project..
        /// </summary>
        public static string VEM_PB_GetAllMenusDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenusDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllMenusDif.
        /// </summary>
        public static string VEM_PB_GetAllMenusDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenusDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares the code of two projects for a given pbl..
        /// </summary>
        public static string VEM_PB_GetAllPBLsCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllPBLsCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllPBLsCodeComparison.
        /// </summary>
        public static string VEM_PB_GetAllPBLsCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllPBLsCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares a structure between two projets. Returns the list of its code..
        /// </summary>
        public static string VEM_PB_GetAllStructureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructureCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllStructureCodeComparison.
        /// </summary>
        public static string VEM_PB_GetAllStructureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructureCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of all the items of kind Structure contained for a project..
        /// </summary>
        public static string VEM_PB_GetAllStructures_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructures_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllStructures.
        /// </summary>
        public static string VEM_PB_GetAllStructures_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructures_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the StructuresDif for a project..
        /// </summary>
        public static string VEM_PB_GetAllStructuresDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructuresDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllStructuresDif.
        /// </summary>
        public static string VEM_PB_GetAllStructuresDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructuresDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares a user object between two projets. Returns the list of their code..
        /// </summary>
        public static string VEM_PB_GetAllUserObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllUserObjectCodeComparison.
        /// </summary>
        public static string VEM_PB_GetAllUserObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of all the UserObjects contained in a project..
        /// </summary>
        public static string VEM_PB_GetAllUserobjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllUserobjects.
        /// </summary>
        public static string VEM_PB_GetAllUserobjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the UserobjectsDif for a project..
        /// </summary>
        public static string VEM_PB_GetAllUserobjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjectsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllUserobjectsDif.
        /// </summary>
        public static string VEM_PB_GetAllUserobjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjectsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares a winform between two projets. Returns the list of their code..
        /// </summary>
        public static string VEM_PB_GetAllWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllWindowCodeComparison.
        /// </summary>
        public static string VEM_PB_GetAllWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of all the contained windows of a project..
        /// </summary>
        public static string VEM_PB_GetAllWindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindows_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllWindows.
        /// </summary>
        public static string VEM_PB_GetAllWindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindows_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the WindowsDif for a project..
        /// </summary>
        public static string VEM_PB_GetAllWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAllWindowsDif.
        /// </summary>
        public static string VEM_PB_GetAllWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the hierarchy of ancestor events and functions of a project item..
        /// </summary>
        public static string VEM_PB_GetAncestorHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAncestorHierarchy.
        /// </summary>
        public static string VEM_PB_GetAncestorHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the hierarchy of ancestors of events and functions of a given project item with their declaration filters..
        /// </summary>
        public static string VEM_PB_GetAncestorsHierarchyEventsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorsHierarchyEventsFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetAncestorsHierarchyEventsFunctions.
        /// </summary>
        public static string VEM_PB_GetAncestorsHierarchyEventsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorsHierarchyEventsFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares an application object between two projets. Returns the list of their code..
        /// </summary>
        public static string VEM_PB_GetApplicationObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetApplicationObjectCodeComparison.
        /// </summary>
        public static string VEM_PB_GetApplicationObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all application objects of a project, corresponding to the filter on their names or comment..
        /// </summary>
        public static string VEM_PB_GetApplicationObjectFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetApplicationObjectFilter.
        /// </summary>
        public static string VEM_PB_GetApplicationObjectFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the ApplicationObjectsDif.
        /// </summary>
        public static string VEM_PB_GetApplicationObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetApplicationObjectsDif.
        /// </summary>
        public static string VEM_PB_GetApplicationObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns architectural information of project..
        /// </summary>
        public static string VEM_PB_GetArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetArchitecture_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetArchitecture.
        /// </summary>
        public static string VEM_PB_GetArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetArchitecture_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns built in functions corresponding to the input parameters..
        /// </summary>
        public static string VEM_PB_GetBuiltInFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetBuiltInFunctions.
        /// </summary>
        public static string VEM_PB_GetBuiltInFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns built in properties corresponding to the input parameters..
        /// </summary>
        public static string VEM_PB_GetBuiltInProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetBuiltInProperties.
        /// </summary>
        public static string VEM_PB_GetBuiltInProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Return the call hierarchy from the DDDW description..
        /// </summary>
        public static string VEM_PB_GetCalledDDDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledDDDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCalledDDDW.
        /// </summary>
        public static string VEM_PB_GetCalledDDDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledDDDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the hierarchy of called events and functions of a project item..
        /// </summary>
        public static string VEM_PB_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCalledHierarchy.
        /// </summary>
        public static string VEM_PB_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all methods or functions with their execution time, called by a given method..
        /// </summary>
        public static string VEM_PB_GetCalledHierarchyExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchyExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCalledHierarchyExecutionTime.
        /// </summary>
        public static string VEM_PB_GetCalledHierarchyExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchyExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of classes calling the given service or class item..
        /// </summary>
        public static string VEM_PB_GetCallingClasses_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingClasses_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCallingClasses.
        /// </summary>
        public static string VEM_PB_GetCallingClasses_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingClasses_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of Datawindow using the service..
        /// </summary>
        public static string VEM_PB_GetCallingDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCallingDW.
        /// </summary>
        public static string VEM_PB_GetCallingDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of Global functions calling the given function or class item..
        /// </summary>
        public static string VEM_PB_GetCallingFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCallingFunctions.
        /// </summary>
        public static string VEM_PB_GetCallingFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the hierarchy of calling events and functions of a project item..
        /// </summary>
        public static string VEM_PB_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCallingHierarchy.
        /// </summary>
        public static string VEM_PB_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns list of Methods calling the given function..
        /// </summary>
        public static string VEM_PB_GetCallingMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingMethods_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetCallingMethods.
        /// </summary>
        public static string VEM_PB_GetCallingMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingMethods_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns items defined inside of the rich text area...
        /// </summary>
        public static string VEM_PB_GetChildrens_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetChildrens_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_PB_GetChildrens.
        /// </summary>
        public static string VEM_PB_GetChildrens_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetChildrens_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of OCX and Ole of a project..
        /// </summary>
        public static string VEM_PB_GetComponentList_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetComponentList_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetComponentList.
        /// </summary>
        public static string VEM_PB_GetComponentList_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetComponentList_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the container of a given Item..
        /// </summary>
        public static string VEM_PB_GetContainer_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetContainer.
        /// </summary>
        public static string VEM_PB_GetContainer_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the container hierarchy from a starting src item..
        /// </summary>
        public static string VEM_PB_GetContainerHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetContainerHierarchy.
        /// </summary>
        public static string VEM_PB_GetContainerHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the container hierarchy which content a given item given const..
        /// </summary>
        public static string VEM_PB_GetContainerHierarchyForContents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchyForContents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetContainerHierarchyForContents.
        /// </summary>
        public static string VEM_PB_GetContainerHierarchyForContents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchyForContents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all the controls whose code contains the searched content..
        /// </summary>
        public static string VEM_PB_GetControlsContaining_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetControlsContaining_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetControlsContaining.
        /// </summary>
        public static string VEM_PB_GetControlsContaining_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetControlsContaining_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the datatype of a variable..
        /// </summary>
        public static string VEM_PB_GetDatatype_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDatatype_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDatatype.
        /// </summary>
        public static string VEM_PB_GetDatatype_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDatatype_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares the code of two projects for a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDataWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDataWindowCodeComparison.
        /// </summary>
        public static string VEM_PB_GetDataWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Datawindow object which may changed in case of migration..
        /// </summary>
        public static string VEM_PB_GetDataWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDataWindowsDif.
        /// </summary>
        public static string VEM_PB_GetDataWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of external database sites used..
        /// </summary>
        public static string VEM_PB_GetDBReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDBReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDBReferences.
        /// </summary>
        public static string VEM_PB_GetDBReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDBReferences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns item declarations for the given filters..
        /// </summary>
        public static string VEM_PB_GetDeclarations_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDeclarations_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDeclarations.
        /// </summary>
        public static string VEM_PB_GetDeclarations_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDeclarations_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns item definitions for the given filters..
        /// </summary>
        public static string VEM_PB_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDefinition.
        /// </summary>
        public static string VEM_PB_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the hierarchy of descendant events and functions of an item..
        /// </summary>
        public static string VEM_PB_GetDescendantHierarchyEventsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendantHierarchyEventsFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDescendantHierarchyEventsFunctions.
        /// </summary>
        public static string VEM_PB_GetDescendantHierarchyEventsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendantHierarchyEventsFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of events and methods of the input item..
        /// </summary>
        public static string VEM_PB_GetDescendants_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendants_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDescendants.
        /// </summary>
        public static string VEM_PB_GetDescendants_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendants_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the impact analysis related with another project for all object in a project..
        /// </summary>
        public static string VEM_PB_GetDetailedImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDetailedImpactAnalysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDetailedImpactAnalysis.
        /// </summary>
        public static string VEM_PB_GetDetailedImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDetailedImpactAnalysis_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns DLL functions called. Syntax is functionName_dllName..
        /// </summary>
        public static string VEM_PB_GetDllFunctionsCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDllFunctionsCalled_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDllFunctionsCalled.
        /// </summary>
        public static string VEM_PB_GetDllFunctionsCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDllFunctionsCalled_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the lists of controls declared multiple times..
        /// </summary>
        public static string VEM_PB_GetDuplicatedComponentsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedComponentsForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDuplicatedComponentsForProject.
        /// </summary>
        public static string VEM_PB_GetDuplicatedComponentsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedComponentsForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the lists of duplicated functions of a project..
        /// </summary>
        public static string VEM_PB_GetDuplicatedFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDuplicatedFunctions.
        /// </summary>
        public static string VEM_PB_GetDuplicatedFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the lists of duplicated functions of a project..
        /// </summary>
        public static string VEM_PB_GetDuplicatedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDuplicatedObjects.
        /// </summary>
        public static string VEM_PB_GetDuplicatedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of attributes of a given winform..
        /// </summary>
        public static string VEM_PB_GetDWAttributes_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWAttributes.
        /// </summary>
        public static string VEM_PB_GetDWAttributes_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributes_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns attribute with expression for a given WinForm..
        /// </summary>
        public static string VEM_PB_GetDWAttributesWithExpression_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpression_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWAttributesWithExpression.
        /// </summary>
        public static string VEM_PB_GetDWAttributesWithExpression_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpression_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns attributes with expression for a given WinForm..
        /// </summary>
        public static string VEM_PB_GetDWAttributesWithExpressions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpressions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of columns of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWColumns.
        /// </summary>
        public static string VEM_PB_GetDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Compute fields of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWComputeFields_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWComputeFields_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWComputeFields.
        /// </summary>
        public static string VEM_PB_GetDWComputeFields_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWComputeFields_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the name of the data source of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWDataSource_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSource_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWDataSource.
        /// </summary>
        public static string VEM_PB_GetDWDataSource_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSource_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the code of the data source of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWDataSourceCode_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSourceCode_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWDataSourceCode.
        /// </summary>
        public static string VEM_PB_GetDWDataSourceCode_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSourceCode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns set of rows of a Datawindow in a criteria area..
        /// </summary>
        public static string VEM_PB_GetDWDBMapping_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDBMapping_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWDBMapping.
        /// </summary>
        public static string VEM_PB_GetDWDBMapping_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDBMapping_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the definition of given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWDefinition.
        /// </summary>
        public static string VEM_PB_GetDWDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the filter of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWFilter.
        /// </summary>
        public static string VEM_PB_GetDWFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the properties of a given DataWindow..
        /// </summary>
        public static string VEM_PB_GetDWProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWProperties.
        /// </summary>
        public static string VEM_PB_GetDWProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns arguments for Retrieve service of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWRetrieveArguments_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWRetrieveArguments_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWRetrieveArguments.
        /// </summary>
        public static string VEM_PB_GetDWRetrieveArguments_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWRetrieveArguments_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the Datawindow statement defined in Stored Procedure..
        /// </summary>
        public static string VEM_PB_GetDWSPStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSPStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWSPStatements.
        /// </summary>
        public static string VEM_PB_GetDWSPStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSPStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the &quot;Select&quot; statements of Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSqlStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à getDWSqlStatements.
        /// </summary>
        public static string VEM_PB_GetDWSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSqlStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Updatable columns of a given Datawindow..
        /// </summary>
        public static string VEM_PB_GetDWUpdatableColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUpdatableColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWUpdatableColumns.
        /// </summary>
        public static string VEM_PB_GetDWUpdatableColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUpdatableColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of description using Datawidows..
        /// </summary>
        public static string VEM_PB_GetDWUsed_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_PB_GetDWUsed.
        /// </summary>
        public static string VEM_PB_GetDWUsed_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsed_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Datawindows used as DDDW..
        /// </summary>
        public static string VEM_PB_GetDWUsedAsDDDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAsDDDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWUsedAsDDDW.
        /// </summary>
        public static string VEM_PB_GetDWUsedAsDDDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAsDDDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Datawindows used at root..
        /// </summary>
        public static string VEM_PB_GetDWUsedAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAtRoot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDWUsedAtRoot.
        /// </summary>
        public static string VEM_PB_GetDWUsedAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAtRoot_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of dynamic DW calls..
        /// </summary>
        public static string VEM_PB_GetDynamicDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDynamicDW.
        /// </summary>
        public static string VEM_PB_GetDynamicDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the dynamic references (DynamicCast, DynamicDescribe and DynamicDisplay) of a PBG..
        /// </summary>
        public static string VEM_PB_GetDynamicReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetDynamicReferences.
        /// </summary>
        public static string VEM_PB_GetDynamicReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicReferences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of methods with no statements..
        /// </summary>
        public static string VEM_PB_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethods_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetEmptyMethods.
        /// </summary>
        public static string VEM_PB_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethods_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of empty methods at Root items..
        /// </summary>
        public static string VEM_PB_GetEmptyMethodsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethodsAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetEmptyMethodsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetEmptyMethodsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethodsAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns complete code of a function..
        /// </summary>
        public static string VEM_PB_GetEventFuncDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEventFuncDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetEventFuncDefinition.
        /// </summary>
        public static string VEM_PB_GetEventFuncDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEventFuncDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of PBL files used by Datawindow for a project..
        /// </summary>
        public static string VEM_PB_GetExternalDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetExternalDW.
        /// </summary>
        public static string VEM_PB_GetExternalDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of external functions used in the given project..
        /// </summary>
        public static string VEM_PB_GetExternalFunctionsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalFunctionsForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetExternalFunctionsForProject.
        /// </summary>
        public static string VEM_PB_GetExternalFunctionsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalFunctionsForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns properties of files of a project..
        /// </summary>
        public static string VEM_PB_GetFileProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFileProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFileProperties.
        /// </summary>
        public static string VEM_PB_GetFileProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFileProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gets the list of ObjectsDif that may change in case of migration..
        /// </summary>
        public static string VEM_PB_GetFuncObjImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFuncObjImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFuncObjImpactAnalysisDif.
        /// </summary>
        public static string VEM_PB_GetFuncObjImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFuncObjImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns a summary of function metrics for files of a project..
        /// </summary>
        public static string VEM_PB_GetFunctionMetricsSummary_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionMetricsSummary_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFunctionMetricsSummary.
        /// </summary>
        public static string VEM_PB_GetFunctionMetricsSummary_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionMetricsSummary_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compares a function object between two projets. Returns the list of its code..
        /// </summary>
        public static string VEM_PB_GetFunctionObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFunctionObjectCodeComparison.
        /// </summary>
        public static string VEM_PB_GetFunctionObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns all functions objects of a project, corresponding to the filter on their names or comment..
        /// </summary>
        public static string VEM_PB_GetFunctionObjectFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFunctionObjectFilter.
        /// </summary>
        public static string VEM_PB_GetFunctionObjectFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns compared objects at function identifier level between two projects..
        /// </summary>
        public static string VEM_PB_GetFunctionObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetFunctionObjectsDif.
        /// </summary>
        public static string VEM_PB_GetFunctionObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of Functions..
        /// </summary>
        public static string VEM_PB_GetFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_PB_GetFunctions.
        /// </summary>
        public static string VEM_PB_GetFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of global functions used in the given task file..
        /// </summary>
        public static string VEM_PB_GetGlobalFunctionsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalFunctionsForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetGlobalFunctionsForProject.
        /// </summary>
        public static string VEM_PB_GetGlobalFunctionsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalFunctionsForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the list of global variables used in the given task file..
        /// </summary>
        public static string VEM_PB_GetGlobalVariablesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalVariablesForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetGlobalVariablesForProject.
        /// </summary>
        public static string VEM_PB_GetGlobalVariablesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalVariablesForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Returns the items calling a given function with the highest execution time.
        ///
        ///Sort description in ascending order to get the item with highest execution time first..
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTime_Description", resourceCulture);
            }
        }
    }
}
