namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources
{
    using System;

    /// <summary>
    /// Clase de recurso fuertemente tipado, para buscar las cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación,
    // vuelva a ejecutar ResGen con la opción /str o recompile su proyecto de VS.
    public partial class SpanishTranslation
    {
        /// <summary>
        /// Busca una cadena traducida similar a Fields.
        /// </summary>
        public static string VEM_ShowFields_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFields_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see function bodies.
        /// </summary>
        public static string VEM_ShowFunctionBodies_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctionBodies_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Function Bodies.
        /// </summary>
        public static string VEM_ShowFunctionBodies_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctionBodies_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see function interfaces.
        /// </summary>
        public static string VEM_ShowFunctionInterfaces_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctionInterfaces_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Function Interfaces.
        /// </summary>
        public static string VEM_ShowFunctionInterfaces_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctionInterfaces_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of functions.
        /// </summary>
        public static string VEM_ShowFunctions_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctions_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Global Functions.
        /// </summary>
        public static string VEM_ShowFunctions_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of global variables.
        /// </summary>
        public static string VEM_ShowGlobalVariables_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowGlobalVariables_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Global Variables.
        /// </summary>
        public static string VEM_ShowGlobalVariables_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowGlobalVariables_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to toggle on display of impact analysis grid.
        /// </summary>
        public static string VEM_ShowImpactAnalysis_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowImpactAnalysis_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Impact analysis.
        /// </summary>
        public static string VEM_ShowImpactAnalysis_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowImpactAnalysis_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of information issues.
        /// </summary>
        public static string VEM_ShowInformationIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInformationIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Information Issues.
        /// </summary>
        public static string VEM_ShowInformationIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInformationIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Insert Procedure.
        /// </summary>
        public static string VEM_ShowInsertProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInsertProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of insert stored procedures.
        /// </summary>
        public static string VEM_ShowInsertStoredProcedure_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInsertStoredProcedure_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Insert Stored Procedures.
        /// </summary>
        public static string VEM_ShowInsertStoredProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInsertStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of instance variables.
        /// </summary>
        public static string VEM_ShowInstanceAttrs_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInstanceAttrs_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Instance Variables.
        /// </summary>
        public static string VEM_ShowInstanceAttrs_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInstanceAttrs_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see interface components.
        /// </summary>
        public static string VEM_ShowInterfaceComponents_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInterfaceComponents_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Interface Components.
        /// </summary>
        public static string VEM_ShowInterfaceComponents_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowInterfaceComponents_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of low issues.
        /// </summary>
        public static string VEM_ShowLowIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowLowIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Low Issues.
        /// </summary>
        public static string VEM_ShowLowIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowLowIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of issues in maintainability category.
        /// </summary>
        public static string VEM_ShowMaintainabilityIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMaintainabilityIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Maintainability Issues.
        /// </summary>
        public static string VEM_ShowMaintainabilityIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMaintainabilityIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of major issues.
        /// </summary>
        public static string VEM_ShowMajorIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMajorIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Major Issues.
        /// </summary>
        public static string VEM_ShowMajorIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMajorIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to toggle on display of menu options.
        /// </summary>
        public static string VEM_ShowMenu_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMenu_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Menu.
        /// </summary>
        public static string VEM_ShowMenu_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMenu_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see methods.
        /// </summary>
        public static string VEM_ShowMethods_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMethods_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Methods.
        /// </summary>
        public static string VEM_ShowMethods_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMethods_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of issues in metrics category.
        /// </summary>
        public static string VEM_ShowMetricsIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMetricsIssues_PropertyDescription", resourceCulture);
            }
        }
        /// <summary>
        /// Busca una cadena traducida similar a Show Metrics Issues.
        /// </summary>
        public static string VEM_ShowMetricsIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMetricsIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of minor issues.
        /// </summary>
        public static string VEM_ShowMinorIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMinorIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Minor Issues.
        /// </summary>
        public static string VEM_ShowMinorIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowMinorIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of object controls.
        /// </summary>
        public static string VEM_ShowObjectControls_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectControls_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Object Controls.
        /// </summary>
        public static string VEM_ShowObjectControls_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectControls_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of object events.
        /// </summary>
        public static string VEM_ShowObjectEvents_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectEvents_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Object Events.
        /// </summary>
        public static string VEM_ShowObjectEvents_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectEvents_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of object functions.
        /// </summary>
        public static string VEM_ShowObjectFunctions_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectFunctions_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Object Functions.
        /// </summary>
        public static string VEM_ShowObjectFunctions_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of object methods.
        /// </summary>
        public static string VEM_ShowObjectMethods_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectMethods_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Object Methods.
        /// </summary>
        public static string VEM_ShowObjectMethods_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowObjectMethods_PropertyDisplayName", resourceCulture);
            }
        }
        /// <summary>
        /// Busca una cadena traducida similar a Set to false to not display schema details.
        /// </summary>
        public static string VEM_ShowOnlySchemas_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowOnlySchemas_PropertyDescription", resourceCulture);
            }
        }
        /// <summary>
        /// Busca una cadena traducida similar a Display only schemas.
        /// </summary>
        public static string VEM_ShowOnlySchemas_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowOnlySchemas_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see other elements.
        /// </summary>
        public static string VEM_ShowOtherElements_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowOtherElements_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Other Elements.
        /// </summary>
        public static string VEM_ShowOtherElements_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowOtherElements_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see package bodies.
        /// </summary>
        public static string VEM_ShowPackageBodies_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackageBodies_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Package Bodies.
        /// </summary>
        public static string VEM_ShowPackageBodies_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackageBodies_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see package interfaces.
        /// </summary>
        public static string VEM_ShowPackageInterfaces_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackageInterfaces_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Package Interfaces.
        /// </summary>
        public static string VEM_ShowPackageInterfaces_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackageInterfaces_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see packages.
        /// </summary>
        public static string VEM_ShowPackages_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackages_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Packages.
        /// </summary>
        public static string VEM_ShowPackages_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPackages_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to include parameters name.
        /// </summary>
        public static string VEM_ShowParameters_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParameters_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Parameters.
        /// </summary>
        public static string VEM_ShowParameters_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParameters_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of parent events.
        /// </summary>
        public static string VEM_ShowParentEvents_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentEvents_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Parent Events.
        /// </summary>
        public static string VEM_ShowParentEvents_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentEvents_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of parent functions.
        /// </summary>
        public static string VEM_ShowParentFunctions_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentFunctions_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Parent Functions.
        /// </summary>
        public static string VEM_ShowParentFunctions_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of parent instance variables.
        /// </summary>
        public static string VEM_ShowParentInstanceAttrs_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentInstanceAttrs_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Parent Instance Variables.
        /// </summary>
        public static string VEM_ShowParentInstanceAttrs_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentInstanceAttrs_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of parent methods.
        /// </summary>
        public static string VEM_ShowParentMethods_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentMethods_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Parent Methods.
        /// </summary>
        public static string VEM_ShowParentMethods_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowParentMethods_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Attributes.
        /// </summary>
        public static string VEM_ShowPBAttribut_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBAttribut_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Attributes.
        /// </summary>
        public static string VEM_ShowPBAttributDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBAttributDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Data Windows.
        /// </summary>
        public static string VEM_ShowPBDataWindows_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBDataWindows_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Data Windows.
        /// </summary>
        public static string VEM_ShowPBDataWindowsDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBDataWindowsDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Events.
        /// </summary>
        public static string VEM_ShowPBEvent_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBEvent_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Events.
        /// </summary>
        public static string VEM_ShowPBEventDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBEventDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Framework.
        /// </summary>
        public static string VEM_ShowPBFramework_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFramework_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Framework.
        /// </summary>
        public static string VEM_ShowPBFrameworkDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFrameworkDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Functions.
        /// </summary>
        public static string VEM_ShowPBFunction_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFunction_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Functions.
        /// </summary>
        public static string VEM_ShowPBFunctionDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFunctionDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Function Objects.
        /// </summary>
        public static string VEM_ShowPBFunctionObject_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFunctionObject_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Function Objects.
        /// </summary>
        public static string VEM_ShowPBFunctionObjectDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBFunctionObjectDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Items.
        /// </summary>
        public static string VEM_ShowPBItems_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBItems_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see PBL details.
        /// </summary>
        public static string VEM_ShowPBL_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBL_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Display PBL.
        /// </summary>
        public static string VEM_ShowPBL_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBL_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see details on main objects.
        /// </summary>
        public static string VEM_ShowPBMainObjects_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBMainObjects_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Display Main Objects.
        /// </summary>
        public static string VEM_ShowPBMainObjects_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBMainObjects_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Menu.
        /// </summary>
        public static string VEM_ShowPBMenu_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBMenu_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Menus.
        /// </summary>
        public static string VEM_ShowPBMenuDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBMenuDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Parameters.
        /// </summary>
        public static string VEM_ShowPBParameters_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBParameters_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Paramaters.
        /// </summary>
        public static string VEM_ShowPBParametersDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBParametersDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a User Object.
        /// </summary>
        public static string VEM_ShowPBUserObject_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBUserObject_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see User Objects.
        /// </summary>
        public static string VEM_ShowPBUserObjectDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBUserObjectDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Window.
        /// </summary>
        public static string VEM_ShowPBWindow_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBWindow_PropertyDisplayName", resourceCulture);
            }
        }
        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Windows.
        /// </summary>
        public static string VEM_ShowPBWindowDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowPBWindowDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Procedure Arguments.
        /// </summary>
        public static string VEM_ShowProcedureArguments_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedureArguments_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of procedure bodies.
        /// </summary>
        public static string VEM_ShowProcedureBodies_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedureBodies_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Procedure Bodies.
        /// </summary>
        public static string VEM_ShowProcedureBodies_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedureBodies_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of procedure interfaces.
        /// </summary>
        public static string VEM_ShowProcedureInterfaces_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedureInterfaces_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Procedure Interfaces.
        /// </summary>
        public static string VEM_ShowProcedureInterfaces_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedureInterfaces_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of procedures.
        /// </summary>
        public static string VEM_ShowProcedures_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedures_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Global Procedures.
        /// </summary>
        public static string VEM_ShowProcedures_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProcedures_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of properties.
        /// </summary>
        public static string VEM_ShowProperties_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProperties_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Properties.
        /// </summary>
        public static string VEM_ShowProperties_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowProperties_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Retrieve Procedure.
        /// </summary>
        public static string VEM_ShowRetrieveProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowRetrieveProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of retrieve stored procedures.
        /// </summary>
        public static string VEM_ShowRetrieveSQL_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowRetrieveSQL_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Retrieve Stored Procedures.
        /// </summary>
        public static string VEM_ShowRetrieveSQL_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowRetrieveSQL_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of security vulnerabilities issues.
        /// </summary>
        public static string VEM_ShowSecurityVulnerabilitiesIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSecurityVulnerabilitiesIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Security Vulerabilities Issues.
        /// </summary>
        public static string VEM_ShowSecurityVulnerabilitiesIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSecurityVulnerabilitiesIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of security warnings issues.
        /// </summary>
        public static string VEM_ShowSecurityWarningsIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSecurityWarningsIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Security Warnings Issues.
        /// </summary>
        public static string VEM_ShowSecurityWarningsIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSecurityWarningsIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of select stored procedures.
        /// </summary>
        public static string VEM_ShowSelectStoredProcedure_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSelectStoredProcedure_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Select Stored Procedures.
        /// </summary>
        public static string VEM_ShowSelectStoredProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSelectStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        /// <summary>
        /// Busca una cadena traducida similar a Display sequences.
        /// </summary>
        public static string VEM_ShowSequences_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSequences_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of sequences details.
        /// </summary>
        public static string VEM_ShowSequences_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSequences_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Columns.
        /// </summary>
        public static string VEM_ShowSqlColumn_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlColumn_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Columns.
        /// </summary>
        public static string VEM_ShowSqlColumnDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlColumnDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a SQL.
        /// </summary>
        public static string VEM_ShowSqlItems_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlItems_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to toggle on display of SQL.
        /// </summary>
        public static string VEM_ShowSqlItems_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlItems_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Store Procedures.
        /// </summary>
        public static string VEM_ShowSqlStoreProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlStoreProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Store Procedures.
        /// </summary>
        public static string VEM_ShowSqlStoreProcedureDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlStoreProcedureDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Tables.
        /// </summary>
        public static string VEM_ShowSqlTable_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlTable_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Tables.
        /// </summary>
        public static string VEM_ShowSqlTableDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlTableDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Views.
        /// </summary>
        public static string VEM_ShowSqlView_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlView_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Run this macro to see Views.
        /// </summary>
        public static string VEM_ShowSqlViewDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowSqlViewDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of table columns.
        /// </summary>
        public static string VEM_ShowTableColumns_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableColumns_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Table Columns.
        /// </summary>
        public static string VEM_ShowTableColumns_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableColumns_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to include the table owner prefix.
        /// </summary>
        public static string VEM_ShowTableFullName_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableFullName_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Full Table Name.
        /// </summary>
        public static string VEM_ShowTableFullName_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableFullName_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of tables containing "UPDATE".
        /// </summary>
        public static string VEM_ShowTableUpdated_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableUpdated_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Updated Tables.
        /// </summary>
        public static string VEM_ShowTableUpdated_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTableUpdated_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see type bodies.
        /// </summary>
        public static string VEM_ShowTypeBodies_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTypeBodies_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Type Bodies.
        /// </summary>
        public static string VEM_ShowTypeBodies_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTypeBodies_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see type interfaces.
        /// </summary>
        public static string VEM_ShowTypeInterfaces_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTypeInterfaces_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Type Interfaces.
        /// </summary>
        public static string VEM_ShowTypeInterfaces_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowTypeInterfaces_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of undefined elements.
        /// </summary>
        public static string VEM_ShowUndefinedElements_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUndefinedElements_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Undefined Elements.
        /// </summary>
        public static string VEM_ShowUndefinedElements_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUndefinedElements_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of going to undefine elements.
        /// </summary>
        public static string VEM_ShowUndefineElementDesc_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUndefineElementDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Display Undefine Elements.
        /// </summary>
        public static string VEM_ShowUndefineElement_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUndefineElement_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Update Procedure.
        /// </summary>
        public static string VEM_ShowUpdateProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUpdateProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of update stored procedures.
        /// </summary>
        public static string VEM_ShowUpdateStoredProcedure_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUpdateStoredProcedure_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Update Stored Procedures.
        /// </summary>
        public static string VEM_ShowUpdateStoredProcedure_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUpdateStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Update Tables.
        /// </summary>
        public static string VEM_ShowUpdateTables_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUpdateTables_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of user-defined functions.
        /// </summary>
        public static string VEM_ShowUserFunctions_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUserFunctions_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show User-Defined Functions.
        /// </summary>
        public static string VEM_ShowUserFunctions_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUserFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of user variables.
        /// </summary>
        public static string VEM_ShowUserVariable_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUserVariable_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show User Variables.
        /// </summary>
        public static string VEM_ShowUserVariable_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowUserVariable_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of view columns.
        /// </summary>
        public static string VEM_ShowViewColumns_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowViewColumns_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show View Columns.
        /// </summary>
        public static string VEM_ShowViewColumns_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowViewColumns_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of objects without security warnings or vulnerabilities issues.
        /// </summary>
        public static string VEM_ShowWithZeroIssues_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowWithZeroIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show Objects With No Issues.
        /// </summary>
        public static string VEM_ShowWithZeroIssues_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_ShowWithZeroIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to true to see only elements with size bigger than size limit.
        /// </summary>
        public static string VEM_SizeLimit_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_SizeLimit_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Size Limit.
        /// </summary>
        public static string VEM_SizeLimit_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_SizeLimit_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Source Code.
        /// </summary>
        public static string VEM_Sourcecode_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_Sourcecode_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Special Statements.
        /// </summary>
        public static string VEM_Special_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_Special_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a SQL.
        /// </summary>
        public static string VEM_SQL_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_SQL_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a SQL Code.
        /// </summary>
        public static string VEM_SQLCode_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_SQLCode_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of select statements.
        /// </summary>
        public static string VEM_SQLSelect_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_SQLSelect_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show SQL Select.
        /// </summary>
        public static string VEM_SQLSelect_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_SQLSelect_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a SQL Server.
        /// </summary>
        public static string VEM_SQLServer_PropertyCategory
        {
            get
            {
                return ResourceManager.GetString("VEM_SQLServer_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of delete statements.
        /// </summary>
        public static string VEM_SqlStatementDelete_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementDelete_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show SQL Delete.
        /// </summary>
        public static string VEM_SqlStatementDelete_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementDelete_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of execute statements.
        /// </summary>
        public static string VEM_SqlStatementExecute_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementExecute_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show SQL Execute.
        /// </summary>
        public static string VEM_SqlStatementExecute_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementExecute_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Set to false to toggle off display of insert statements.
        /// </summary>
        public static string VEM_SqlStatementInsert_PropertyDescription
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementInsert_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Busca una cadena traducida similar a Show SQL Insert.
        /// </summary>
        public static string VEM_SqlStatementInsert_PropertyDisplayName
        {
            get
            {
                return ResourceManager.GetString("VEM_SqlStatementInsert_PropertyDisplayName", resourceCulture);
            }
        }
    }
}
