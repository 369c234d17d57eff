/*
 * Declares empty interfaces, apart from one that carries a list of source comparisons, so that a
 * kind of macro result is recognised by the type a macro implements rather than by any member it
 * exposes. A macro can implement several of them at once, and each check is independent of the
 * others.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    // Marker interfaces: a macro declares what kind of result it gives by implementing them, and the
    // UI (MacroManager) and VEMacroBase pick the panel, icon or execution path with `is` checks.

    public interface VEIAllSchemaInternalReferences
    {
    }

    public interface VEICRUDMatrixExecution
    {
    }

    public interface VEICalledHierarchyDiagramExecution
    {
    }

    public interface VEICalledHierarchyExecution
    {
    }

    public interface VEICodeInspectionDocumentationExecution
    {
    }

    public interface VEICodeInspectionIssueForContainerExecution
    {
    }

    public interface VEICodeInspectionIssueFoundExecution
    {
    }

    public interface VEICompareDefaultExecution
    {
    }

    /// <summary>
    /// The only marker here with a member; an implementing macro must expose a readable and
    /// settable list of VESourceComparison values, so this one cannot be added to a macro class
    /// without also adding that property.
    /// </summary>
    public interface VEICompareSourcesExecution
    {
        // Set by VEAPIMacroInstance.SetCodeCompareList from the engine's list (VEMacroBase holds it).
        List<API.Common.VESourceComparison> SourceComparisonList { get; set; }
    }

    public interface VEIDLLFunctionsCalledExecution
    {
    }

    public interface VEIDataModelDiagramExecution
    {
    }

    public interface VEIDiagramItemMacro
    {
    }

    public interface VEIDuplicateComponentExecution
    {
    }

    public interface VEIEmptyMethodsExecution
    {
    }

    public interface VEIExecutionPlanExecution
    {
    }

    public interface VEIExternalReferencesExecution
    {
    }

    public interface VEIGetExecution
    {
    }

    public interface VEIHighestExecution
    {
    }

    public interface VEIImpactAnalysisDiagramExecution
    {
    }

    public interface VEIImpactAnalysisExecution
    {
    }

    public interface VEILargeScriptExecution
    {
    }

    public interface VEILineOfCodeExecution
    {
    }

    public interface VEIMissingIndexesExecution
    {
    }

    public interface VEIMissingPrimaryKeyExecution
    {
    }

    public interface VEIMostFrequentlyExecuted
    {
    }

    public interface VEIMultipleItemsSupported
    {
    }

    public interface VEIObjectRefMatrixExecution
    {
    }

    public interface VEIOpenExportFile
    {
    }

    public interface VEIPBIDEMacro
    {
    }

    public interface VEIPBLCalledHierarchyDiagramExecution
    {
    }

    public interface VEIPBLDependeciesForRootPblDiagramExecution
    {
    }

    public interface VEIPBLsDependenciesExecution
    {
    }

    public interface VEIReferencesExecution
    {
    }

    public interface VEIReverseCallGraphExecution
    {
    }

    public interface VEISQLStatementExecution
    {
    }

    public interface VEISaveParameterDBMacro
    {
    }

    public interface VEIStoredProcCalledExecution
    {
    }

    public interface VEITotalExecution
    {
    }

    public interface VEIUncommentedScriptExecution
    {
    }

    public interface VEIUnusedComponentsExecution
    {
    }

    public interface VEIUnusedIndexesExecution
    {
    }

    public interface VEIWebServicesCalledExecution
    {
    }
}
