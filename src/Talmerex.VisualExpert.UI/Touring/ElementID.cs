/*
 * Holds string constants that name guided tours and their numbered steps, grouped by region: each
 * region has one constant for the tour, followed by its step constants. The class computes nothing
 * and keeps no state. Each value is a compile-time const, so C# copies the literal into every
 * assembly that references it, and a changed value takes effect only where those callers are
 * rebuilt. No two values in the class are equal, so a dictionary or switch keyed on them never
 * collides. Most step values are the tour value plus " Step" and a number, but several regions
 * break that form, so go by the literal rather than the identifier.
 */
namespace Talmerex.VisualExpert.UI.Touring
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and members are reached as ElementID.Name.
    /// Because they are const, they can also serve as switch case labels and attribute arguments,
    /// which a static readonly field could not.
    /// </summary>
    public static class ElementID
    {
        #region TablesTour Constants
        /// <summary>
        /// This value is also the prefix of every step below. For example, TablesTour + " Step3"
        /// gives "Tables Tour Step3", which equals TablesTourStep3.
        /// </summary>
        public const string TablesTour = "Tables Tour";
        /// <summary>
        /// Numbering starts at Step0 here, giving ten steps, 0 through 9. Several other regions
        /// start at Step1, so code that assumes a first index has to check which scheme the region
        /// uses.
        /// </summary>
        public const string TablesTourStep0 = "Tables Tour Step0";
        public const string TablesTourStep1 = "Tables Tour Step1";
        public const string TablesTourStep2 = "Tables Tour Step2";
        public const string TablesTourStep3 = "Tables Tour Step3";
        public const string TablesTourStep4 = "Tables Tour Step4";
        public const string TablesTourStep5 = "Tables Tour Step5";
        public const string TablesTourStep6 = "Tables Tour Step6";
        public const string TablesTourStep7 = "Tables Tour Step7";
        public const string TablesTourStep8 = "Tables Tour Step8";
        /// <summary>
        /// This is the highest step in the region. Numbers are not zero-padded, so if Step10 were
        /// added, ordinal string sorting would put "Tables Tour Step10" before "Tables Tour Step2".
        /// </summary>
        public const string TablesTourStep9 = "Tables Tour Step9";
        #endregion
        #region CodeAnanlysisIntroductionTour Constants
        /// <summary>
        /// The value matches the identifier's wording, but the three steps below use a different
        /// prefix, so they cannot be built by appending to this value.
        /// </summary>
        public const string CodeAnanlysisIntroductionTour = "Code Ananlysis Introduction Tour";
        /// <summary>
        /// Step values start with "FeaturesIntroduction Tour", not with the tour value above. As a
        /// result, CodeAnanlysisIntroductionTour + " Step1" yields a string that equals none of the
        /// constants in this class.
        /// </summary>
        public const string CodeAnanlysisIntroductionTourStep1 = "FeaturesIntroduction Tour Step1";
        public const string CodeAnanlysisIntroductionTourStep2 = "FeaturesIntroduction Tour Step2";
        public const string CodeAnanlysisIntroductionTourStep3 = "FeaturesIntroduction Tour Step3";
        #endregion
        #region CreateNewOracleProjectUsingFileTour Constants
        /// <summary>
        /// Thirteen steps follow, numbered 1 to 13, each being this value plus " Step" and its
        /// number.
        /// </summary>
        public const string CreateNewOracleProjectUsingFileTour = "Create New Oracle Project Using File Tour";
        public const string CreateNewOracleProjectUsingFileTourStep1 = "Create New Oracle Project Using File Tour Step1";
        public const string CreateNewOracleProjectUsingFileTourStep2 = "Create New Oracle Project Using File Tour Step2";
        public const string CreateNewOracleProjectUsingFileTourStep3 = "Create New Oracle Project Using File Tour Step3";
        public const string CreateNewOracleProjectUsingFileTourStep4 = "Create New Oracle Project Using File Tour Step4";
        public const string CreateNewOracleProjectUsingFileTourStep5 = "Create New Oracle Project Using File Tour Step5";
        public const string CreateNewOracleProjectUsingFileTourStep6 = "Create New Oracle Project Using File Tour Step6";
        public const string CreateNewOracleProjectUsingFileTourStep7 = "Create New Oracle Project Using File Tour Step7";
        public const string CreateNewOracleProjectUsingFileTourStep8 = "Create New Oracle Project Using File Tour Step8";
        public const string CreateNewOracleProjectUsingFileTourStep9 = "Create New Oracle Project Using File Tour Step9";
        /// <summary>
        /// This is the first two-digit step. From here on, ordinal comparison places Step10 through
        /// Step13 between Step1 and Step2, so any ordering by step has to parse the number rather
        /// than compare strings.
        /// </summary>
        public const string CreateNewOracleProjectUsingFileTourStep10 = "Create New Oracle Project Using File Tour Step10";
        public const string CreateNewOracleProjectUsingFileTourStep11 = "Create New Oracle Project Using File Tour Step11";
        public const string CreateNewOracleProjectUsingFileTourStep12 = "Create New Oracle Project Using File Tour Step12";
        public const string CreateNewOracleProjectUsingFileTourStep13 = "Create New Oracle Project Using File Tour Step13";
        #endregion
        #region AnalyzeCRUDOperations Constants
        /// <summary>
        /// The region's tour value ends in " Tour", and its steps append " Step" and a number to
        /// it.
        /// </summary>
        public const string AnalyzeCRUDOperationsTour = "Analyze CRUD Operations Tour";
        /// <summary>
        /// Zero-based like the Tables region: seven steps, Step0 through Step6.
        /// </summary>
        public const string AnalyzeCRUDOperationsTourStep0 = "Analyze CRUD Operations Tour Step0";
        public const string AnalyzeCRUDOperationsTourStep1 = "Analyze CRUD Operations Tour Step1";
        public const string AnalyzeCRUDOperationsTourStep2 = "Analyze CRUD Operations Tour Step2";
        public const string AnalyzeCRUDOperationsTourStep3 = "Analyze CRUD Operations Tour Step3";
        public const string AnalyzeCRUDOperationsTourStep4 = "Analyze CRUD Operations Tour Step4";
        public const string AnalyzeCRUDOperationsTourStep5 = "Analyze CRUD Operations Tour Step5";
        public const string AnalyzeCRUDOperationsTourStep6 = "Analyze CRUD Operations Tour Step6";
        #endregion
        #region GenerateDocumentationTour Constants
        /// <summary>
        /// Steps 1 to 21 follow in the usual form, plus one extra entry that carries no number of
        /// its own.
        /// </summary>
        public const string GenerateDocumentationTour = "Generate Documentation Tour";
        public const string GenerateDocumentationTourStep1 = "Generate Documentation Tour Step1";
        public const string GenerateDocumentationTourStep2 = "Generate Documentation Tour Step2";
        public const string GenerateDocumentationTourStep3 = "Generate Documentation Tour Step3";
        public const string GenerateDocumentationTourStep4 = "Generate Documentation Tour Step4";
        public const string GenerateDocumentationTourStep5 = "Generate Documentation Tour Step5";
        public const string GenerateDocumentationTourStep6 = "Generate Documentation Tour Step6";
        /// <summary>
        /// This entry breaks the numeric sequence: its value is the Step6 value plus " Logo". It is
        /// not produced by appending a number to the tour value, so it can only be reached by
        /// referring to this constant by name.
        /// </summary>
        public const string GenerateDocumentationTourStep6Logo = "Generate Documentation Tour Step6 Logo";
        /// <summary>
        /// Numbering continues at Step7 after the Logo entry. Const declaration order has no
        /// runtime meaning, so the sequence exists only in the numbers inside the strings.
        /// </summary>
        public const string GenerateDocumentationTourStep7 = "Generate Documentation Tour Step7";
        public const string GenerateDocumentationTourStep8 = "Generate Documentation Tour Step8";
        public const string GenerateDocumentationTourStep9 = "Generate Documentation Tour Step9";
        public const string GenerateDocumentationTourStep10 = "Generate Documentation Tour Step10";
        public const string GenerateDocumentationTourStep11 = "Generate Documentation Tour Step11";
        public const string GenerateDocumentationTourStep12 = "Generate Documentation Tour Step12";
        public const string GenerateDocumentationTourStep13 = "Generate Documentation Tour Step13";
        public const string GenerateDocumentationTourStep14 = "Generate Documentation Tour Step14";
        public const string GenerateDocumentationTourStep15 = "Generate Documentation Tour Step15";
        public const string GenerateDocumentationTourStep16 = "Generate Documentation Tour Step16";
        public const string GenerateDocumentationTourStep17 = "Generate Documentation Tour Step17";
        public const string GenerateDocumentationTourStep18 = "Generate Documentation Tour Step18";
        public const string GenerateDocumentationTourStep19 = "Generate Documentation Tour Step19";
        public const string GenerateDocumentationTourStep20 = "Generate Documentation Tour Step20";
        public const string GenerateDocumentationTourStep21 = "Generate Documentation Tour Step21";
        #endregion
        #region AdvancedSearchTour Constants
        /// <summary>
        /// The tour value reads "Advanced Search Tour", while every step value below reads "Advance
        /// Search Tour". A prefix match against the tour value therefore finds none of its steps.
        /// </summary>
        public const string AdvancedSearchTour = "Advanced Search Tour";
        /// <summary>
        /// Thirteen steps, 1 to 13, all sharing the "Advance Search Tour" prefix rather than the
        /// tour value.
        /// </summary>
        public const string AdvancedSearchTourStep1 = "Advance Search Tour Step1";
        public const string AdvancedSearchTourStep2 = "Advance Search Tour Step2";
        public const string AdvancedSearchTourStep3 = "Advance Search Tour Step3";
        public const string AdvancedSearchTourStep4 = "Advance Search Tour Step4";
        public const string AdvancedSearchTourStep5 = "Advance Search Tour Step5";
        public const string AdvancedSearchTourStep6 = "Advance Search Tour Step6";
        public const string AdvancedSearchTourStep7 = "Advance Search Tour Step7";
        public const string AdvancedSearchTourStep8 = "Advance Search Tour Step8";
        public const string AdvancedSearchTourStep9 = "Advance Search Tour Step9";
        public const string AdvancedSearchTourStep10 = "Advance Search Tour Step10";
        public const string AdvancedSearchTourStep11 = "Advance Search Tour Step11";
        public const string AdvancedSearchTourStep12 = "Advance Search Tour Step12";
        public const string AdvancedSearchTourStep13 = "Advance Search Tour Step13";
        #endregion
        #region CreateNewPBCompareProjectTour Constants
        /// <summary>
        /// This is the largest region: 31 steps, numbered 1 to 31, each being the tour value plus "
        /// Step" and its number.
        /// </summary>
        public const string CreateNewPBCompareProjectTour = "Create New PB Compare Project Tour";
        public const string CreateNewPBCompareProjectTourStep1 = "Create New PB Compare Project Tour Step1";
        public const string CreateNewPBCompareProjectTourStep2 = "Create New PB Compare Project Tour Step2";
        public const string CreateNewPBCompareProjectTourStep3 = "Create New PB Compare Project Tour Step3";
        public const string CreateNewPBCompareProjectTourStep4 = "Create New PB Compare Project Tour Step4";
        public const string CreateNewPBCompareProjectTourStep5 = "Create New PB Compare Project Tour Step5";
        public const string CreateNewPBCompareProjectTourStep6 = "Create New PB Compare Project Tour Step6";
        public const string CreateNewPBCompareProjectTourStep7 = "Create New PB Compare Project Tour Step7";
        public const string CreateNewPBCompareProjectTourStep8 = "Create New PB Compare Project Tour Step8";
        public const string CreateNewPBCompareProjectTourStep9 = "Create New PB Compare Project Tour Step9";
        /// <summary>
        /// From Step10 onward the numbers are two digits, so ordinal sorting interleaves them with
        /// the single-digit steps, for example Step1, Step10 through Step19, then Step2.
        /// </summary>
        public const string CreateNewPBCompareProjectTourStep10 = "Create New PB Compare Project Tour Step10";
        public const string CreateNewPBCompareProjectTourStep11 = "Create New PB Compare Project Tour Step11";
        public const string CreateNewPBCompareProjectTourStep12 = "Create New PB Compare Project Tour Step12";
        public const string CreateNewPBCompareProjectTourStep13 = "Create New PB Compare Project Tour Step13";
        public const string CreateNewPBCompareProjectTourStep14 = "Create New PB Compare Project Tour Step14";
        public const string CreateNewPBCompareProjectTourStep15 = "Create New PB Compare Project Tour Step15";
        public const string CreateNewPBCompareProjectTourStep16 = "Create New PB Compare Project Tour Step16";
        public const string CreateNewPBCompareProjectTourStep17 = "Create New PB Compare Project Tour Step17";
        public const string CreateNewPBCompareProjectTourStep18 = "Create New PB Compare Project Tour Step18";
        public const string CreateNewPBCompareProjectTourStep19 = "Create New PB Compare Project Tour Step19";
        public const string CreateNewPBCompareProjectTourStep20 = "Create New PB Compare Project Tour Step20";
        public const string CreateNewPBCompareProjectTourStep21 = "Create New PB Compare Project Tour Step21";
        public const string CreateNewPBCompareProjectTourStep22 = "Create New PB Compare Project Tour Step22";
        public const string CreateNewPBCompareProjectTourStep23 = "Create New PB Compare Project Tour Step23";
        public const string CreateNewPBCompareProjectTourStep24 = "Create New PB Compare Project Tour Step24";
        public const string CreateNewPBCompareProjectTourStep25 = "Create New PB Compare Project Tour Step25";
        public const string CreateNewPBCompareProjectTourStep26 = "Create New PB Compare Project Tour Step26";
        public const string CreateNewPBCompareProjectTourStep27 = "Create New PB Compare Project Tour Step27";
        public const string CreateNewPBCompareProjectTourStep28 = "Create New PB Compare Project Tour Step28";
        public const string CreateNewPBCompareProjectTourStep29 = "Create New PB Compare Project Tour Step29";
        public const string CreateNewPBCompareProjectTourStep30 = "Create New PB Compare Project Tour Step30";
        public const string CreateNewPBCompareProjectTourStep31 = "Create New PB Compare Project Tour Step31";
        #endregion
        #region CreateNewTSQLCompareProjectTour Constants
        /// <summary>
        /// Eighteen steps follow, 1 to 18, in the same tour-value-plus-number form.
        /// </summary>
        public const string CreateNewTSQLCompareProjectTour = "Create New TSQL Compare Project Tour";
        public const string CreateNewTSQLCompareProjectTourStep1 = "Create New TSQL Compare Project Tour Step1";
        public const string CreateNewTSQLCompareProjectTourStep2 = "Create New TSQL Compare Project Tour Step2";
        public const string CreateNewTSQLCompareProjectTourStep3 = "Create New TSQL Compare Project Tour Step3";
        public const string CreateNewTSQLCompareProjectTourStep4 = "Create New TSQL Compare Project Tour Step4";
        public const string CreateNewTSQLCompareProjectTourStep5 = "Create New TSQL Compare Project Tour Step5";
        public const string CreateNewTSQLCompareProjectTourStep6 = "Create New TSQL Compare Project Tour Step6";
        public const string CreateNewTSQLCompareProjectTourStep7 = "Create New TSQL Compare Project Tour Step7";
        public const string CreateNewTSQLCompareProjectTourStep8 = "Create New TSQL Compare Project Tour Step8";
        public const string CreateNewTSQLCompareProjectTourStep9 = "Create New TSQL Compare Project Tour Step9";
        public const string CreateNewTSQLCompareProjectTourStep10 = "Create New TSQL Compare Project Tour Step10";
        public const string CreateNewTSQLCompareProjectTourStep11 = "Create New TSQL Compare Project Tour Step11";
        public const string CreateNewTSQLCompareProjectTourStep12 = "Create New TSQL Compare Project Tour Step12";
        public const string CreateNewTSQLCompareProjectTourStep13 = "Create New TSQL Compare Project Tour Step13";
        public const string CreateNewTSQLCompareProjectTourStep14 = "Create New TSQL Compare Project Tour Step14";
        public const string CreateNewTSQLCompareProjectTourStep15 = "Create New TSQL Compare Project Tour Step15";
        public const string CreateNewTSQLCompareProjectTourStep16 = "Create New TSQL Compare Project Tour Step16";
        public const string CreateNewTSQLCompareProjectTourStep17 = "Create New TSQL Compare Project Tour Step17";
        public const string CreateNewTSQLCompareProjectTourStep18 = "Create New TSQL Compare Project Tour Step18";
        #endregion
        #region CompareCodeAnalysisTour Constants
        /// <summary>
        /// The identifier says CodeAnalysis, but the value is "Compare PBL Analysis Tour". String
        /// matching sees only the value, and the eight steps below share it as their prefix.
        /// </summary>
        public const string CompareCodeAnalysisTour = "Compare PBL Analysis Tour";
        public const string CompareCodeAnalysisTourStep1 = "Compare PBL Analysis Tour Step1";
        public const string CompareCodeAnalysisTourStep2 = "Compare PBL Analysis Tour Step2";
        public const string CompareCodeAnalysisTourStep3 = "Compare PBL Analysis Tour Step3";
        public const string CompareCodeAnalysisTourStep4 = "Compare PBL Analysis Tour Step4";
        public const string CompareCodeAnalysisTourStep5 = "Compare PBL Analysis Tour Step5";
        public const string CompareCodeAnalysisTourStep6 = "Compare PBL Analysis Tour Step6";
        public const string CompareCodeAnalysisTourStep7 = "Compare PBL Analysis Tour Step7";
        public const string CompareCodeAnalysisTourStep8 = "Compare PBL Analysis Tour Step8";
        #endregion
        #region TableCompareCodeAnalysisTour Constants
        /// <summary>
        /// The value is "Compare Table Analysis Tour". This region and the previous one both have
        /// eight steps and differ only in the word after "Compare", so their strings never
        /// coincide.
        /// </summary>
        public const string TableCompareCodeAnalysisTour = "Compare Table Analysis Tour";
        public const string TableCompareCodeAnalysisTourStep1 = "Compare Table Analysis Tour Step1";
        public const string TableCompareCodeAnalysisTourStep2 = "Compare Table Analysis Tour Step2";
        public const string TableCompareCodeAnalysisTourStep3 = "Compare Table Analysis Tour Step3";
        public const string TableCompareCodeAnalysisTourStep4 = "Compare Table Analysis Tour Step4";
        public const string TableCompareCodeAnalysisTourStep5 = "Compare Table Analysis Tour Step5";
        public const string TableCompareCodeAnalysisTourStep6 = "Compare Table Analysis Tour Step6";
        public const string TableCompareCodeAnalysisTourStep7 = "Compare Table Analysis Tour Step7";
        public const string TableCompareCodeAnalysisTourStep8 = "Compare Table Analysis Tour Step8";
        #endregion
        #region ExploreInheritanceDependenciesTour Constants
        /// <summary>
        /// Zero-based: twelve steps, Step0 through Step11, each being the tour value plus " Step"
        /// and its number.
        /// </summary>
        public const string ExploreInheritanceDependenciesTour = "Explore Inheritance Dependencies Tour";
        public const string ExploreInheritanceDependenciesTourStep0 = "Explore Inheritance Dependencies Tour Step0";
        public const string ExploreInheritanceDependenciesTourStep1 = "Explore Inheritance Dependencies Tour Step1";
        public const string ExploreInheritanceDependenciesTourStep2 = "Explore Inheritance Dependencies Tour Step2";
        public const string ExploreInheritanceDependenciesTourStep3 = "Explore Inheritance Dependencies Tour Step3";
        public const string ExploreInheritanceDependenciesTourStep4 = "Explore Inheritance Dependencies Tour Step4";
        public const string ExploreInheritanceDependenciesTourStep5 = "Explore Inheritance Dependencies Tour Step5";
        public const string ExploreInheritanceDependenciesTourStep6 = "Explore Inheritance Dependencies Tour Step6";
        public const string ExploreInheritanceDependenciesTourStep7 = "Explore Inheritance Dependencies Tour Step7";
        public const string ExploreInheritanceDependenciesTourStep8 = "Explore Inheritance Dependencies Tour Step8";
        public const string ExploreInheritanceDependenciesTourStep9 = "Explore Inheritance Dependencies Tour Step9";
        public const string ExploreInheritanceDependenciesTourStep10 = "Explore Inheritance Dependencies Tour Step10";
        public const string ExploreInheritanceDependenciesTourStep11 = "Explore Inheritance Dependencies Tour Step11";
        #endregion
        #region CodeDependenciesATHighLevelTour Constants
        /// <summary>
        /// Zero-based with 27 steps, Step0 through Step26. That is the most of any region numbered
        /// from zero, so two-digit steps begin at Step10 as elsewhere.
        /// </summary>
        public const string CodeDependenciesATHighLevelTour = "Code Dependencies AT High Level Tour";
        public const string CodeDependenciesATHighLevelTourStep0 = "Code Dependencies AT High Level Tour Step0";
        public const string CodeDependenciesATHighLevelTourStep1 = "Code Dependencies AT High Level Tour Step1";
        public const string CodeDependenciesATHighLevelTourStep2 = "Code Dependencies AT High Level Tour Step2";
        public const string CodeDependenciesATHighLevelTourStep3 = "Code Dependencies AT High Level Tour Step3";
        public const string CodeDependenciesATHighLevelTourStep4 = "Code Dependencies AT High Level Tour Step4";
        public const string CodeDependenciesATHighLevelTourStep5 = "Code Dependencies AT High Level Tour Step5";
        public const string CodeDependenciesATHighLevelTourStep6 = "Code Dependencies AT High Level Tour Step6";
        public const string CodeDependenciesATHighLevelTourStep7 = "Code Dependencies AT High Level Tour Step7";
        public const string CodeDependenciesATHighLevelTourStep8 = "Code Dependencies AT High Level Tour Step8";
        public const string CodeDependenciesATHighLevelTourStep9 = "Code Dependencies AT High Level Tour Step9";
        public const string CodeDependenciesATHighLevelTourStep10 = "Code Dependencies AT High Level Tour Step10";
        public const string CodeDependenciesATHighLevelTourStep11 = "Code Dependencies AT High Level Tour Step11";
        public const string CodeDependenciesATHighLevelTourStep12 = "Code Dependencies AT High Level Tour Step12";
        public const string CodeDependenciesATHighLevelTourStep13 = "Code Dependencies AT High Level Tour Step13";
        public const string CodeDependenciesATHighLevelTourStep14 = "Code Dependencies AT High Level Tour Step14";
        public const string CodeDependenciesATHighLevelTourStep15 = "Code Dependencies AT High Level Tour Step15";
        public const string CodeDependenciesATHighLevelTourStep16 = "Code Dependencies AT High Level Tour Step16";
        public const string CodeDependenciesATHighLevelTourStep17 = "Code Dependencies AT High Level Tour Step17";
        public const string CodeDependenciesATHighLevelTourStep18 = "Code Dependencies AT High Level Tour Step18";
        public const string CodeDependenciesATHighLevelTourStep19 = "Code Dependencies AT High Level Tour Step19";
        public const string CodeDependenciesATHighLevelTourStep20 = "Code Dependencies AT High Level Tour Step20";
        public const string CodeDependenciesATHighLevelTourStep21 = "Code Dependencies AT High Level Tour Step21";
        public const string CodeDependenciesATHighLevelTourStep22 = "Code Dependencies AT High Level Tour Step22";
        public const string CodeDependenciesATHighLevelTourStep23 = "Code Dependencies AT High Level Tour Step23";
        public const string CodeDependenciesATHighLevelTourStep24 = "Code Dependencies AT High Level Tour Step24";
        public const string CodeDependenciesATHighLevelTourStep25 = "Code Dependencies AT High Level Tour Step25";
        public const string CodeDependenciesATHighLevelTourStep26 = "Code Dependencies AT High Level Tour Step26";
        #endregion
        #region FindRefrencesToPBObjectsMethodsVariablesTour Constants
        /// <summary>
        /// The value spells "Refrences" and ends with "Methods and variables Tour", so it differs
        /// from FindReferencesTour's "Find References Tour", and neither string is a prefix of the
        /// other.
        /// </summary>
        public const string FindRefrencesToPBObjectsMethodsVariablesTour = "Find Refrences To PB Objects Methods and variables Tour";
        /// <summary>
        /// Twenty-five steps, 1 to 25, each being the full tour value plus " Step" and its number.
        /// </summary>
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep1 = "Find Refrences To PB Objects Methods and variables Tour Step1";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep2 = "Find Refrences To PB Objects Methods and variables Tour Step2";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep3 = "Find Refrences To PB Objects Methods and variables Tour Step3";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep4 = "Find Refrences To PB Objects Methods and variables Tour Step4";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep5 = "Find Refrences To PB Objects Methods and variables Tour Step5";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep6 = "Find Refrences To PB Objects Methods and variables Tour Step6";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep7 = "Find Refrences To PB Objects Methods and variables Tour Step7";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep8 = "Find Refrences To PB Objects Methods and variables Tour Step8";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep9 = "Find Refrences To PB Objects Methods and variables Tour Step9";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep10 = "Find Refrences To PB Objects Methods and variables Tour Step10";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep11 = "Find Refrences To PB Objects Methods and variables Tour Step11";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep12 = "Find Refrences To PB Objects Methods and variables Tour Step12";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep13 = "Find Refrences To PB Objects Methods and variables Tour Step13";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep14 = "Find Refrences To PB Objects Methods and variables Tour Step14";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep15 = "Find Refrences To PB Objects Methods and variables Tour Step15";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep16 = "Find Refrences To PB Objects Methods and variables Tour Step16";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep17 = "Find Refrences To PB Objects Methods and variables Tour Step17";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep18 = "Find Refrences To PB Objects Methods and variables Tour Step18";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep19 = "Find Refrences To PB Objects Methods and variables Tour Step19";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep20 = "Find Refrences To PB Objects Methods and variables Tour Step20";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep21 = "Find Refrences To PB Objects Methods and variables Tour Step21";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep22 = "Find Refrences To PB Objects Methods and variables Tour Step22";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep23 = "Find Refrences To PB Objects Methods and variables Tour Step23";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep24 = "Find Refrences To PB Objects Methods and variables Tour Step24";
        public const string FindRefrencesToPBObjectsMethodsVariablesTourStep25 = "Find Refrences To PB Objects Methods and variables Tour Step25";
        #endregion
        #region QuickTour Constants
        /// <summary>
        /// Nineteen steps follow, 1 to 19. No other value in the class contains "Quick Tour", so a
        /// match on this prefix selects only this region.
        /// </summary>
        public const string QuickTour = "Quick Tour";
        public const string QuickTourStep1 = "Quick Tour Step1";
        public const string QuickTourStep2 = "Quick Tour Step2";
        public const string QuickTourStep3 = "Quick Tour Step3";
        public const string QuickTourStep4 = "Quick Tour Step4";
        public const string QuickTourStep5 = "Quick Tour Step5";
        public const string QuickTourStep6 = "Quick Tour Step6";
        public const string QuickTourStep7 = "Quick Tour Step7";
        public const string QuickTourStep8 = "Quick Tour Step8";
        public const string QuickTourStep9 = "Quick Tour Step9";
        public const string QuickTourStep10 = "Quick Tour Step10";
        public const string QuickTourStep11 = "Quick Tour Step11";
        public const string QuickTourStep12 = "Quick Tour Step12";
        public const string QuickTourStep13 = "Quick Tour Step13";
        public const string QuickTourStep14 = "Quick Tour Step14";
        public const string QuickTourStep15 = "Quick Tour Step15";
        public const string QuickTourStep16 = "Quick Tour Step16";
        public const string QuickTourStep17 = "Quick Tour Step17";
        public const string QuickTourStep18 = "Quick Tour Step18";
        public const string QuickTourStep19 = "Quick Tour Step19";
        #endregion
        #region FindReferencesTour Constants
        /// <summary>
        /// Nine steps, 1 to 9. This value spells "References", unlike the region above, so the two
        /// tours stay separate keys.
        /// </summary>
        public const string FindReferencesTour = "Find References Tour";
        public const string FindReferencesTourStep1 = "Find References Tour Step1";
        public const string FindReferencesTourStep2 = "Find References Tour Step2";
        public const string FindReferencesTourStep3 = "Find References Tour Step3";
        public const string FindReferencesTourStep4 = "Find References Tour Step4";
        public const string FindReferencesTourStep5 = "Find References Tour Step5";
        public const string FindReferencesTourStep6 = "Find References Tour Step6";
        public const string FindReferencesTourStep7 = "Find References Tour Step7";
        public const string FindReferencesTourStep8 = "Find References Tour Step8";
        public const string FindReferencesTourStep9 = "Find References Tour Step9";
        #endregion
        #region CodeInspectionTour Constants
        /// <summary>
        /// Nine steps, 1 to 9, in the standard tour-value-plus-number form. This is the last region
        /// in the class.
        /// </summary>
        public const string CodeInspectionTour = "Code Inspection Tour";
        public const string CodeInspectionTourStep1 = "Code Inspection Tour Step1";
        public const string CodeInspectionTourStep2 = "Code Inspection Tour Step2";
        public const string CodeInspectionTourStep3 = "Code Inspection Tour Step3";
        public const string CodeInspectionTourStep4 = "Code Inspection Tour Step4";
        public const string CodeInspectionTourStep5 = "Code Inspection Tour Step5";
        public const string CodeInspectionTourStep6 = "Code Inspection Tour Step6";
        public const string CodeInspectionTourStep7 = "Code Inspection Tour Step7";
        public const string CodeInspectionTourStep8 = "Code Inspection Tour Step8";
        public const string CodeInspectionTourStep9 = "Code Inspection Tour Step9";
        #endregion

    }
}
