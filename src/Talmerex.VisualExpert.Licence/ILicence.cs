using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.Licence
{
    /// <summary>
    /// Licence.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Reviewed. Suppression is OK here.")]
    public interface ILicence
    {
        /// <summary>
        /// Gets a value indicating whether [allow generate documentation].
        /// </summary>
        bool AllowGenerateDocumentation { get; }

        /// <summary>
        /// Gets a value indicating whether [allow unlimited source code].
        /// </summary>
        bool AllowUnlimitedSourceCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow unlimited macro result].
        /// </summary>
        bool AllowUnlimitedMacroResult { get; }

        /// <summary>
        /// Gets a value indicating whether [allow analyze PB code].
        /// </summary>
        bool AllowAnalyzePBCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow analyze TSQL code].
        /// </summary>
        bool AllowAnalyzeTSQLCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow analyze PLSQL code].
        /// </summary>
        bool AllowAnalyzePLSQLCode { get; }
        /// <summary>
        /// Gets a value indicating whether [allow analyze Dotnet code].
        /// </summary>
        bool AllowAnalyzeDotnetCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow virtual machine].
        /// </summary>
        bool AllowVirtualMachine { get; }

        /// <summary>
        /// Gets a value indicating whether [allow performance].
        /// </summary>
        bool AllowPerformance { get; }

        /// <summary>
        /// Gets a value indicating whether [allow compare code].
        /// </summary>
        bool AllowCompareCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow code inspection].
        /// </summary>
        bool AllowCodeInspection { get; }

        /// <summary>
        /// Gets the number of developers.
        /// </summary>
        int NumberOfDevelopers { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is fix.
        /// </summary>
        bool IsFix { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is trial.
        /// </summary>
        bool IsTrial { get; }

        /// <summary>
        /// Gets the end date.
        /// </summary>
        DateTime EndDate { get; }

        /// <summary>
        /// Gets the key.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        Status Status { get; }

        /// <summary>
        /// Numeric line limit held alongside the LineOfCode tier. The extension method derives a
        /// value from the tier instead.
        /// </summary>
        long AllowLineOfCode { get; }

        /// <summary>
        /// Version the licence applies to. GetCurrentVersion on the manager reports the running
        /// version.
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Tier enum. Convert it with LicenceExtensions.GetNumberLineOfCode rather than reading its
        /// underlying value.
        /// </summary>
        VELineOfCode LineOfCode { get; }

        /// <summary>
        /// Gets a value indicating whether [allow code analysis history].
        /// </summary>
        bool AllowCodeAnalysisHistory { get; }

        /// <summary>
        /// Gets a value indicating whether [allow web console].
        /// </summary>
        bool AllowWebConsole { get; }

        /// <summary>
        /// Gets a value indicating whether [allow scheduler].
        /// </summary>
        bool AllowScheduler { get; }

        /// <summary>
        /// Gets a value indicating whether [allow CICD].
        /// </summary>
        bool AllowCICD { get; }

        /// <summary>
        /// Gets a value indicating whether [allow Collaborative].
        /// </summary>
        bool AllowCollaborative { get; }

        /// <summary>
        /// Gets a value indicating whether [allow SourceControl].
        /// </summary>
        bool AllowSourceControl { get; }

        /// <summary>
        /// Gets a value indicating whether [allow OSServer].
        /// </summary>
        bool AllowOSServer { get; }

        /// <summary>
        /// Gets a value indicating whether [has PremiumSupport].
        /// </summary>
        bool HasPremiumSupport { get; }
    }
}
