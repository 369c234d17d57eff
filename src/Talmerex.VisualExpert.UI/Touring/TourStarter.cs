/*
 * Builds the guided feature tours for the WPF main window. Each public static method creates one
 * tour object bound to the MainWindow it is given, sets its display flags, and fills its Steps
 * array in the order the steps will run. Step text comes from one of three sources: strings looked
 * up by key through TranslationManager when the method runs, literal English strings, or empty
 * header and content plus two extra labels for the layout-driven tours. Three methods start their
 * tour themselves and return nothing; every other method returns the configured tour unstarted, so
 * the caller decides when to call Start. Nothing is kept between calls, and each call builds a new
 * tour with new steps.
 */
namespace Talmerex.VisualExpert.UI.Touring
{
    #region Using

    using global::ThinkSharp.FeatureTouring.Models;
    using Talmerex.VisualExpert.UI.Globalization;
    using Talmerex.VisualExpert.UI.Touring.Tours;
    using System.Collections.Generic;
    #endregion


    /// <summary>
    /// The class has no fields, so every method stands alone and may be called any number of times.
    /// The only things the methods share are TranslationManager.Instance, read afresh on each call,
    /// and whatever MainWindow the caller passes in, which each tour receives as its controller.
    /// </summary>
    static class TourStarter
    {
        /// <summary>
        /// Builds the ten-step tables tour and starts it at once, so the caller gets no handle to
        /// it. Step ids run from Step0 to Step9, so the number in an id equals the step's index in
        /// the array: "Tables Tour Step4" is the fifth step shown, at index 4.
        /// </summary>
        public static void ColumnReferencesTour(WPFConsole.MainWindow controller)
        {
            // The first constructor argument is the tour's name and the second is the window the
            // tour runs against. The concrete tour type decides how the tour reacts to the window;
            // this method only supplies configuration and steps.
            TourColumnImpactAnalysis tour = new TourColumnImpactAnalysis("Tables Tour", controller);

            // With ShowNextButtonDefault set to true, a step offers a Next button unless that step
            // overrides it. The user can therefore page through the tour without doing the action
            // each step describes.
            tour.ShowNextButtonDefault = true;

            // Each Step gets an id, then a header and a description looked up by the keys
            // VE_TablesTourStepN and VE_TablesTourStepN_Description. ToString turns each lookup
            // result into the plain string stored on the step. The lookup happens once, here, so
            // changing the UI language later does not change the text of a tour that is already
            // built. The id string is what the tour library matches against the element ids set on
            // controls in the views, so renaming an id here without renaming its element breaks
            // where that step is placed.
            tour.Steps = new Step[]
            {
                new Step("Tables Tour Step0",TranslationManager.Instance.Translate("VE_TablesTourStep0").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep0_Description").ToString()),
                new Step("Tables Tour Step1",TranslationManager.Instance.Translate("VE_TablesTourStep1").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep1_Description").ToString()),
                new Step("Tables Tour Step2",TranslationManager.Instance.Translate("VE_TablesTourStep2").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep2_Description").ToString()),
                new Step("Tables Tour Step3",TranslationManager.Instance.Translate("VE_TablesTourStep3").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep3_Description").ToString()),
                new Step("Tables Tour Step4",TranslationManager.Instance.Translate("VE_TablesTourStep4").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep4_Description").ToString()),
                new Step("Tables Tour Step5",TranslationManager.Instance.Translate("VE_TablesTourStep5").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep5_Description").ToString()),
                new Step("Tables Tour Step6",TranslationManager.Instance.Translate("VE_TablesTourStep6").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep6_Description").ToString()),
                new Step("Tables Tour Step7",TranslationManager.Instance.Translate("VE_TablesTourStep7").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep7_Description").ToString()),
                new Step("Tables Tour Step8",TranslationManager.Instance.Translate("VE_TablesTourStep8").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep8_Description").ToString()),
                new Step("Tables Tour Step9",TranslationManager.Instance.Translate("VE_TablesTourStep9").ToString(),TranslationManager.Instance.Translate("VE_TablesTourStep9_Description").ToString())
            };

            // Start comes last so that the tour begins with its Next-button flag and its full step
            // list already in place. The method returns straight after and keeps no reference to
            // the tour.
            tour.Start();
        }
        /// <summary>
        /// Builds and starts a three-step introduction tour. Its ids begin at Step1, so
        /// "FeaturesIntroduction Tour Step3" is the last step, at index 2. In the tables tour, by
        /// contrast, ids start at Step0.
        /// </summary>
        public static void FeaturesIntroductionTour(WPFConsole.MainWindow controller)
        {
            // The name "Code Ananlysis Introduction Tour" is passed exactly as written. The method
            // name, the type name and the step-id prefix "FeaturesIntroduction Tour" all differ
            // from it, so a text search for one will not find the others.
            CodeAnalysisIntroductionTour tour = new CodeAnalysisIntroductionTour("Code Ananlysis Introduction Tour", controller);

            // As in the tables tour, steps show a Next button unless a step says otherwise.
            tour.ShowNextButtonDefault = true;

            // Keys follow the pattern VE_CodeAnalysisIntroductionTourStepN and
            // VE_CodeAnalysisIntroductionTourStepN_Description. Adding a fourth step means adding
            // both translation entries and a new id, "FeaturesIntroduction Tour Step4", which a
            // view element must carry for the step to be placed.
            tour.Steps = new Step[]
            {
                new Step("FeaturesIntroduction Tour Step1",TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep1").ToString(),TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep1_Description").ToString()),
                new Step("FeaturesIntroduction Tour Step2",TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep2").ToString(),TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep2_Description").ToString()),
                new Step("FeaturesIntroduction Tour Step3",TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep3").ToString(),TranslationManager.Instance.Translate("VE_CodeAnalysisIntroductionTourStep3_Description").ToString())
            };

            // The tour is started immediately, like ColumnReferencesTour, and the method has no
            // return value for the caller to hold.
            tour.Start();

        }
        /// <summary>
        /// Assembles the quick tour and returns it unstarted, leaving Start to the caller. The
        /// method and its return type share the name QuickTour; in declaration and new-expression
        /// positions C# resolves that name to the type. needToSkipTourStartStep defaults to false.
        /// With the default, Steps holds 19 entries and "Quick Tour Step2" sits at index 1. With
        /// true, the opening step is left out, Steps holds 18 entries, and the same step sits at
        /// index 0. Any code that reads Steps by position must allow for this.
        /// </summary>
        public static QuickTour QuickTour(WPFConsole.MainWindow controller, List<LayoutItemSetting> layoutSettings, bool needToSkipTourStartStep = false)
        {
            // A list is used instead of an array literal because the first step is optional. The
            // order of the Add calls is the order in which the steps run.
            List<Step> steps = new List<Step>();

            // Only the opening step depends on the flag. Passing true drops that one step, and
            // every later step is added either way.
            if (needToSkipTourStartStep == false)
            {
                // Quick tour steps pass an empty header and content, then two more strings: the
                // fourth repeats the id and the fifth is a short English label. None of this text
                // goes through TranslationManager, unlike the keyed tours in this class. The tour
                // is later configured with ShowTourPopup set to false.
                steps.Add(new Step("Quick Tour Step1", string.Empty, string.Empty, "Quick Tour Step1", "Quick Tour Begin Confirmation Message"));
            }

            // From here on, every step is added unconditionally. "Quick Tour Step2" is therefore
            // always present, and it becomes the first step when the opening step is skipped.
            steps.Add(new Step("Quick Tour Step2", string.Empty, string.Empty, "Quick Tour Step2", "Important Parts of VE"));
            // The labels in the fifth argument are fixed English phrases such as this one. They
            // are stored as given and never looked up by key.
            steps.Add(new Step("Quick Tour Step3", string.Empty, string.Empty, "Quick Tour Step3", "Highlighting Different Regions"));
            // "Table Selection" ends up at index 3 with the opening step, or at index 2 without
            // it. Each step from here on shifts the same way.
            steps.Add(new Step("Quick Tour Step4", string.Empty, string.Empty, "Quick Tour Step4", "Table Selection"));
            // The label "Click Most Used Components Macro" is the same string used by "Find
            // References Tour Step2" further down. Quick tour steps 5 to 8 and 10 to 13 carry the
            // same labels, in the same order, as find references steps 2 to 9.
            steps.Add(new Step("Quick Tour Step5", string.Empty, string.Empty, "Quick Tour Step5", "Click Most Used Components Macro"));
            // This label matches "Find References Tour Step3", so both tours share this wording
            // for the most-used-tables result.
            steps.Add(new Step("Quick Tour Step6", string.Empty, string.Empty, "Quick Tour Step6", "Most used tables result"));
            steps.Add(new Step("Quick Tour Step7", string.Empty, string.Empty, "Quick Tour Step7", "Table selection for Impact analysis"));
            steps.Add(new Step("Quick Tour Step8", string.Empty, string.Empty, "Quick Tour Step8", "Select table in treeview"));
            // "New set of tool suggested" has no counterpart in the find references tour. It is
            // the one quick tour step between Step5 and Step13 with no matching label there.
            steps.Add(new Step("Quick Tour Step9", string.Empty, string.Empty, "Quick Tour Step9", "New set of tool suggested"));
            // This label matches "Find References Tour Step6", which follows directly on that
            // tour's Step5 because that tour has no equivalent of Quick Tour Step9.
            steps.Add(new Step("Quick Tour Step10", string.Empty, string.Empty, "Quick Tour Step10", "Click Impact Analysis Macro"));
            steps.Add(new Step("Quick Tour Step11", string.Empty, string.Empty, "Quick Tour Step11", "Impact analysis result"));
            steps.Add(new Step("Quick Tour Step12", string.Empty, string.Empty, "Quick Tour Step12", "Select query in treeView"));
            // This is the last of the labels shared with the find references tour; it matches that
            // tour's final step, Step9.
            steps.Add(new Step("Quick Tour Step13", string.Empty, string.Empty, "Quick Tour Step13", "Tables references are highlighted"));
            // The steps from here to the end have no counterpart in the find references tour, so
            // they are specific to the quick tour.
            steps.Add(new Step("Quick Tour Step14", string.Empty, string.Empty, "Quick Tour Step14", "Reset the tree view"));
            // Steps 15 to 18 each introduce one area of the window: the ribbon tools, then the
            // Diagrams, Documentation and Performance tabs, in that order.
            steps.Add(new Step("Quick Tour Step15", string.Empty, string.Empty, "Quick Tour Step15", "Ribbon tools introduction"));
            steps.Add(new Step("Quick Tour Step16", string.Empty, string.Empty, "Quick Tour Step16", "Diagrams tab introduction"));
            steps.Add(new Step("Quick Tour Step17", string.Empty, string.Empty, "Quick Tour Step17", "Documentation tab introduction"));
            steps.Add(new Step("Quick Tour Step18", string.Empty, string.Empty, "Quick Tour Step18", "Performance tab introduction"));
            // This completion step is always the last entry: index 18 with the opening step, or
            // index 17 without it.
            steps.Add(new Step("Quick Tour Step19", string.Empty, string.Empty, "Quick Tour Step19", "Quick Tour Completed"));

            // The QuickTour constructor takes layoutSettings in addition to the name and the
            // controller. Steps are assigned only after construction, so the constructor runs
            // before any step exists on the tour.
            QuickTour tour = new QuickTour("Quick Tour", controller, layoutSettings);
            
            // Next is hidden by default, the reverse of the keyed tours. A step offers no Next
            // button unless it turns one on itself.
            tour.ShowNextButtonDefault = false;
            // ShowTourPopup is set to false for this tour, and every step was given an empty
            // header and content.
            tour.ShowTourPopup = false;

            // ToArray copies the list into a new array, so the tour holds its own array. The local
            // list is not touched again after this point.
            tour.Steps = steps.ToArray();


            // The tour is returned unstarted. The caller must call Start and may change the tour's
            // settings before doing so.
            return tour;

        }

        /// <summary>
        /// Returns the create-Oracle-project-from-file tour without starting it. It has thirteen
        /// steps with ids Step1 to Step13, and their text comes from the
        /// VE_CreateNewOracleProjectUsingFileTourStepN keys and their _Description pairs.
        /// </summary>
        public static CreateNewOracleProjectUsingFileTour CreateNewOracleProjectUsingFile(WPFConsole.MainWindow controller)
        {
            // The tour name and the step-id prefix are the same string here, "Create New Oracle
            // Project Using File Tour".
            CreateNewOracleProjectUsingFileTour tour = new CreateNewOracleProjectUsingFileTour("Create New Oracle Project Using File Tour", controller);

            // Steps show a Next button by default, so a user can move forward without finishing
            // each project-creation action.
            tour.ShowNextButtonDefault = true;
            // DisablePreviousNextWindowTransition is set to true here, as it is in the
            // documentation tour and in the three compare-project tours, five tours in all. Every
            // other tour built in this class leaves it at the value the tour type starts with.
            tour.DisablePreviousNextWindowTransition = true;

            // With ids starting at Step1, the step with id StepN is at index N-1. For example,
            // "Create New Oracle Project Using File Tour Step13" is at index 12, the last one.
            tour.Steps = new Step[]
            {
                new Step("Create New Oracle Project Using File Tour Step1",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep1").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep1_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step2",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep2").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep2_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step3",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep3").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep3_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step4",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep4").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep4_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step5",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep5").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep5_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step6",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep6").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep6_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step7",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep7").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep7_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step8",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep8").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep8_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step9",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep9").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep9_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step10",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep10").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep10_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step11",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep11").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep11_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step12",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep12").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep12_Description").ToString()),
                new Step("Create New Oracle Project Using File Tour Step13",TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep13").ToString(),TranslationManager.Instance.Translate("VE_CreateNewOracleProjectUsingFileTourStep13_Description").ToString())
            };

            // Returned unstarted, so the caller decides when the tour begins.
            return tour;
        }

        /// <summary>
        /// Builds and starts the seven-step CRUD analysis tour, with ids Step0 to Step6. Here the
        /// number in each id is also its array index.
        /// </summary>
        public static void AnalyzeCRUDOperationsTour(WPFConsole.MainWindow controller)
        {
            // The local variable's type, the method and the type returned by nothing here all
            // share the name AnalyzeCRUDOperationsTour. In the declaration and the new-expression,
            // C# resolves that name to the type.
            AnalyzeCRUDOperationsTour tour = new AnalyzeCRUDOperationsTour("Analyze CRUD Operations Tour", controller);

            // Steps show a Next button unless a step overrides it.
            tour.ShowNextButtonDefault = true;

            // Step3 is the only step in the class built with a bool and an extra string: false,
            // then the text looked up under VE_AnalyzeCRUDOperationsTourStep3_SelectTable. What
            // those two arguments control is up to Step itself. The other six steps pass only an
            // id, a header and a description. The comma after the last element is allowed by C#
            // array initializers and adds no element.
            tour.Steps = new Step[]
            {
                new Step("Analyze CRUD Operations Tour Step0", TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep0").ToString(), TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep0_Description").ToString()),
                new Step("Analyze CRUD Operations Tour Step1",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep1").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep1_Description").ToString()),
                new Step("Analyze CRUD Operations Tour Step2",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep2").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep2_Description").ToString()),
                new Step("Analyze CRUD Operations Tour Step3",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep3").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep3_Description").ToString(),false,TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep3_SelectTable").ToString()),
                new Step("Analyze CRUD Operations Tour Step4",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep4").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep4_Description").ToString()),
                new Step("Analyze CRUD Operations Tour Step5",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep5").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep5_Description").ToString()),
                new Step("Analyze CRUD Operations Tour Step6",TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep6").ToString(),TranslationManager.Instance.Translate("VE_AnalyzeCRUDOperationsTourStep6_Description").ToString()),
           };

            // Started immediately, like the tables and introduction tours. These are the only
            // three methods here that call Start.
            tour.Start();
        }

        /// <summary>
        /// Returns the documentation tour unstarted. It holds 22 steps, and the id numbers do not
        /// match positions. "Step6 Logo" sits at index 5, between Step5 and Step6, so "Generate
        /// Documentation Tour Step6" is at index 6 and Step21 is at index 21, the last entry.
        /// </summary>
        public static GenerateDocumentationTour GenerateDocumentationTour(WPFConsole.MainWindow controller)
        {
            // The tour name and the step-id prefix are both "Generate Documentation Tour".
            GenerateDocumentationTour tour = new GenerateDocumentationTour("Generate Documentation Tour", controller);

            // Steps show a Next button by default, so the user can move on without finishing each
            // documentation option.
            tour.ShowNextButtonDefault = true;
            // Transitions are disabled here, as in the Oracle and compare-project tours.
            tour.DisablePreviousNextWindowTransition = true;

            // Key names follow the ids, including the odd one out: the "Step6 Logo" step reads
            // VE_GenerateDocumentationTourStep6Logo and
            // VE_GenerateDocumentationTourStep6Logo_Description. Inserting another step between
            // numbered ones means choosing a new id and new keys in the same way, rather than
            // renumbering.
            tour.Steps = new Step[]
            {
                 new Step("Generate Documentation Tour Step1",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep1").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep1_Description").ToString()),
                 new Step("Generate Documentation Tour Step2",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep2").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep2_Description").ToString()),
                 new Step("Generate Documentation Tour Step3",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep3").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep3_Description").ToString()),
                 new Step("Generate Documentation Tour Step4",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep4").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep4_Description").ToString()),
                 new Step("Generate Documentation Tour Step5",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep5").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep5_Description").ToString()),
                 new Step("Generate Documentation Tour Step6 Logo",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep6Logo").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep6Logo_Description").ToString()),
                 new Step("Generate Documentation Tour Step6",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep6").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep6_Description").ToString()),
                 new Step("Generate Documentation Tour Step7",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep7").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep7_Description").ToString()),
                 new Step("Generate Documentation Tour Step8",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep8").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep8_Description").ToString()),
                 new Step("Generate Documentation Tour Step9",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep9").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep9_Description").ToString()),
                 new Step("Generate Documentation Tour Step10",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep10").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep10_Description").ToString()),
                 new Step("Generate Documentation Tour Step11",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep11").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep11_Description").ToString()),
                 new Step("Generate Documentation Tour Step12",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep12").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep12_Description").ToString()),
                 new Step("Generate Documentation Tour Step13",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep13").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep13_Description").ToString()),
                 new Step("Generate Documentation Tour Step14",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep14").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep14_Description").ToString()),
                 new Step("Generate Documentation Tour Step15",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep15").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep15_Description").ToString()),
                 new Step("Generate Documentation Tour Step16",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep16").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep16_Description").ToString()),
                 new Step("Generate Documentation Tour Step17",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep17").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep17_Description").ToString()),
                 new Step("Generate Documentation Tour Step18",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep18").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep18_Description").ToString()),
                 new Step("Generate Documentation Tour Step19",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep19").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep19_Description").ToString()),
                 new Step("Generate Documentation Tour Step20",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep20").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep20_Description").ToString()),
                 new Step("Generate Documentation Tour Step21",TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep21").ToString(),TranslationManager.Instance.Translate("VE_GenerateDocumentationTourStep21_Description").ToString())
             };

            // Returned unstarted, so the caller must call Start.
            return tour;
        }

        /// <summary>
        /// Returns the thirteen-step advanced search tour unstarted. The ids use the prefix
        /// "Advance Search Tour", while the tour name is "Advanced Search Tour" and the keys use
        /// VE_AdvancedSearchTour. A rename in one place does not carry over to the other two.
        /// </summary>
        public static AdvancedSearchTour AdvancedSearchTour(WPFConsole.MainWindow controller)
        {
            // The name string passed here does not equal the step-id prefix used below, unlike the
            // Oracle and documentation tours.
            AdvancedSearchTour tour = new AdvancedSearchTour("Advanced Search Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;

            // Ids run from Step1 to Step13, so "Advance Search Tour Step7" is at index 6. Each
            // step reads the key VE_AdvancedSearchTourStepN and its _Description pair.
            tour.Steps = new Step[]
            {
                new Step("Advance Search Tour Step1",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep1").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep1_Description").ToString()),
                new Step("Advance Search Tour Step2",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep2").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep2_Description").ToString()),
                new Step("Advance Search Tour Step3",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep3").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep3_Description").ToString()),
                new Step("Advance Search Tour Step4",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep4").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep4_Description").ToString()),
                new Step("Advance Search Tour Step5",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep5").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep5_Description").ToString()),
                new Step("Advance Search Tour Step6",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep6").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep6_Description").ToString()),
                new Step("Advance Search Tour Step7",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep7").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep7_Description").ToString()),
                new Step("Advance Search Tour Step8",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep8").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep8_Description").ToString()),
                new Step("Advance Search Tour Step9",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep9").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep9_Description").ToString()),
                new Step("Advance Search Tour Step10",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep10").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep10_Description").ToString()),
                new Step("Advance Search Tour Step11",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep11").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep11_Description").ToString()),
                new Step("Advance Search Tour Step12",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep12").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep12_Description").ToString()),
                new Step("Advance Search Tour Step13",TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep13").ToString(),TranslationManager.Instance.Translate("VE_AdvancedSearchTourStep13_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns a 31-step tour for a project that pairs PowerBuilder and Transact-SQL sources.
        /// Every header and description here is a literal English string that never goes through
        /// TranslationManager, so this text looks the same whatever the UI language. Steps 1 to 9
        /// cover the PowerBuilder source, 10 to 17 the Transact-SQL source, 18 to 21 naming,
        /// scheduling, launching and finishing, 22 to 26 editing the PowerBuilder source, and 27 to
        /// 31 editing the Transact-SQL source.
        /// </summary>
        public static CreateNewPBAndTSQLCompareProjectTour CreateNewPBAndTSQLCompareProjectTour(WPFConsole.MainWindow controller)
        {
            // This name, "Create New PB Compare Project Tour", is the same string
            // CreateNewPBCompareProjectTour passes. The step ids Step1 to Step18 also appear with
            // the same prefix in that method, so both tours look for the same element ids for
            // those steps.
            CreateNewPBAndTSQLCompareProjectTour tour = new CreateNewPBAndTSQLCompareProjectTour("Create New PB Compare Project Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;
            // Transitions are disabled, as in the other project-creation tours.
            tour.DisablePreviousNextWindowTransition = true;

            // Each step is built as id, header, description. For several steps the header repeats
            // the description, for example "Enter Project Name". Steps 4 to 9 and 12 to 17 use the
            // same header and description pairs, once for each source language.
            tour.Steps = new Step[]
            {
                new Step("Create New PB Compare Project Tour Step1","New Project","Create New Project"),
                new Step("Create New PB Compare Project Tour Step2","New Power Builder Project","Create New Power Builder Project"),
                new Step("Create New PB Compare Project Tour Step3","Select Power Builder Source Code","Select File(s)/Folder for Power Builder Source Code"),
                new Step("Create New PB Compare Project Tour Step4","Select Source Code Location","Select Source Code Location"),
                new Step("Create New PB Compare Project Tour Step5","Select Source Code","Select Source Code (File/Directory) "),
                new Step("Create New PB Compare Project Tour Step6","Select Sourec Code File Filters","Select Sourec Code File Filters (extensions to filter files)"),
                new Step("Create New PB Compare Project Tour Step7","Select Subfolders","Select Subfolders to include in file selection"),
                new Step("Create New PB Compare Project Tour Step8","Edit Selected Source Code","Edit Selected Source Code"),
                new Step("Create New PB Compare Project Tour Step9","Project Setup","Add More Code or Continue Project Setup"),
                new Step("Create New PB Compare Project Tour Step10","New Transact-SQL Project","Create New Transact-SQL Project"),
                new Step("Create New PB Compare Project Tour Step11","Select TSQl Source Code","Select File(s)/Folder for Transact-SQL Source Code"),
                new Step("Create New PB Compare Project Tour Step12","Select Source Code Location","Select Source Code Location"),
                new Step("Create New PB Compare Project Tour Step13","Select Source Code","Select Source Code (File/Directory) "),
                new Step("Create New PB Compare Project Tour Step14","Select Sourec Code File Filters","Select Sourec Code File Filters (extensions to filter files)"),
                new Step("Create New PB Compare Project Tour Step15","Select Subfolders","Select Subfolders to include in file selection"),
                new Step("Create New PB Compare Project Tour Step16","Edit Selected Source Code","Edit Selected Source Code"),
                new Step("Create New PB Compare Project Tour Step17","Project Setup","Add More Code or Continue Project Setup"),
                new Step("Create New PB Compare Project Tour Step18","Enter Project Name","Enter Project Name"),
                new Step("Create New PB Compare Project Tour Step19","Set Scheduler","Set Scheduler For Refresh Analysis"),
                new Step("Create New PB Compare Project Tour Step20","Launch Analysis","Launch Analysis or Open Project Setup"),
                new Step("Create New PB Compare Project Tour Step21","Finish Create New Project Tour","Finish Close Tour"),
                new Step("Create New PB Compare Project Tour Step22","Edit Power Builder Project Source Code","Edit Power Builder Project Source Code"),
                new Step("Create New PB Compare Project Tour Step23","Select Sourec Code File Filters For Edit","Select Sourec Code File Filters For Edit"),
                new Step("Create New PB Compare Project Tour Step24","Select SubFolder CheckBox For Edit","Select SubFolder CheckBox For Edit"),
                new Step("Create New PB Compare Project Tour Step25","Set Source Code Location For Edit","Set Source Code Location For Edit"),
                new Step("Create New PB Compare Project Tour Step26","Finish Edit Project Source Code","Finish Edit Project Source Code"),
                new Step("Create New PB Compare Project Tour Step27","Edit Transact-SQL Project Source Code","Edit Transact-SQL Project Source Code"),
                new Step("Create New PB Compare Project Tour Step28","Select Sourec Code File Filters For Edit","Select Sourec Code File Filters For Edit"),
                new Step("Create New PB Compare Project Tour Step29","Select SubFolder CheckBox For Edit","Select SubFolder CheckBox For Edit"),
                new Step("Create New PB Compare Project Tour Step30","Set Source Code Location For Edit","Set Source Code Location For Edit"),
                new Step("Create New PB Compare Project Tour Step31","Finish Edit Project Source Code","Finish Edit Project Source Code")
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns an 18-step Transact-SQL project tour unstarted. Steps 1 to 13 walk through
        /// creating the project and 14 to 18 through editing its source. Its text is literal
        /// English, like the other compare-project tours.
        /// </summary>
        public static CreateNewTSQLCompareProjectTour CreateNewTSQLCompareProjectTour(WPFConsole.MainWindow controller)
        {
            // The name string doubles as the step-id prefix, "Create New TSQL Compare Project
            // Tour".
            CreateNewTSQLCompareProjectTour tour = new CreateNewTSQLCompareProjectTour("Create New TSQL Compare Project Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;
            // Transitions are disabled, as in the other project-creation tours.
            tour.DisablePreviousNextWindowTransition = true;

            // The layout mirrors CreateNewPBCompareProjectTour step for step. Only steps 2 and 3
            // name the source language, so the step with id StepN covers the same stage in both
            // tours, for example Step11 "Set Scheduler".
            tour.Steps = new Step[]
            {
                new Step("Create New TSQL Compare Project Tour Step1","New Project","Create New Project"),
                new Step("Create New TSQL Compare Project Tour Step2","New Transact-SQL Project","Create New Transact-SQL Project"),
                new Step("Create New TSQL Compare Project Tour Step3","Select Transact-SQL Source Code","Select File(s)/Folder for Transact-SQL Source Code"),
                new Step("Create New TSQL Compare Project Tour Step4","Select Source Code Location","Select Source Code Location"),
                new Step("Create New TSQL Compare Project Tour Step5","Select Source Code","Select Source Code (File/Directory) "),
                new Step("Create New TSQL Compare Project Tour Step6","Select Sourec Code File Filters","Select Sourec Code File Filters (extensions to filter files)"),
                new Step("Create New TSQL Compare Project Tour Step7","Select Subfolders","Select Subfolders to include in file selection"),
                new Step("Create New TSQL Compare Project Tour Step8","Edit Selected Source Code","Edit Selected Source Code"),
                new Step("Create New TSQL Compare Project Tour Step9","Project Setup","Add More Code or Continue Project Setup"),
                new Step("Create New TSQL Compare Project Tour Step10","Enter Project Name","Enter Project Name"),
                new Step("Create New TSQL Compare Project Tour Step11","Set Scheduler","Set Scheduler For Refresh Analysis"),
                new Step("Create New TSQL Compare Project Tour Step12","Launch Analysis","Launch Analysis or Open Project Setup"),
                new Step("Create New TSQL Compare Project Tour Step13","Finish Create New Project Tour","Finish Close Tour"),
                new Step("Create New TSQL Compare Project Tour Step14","Edit Project Source Code","Edit Project Source Code"),
                new Step("Create New TSQL Compare Project Tour Step15","Select Sourec Code File Filters For Edit","Select Sourec Code File Filters For Edit"),
                new Step("Create New TSQL Compare Project Tour Step16","Select SubFolder CheckBox For Edit","Select SubFolder CheckBox For Edit"),
                new Step("Create New TSQL Compare Project Tour Step17","Set Source Code Location For Edit","Set Source Code Location For Edit"),
                new Step("Create New TSQL Compare Project Tour Step18","Finish Edit Project Source Code","Finish Edit Project Source Code")
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns an 18-step PowerBuilder project tour unstarted. It has the same stage order as
        /// the Transact-SQL tour above, with creation in steps 1 to 13 and editing in 14 to 18.
        /// </summary>
        public static CreateNewPBCompareProjectTour CreateNewPBCompareProjectTour(WPFConsole.MainWindow controller)
        {
            // This name string is also used by CreateNewPBAndTSQLCompareProjectTour, so the two
            // tours carry the same name.
            CreateNewPBCompareProjectTour tour = new CreateNewPBCompareProjectTour("Create New PB Compare Project Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;
            // Transitions are disabled, as in the other project-creation tours.
            tour.DisablePreviousNextWindowTransition = true;

            // The headers here write "PowerBuilder" as one word, while the combined tour writes
            // "Power Builder". The ids, however, are the same strings as that tour's Step1 to
            // Step18.
            tour.Steps = new Step[]
            {
                new Step("Create New PB Compare Project Tour Step1","New Project","Create New Project"),
                new Step("Create New PB Compare Project Tour Step2","New PowerBuilder Project","Create New PowerBuilder Project"),
                new Step("Create New PB Compare Project Tour Step3","Select PowerBuilder Source Code","Select File(s)/Folder for PowerBuilder Source Code"),
                new Step("Create New PB Compare Project Tour Step4","Select Source Code Location","Select Source Code Location"),
                new Step("Create New PB Compare Project Tour Step5","Select Source Code","Select Source Code (File/Directory) "),
                new Step("Create New PB Compare Project Tour Step6","Select Sourec Code File Filters","Select Sourec Code File Filters (extensions to filter files)"),
                new Step("Create New PB Compare Project Tour Step7","Select Subfolders","Select Subfolders to include in file selection"),
                new Step("Create New PB Compare Project Tour Step8","Edit Selected Source Code","Edit Selected Source Code"),
                new Step("Create New PB Compare Project Tour Step9","Project Setup","Add More Code or Continue Project Setup"),
                new Step("Create New PB Compare Project Tour Step10","Enter Project Name","Enter Project Name"),
                new Step("Create New PB Compare Project Tour Step11","Set Scheduler","Set Scheduler For Refresh Analysis"),
                new Step("Create New PB Compare Project Tour Step12","Launch Analysis","Launch Analysis or Open Project Setup"),
                new Step("Create New PB Compare Project Tour Step13","Finish Create New Project Tour","Finish Close Tour"),
                new Step("Create New PB Compare Project Tour Step14","Edit Project Source Code","Edit Project Source Code"),
                new Step("Create New PB Compare Project Tour Step15","Select Sourec Code File Filters For Edit","Select Sourec Code File Filters For Edit"),
                new Step("Create New PB Compare Project Tour Step16","Select SubFolder CheckBox For Edit","Select SubFolder CheckBox For Edit"),
                new Step("Create New PB Compare Project Tour Step17","Set Source Code Location For Edit","Set Source Code Location For Edit"),
                new Step("Create New PB Compare Project Tour Step18","Finish Edit Project Source Code","Finish Edit Project Source Code")
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns an eight-step comparison-analysis tour unstarted. The tour name and the step-id
        /// prefix are "Compare PBL Analysis Tour", while the keys use VE_CompareCodeAnalysisTour.
        /// </summary>
        public static CompareCodeAnalysisTour CompareCodeAnalysisTour(WPFConsole.MainWindow controller)
        {
            // The tour name here does not follow the method or type name. Anything that looks the
            // tour up by name needs this exact string.
            CompareCodeAnalysisTour tour = new CompareCodeAnalysisTour("Compare PBL Analysis Tour", controller);

            // Steps show a Next button by default. Transitions are left unchanged here, unlike in
            // the project-creation tours.
            tour.ShowNextButtonDefault = true;

            // Ids run from Step1 to Step8, and step N reads the key
            // VE_CompareCodeAnalysisTourStepN and its _Description pair.
            tour.Steps = new Step[]
            {
                new Step("Compare PBL Analysis Tour Step1",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep1").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep1_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step2",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep2").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep2_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step3",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep3").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep3_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step4",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep4").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep4_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step5",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep5").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep5_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step6",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep6").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep6_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step7",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep7").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep7_Description").ToString()),
                new Step("Compare PBL Analysis Tour Step8",TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep8").ToString(),TranslationManager.Instance.Translate("VE_CompareCodeAnalysisTourStep8_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns the eight-step table comparison tour unstarted. Its shape matches
        /// CompareCodeAnalysisTour, but it uses the ids "Compare Table Analysis Tour StepN" and the
        /// keys VE_TableCompareCodeAnalysisTourStepN.
        /// </summary>
        public static TableCompareCodeAnalysisTour TableCompareCodeAnalysisTour(WPFConsole.MainWindow controller)
        {
            // Tour name and step-id prefix are both "Compare Table Analysis Tour".
            TableCompareCodeAnalysisTour tour = new TableCompareCodeAnalysisTour("Compare Table Analysis Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;

            // Ids Step1 to Step8 map to indexes 0 to 7.
            tour.Steps = new Step[]
            {
                new Step("Compare Table Analysis Tour Step1",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep1").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep1_Description").ToString()),
                new Step("Compare Table Analysis Tour Step2",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep2").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep2_Description").ToString()),
                new Step("Compare Table Analysis Tour Step3",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep3").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep3_Description").ToString()),
                new Step("Compare Table Analysis Tour Step4",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep4").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep4_Description").ToString()),
                new Step("Compare Table Analysis Tour Step5",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep5").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep5_Description").ToString()),
                new Step("Compare Table Analysis Tour Step6",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep6").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep6_Description").ToString()),
                new Step("Compare Table Analysis Tour Step7",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep7").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep7_Description").ToString()),
                new Step("Compare Table Analysis Tour Step8",TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep8").ToString(),TranslationManager.Instance.Translate("VE_TableCompareCodeAnalysisTourStep8_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns the twelve-step inheritance dependencies tour unstarted. Ids start at Step0, so
        /// the number in each id equals its index, and Step11 is the last entry.
        /// </summary>
        public static ExploreInheritanceDependenciesTour ExploreInheritanceDependenciesTour(WPFConsole.MainWindow controller)
        {
            // Tour name and step-id prefix are both "Explore Inheritance Dependencies Tour".
            ExploreInheritanceDependenciesTour tour = new ExploreInheritanceDependenciesTour("Explore Inheritance Dependencies Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;

            // Each step reads VE_ExploreInheritanceDependenciesTourStepN and its _Description
            // pair. Adding Step12 would need both keys and a matching element id.
            tour.Steps = new Step[]
            {
                new Step("Explore Inheritance Dependencies Tour Step0",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep0").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep0_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step1",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step2",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep2").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep2_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step3",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep3").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep3_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step4",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step5",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep5").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep5_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step6",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep6").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep6_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step7",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep7").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep7_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step8",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep8").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep8_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step9",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep9").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep9_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step10",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep10").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep10_Description").ToString()),
                new Step("Explore Inheritance Dependencies Tour Step11",TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep11").ToString(),TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep11_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns the code dependencies tour unstarted. It is one of the longer ones, with 27
        /// steps, ids Step0 to Step26, each number equal to its index.
        /// </summary>
        public static CodeDependenciesATHighLevelTour CodeDependenciesATHighLevelTour(WPFConsole.MainWindow controller)
        {
            // Tour name and step-id prefix are both "Code Dependencies AT High Level Tour", and
            // are used as they stand.
            CodeDependenciesATHighLevelTour tour = new CodeDependenciesATHighLevelTour("Code Dependencies AT High Level Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;

            // Each step reads VE_CodeDependenciesATHighLevelTourStepN and its _Description pair.
            // With 27 steps that is 54 lookups every time this method runs.
            tour.Steps = new Step[]
            {
                new Step("Code Dependencies AT High Level Tour Step0",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep0").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep0_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step1",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step2",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep2").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep2_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step3",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep3").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep3_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step4",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep4").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep4_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step5",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep5").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep5_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step6",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep6").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep6_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step7",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep7").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep7_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step8",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep8").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep8_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step9",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep9").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep9_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step10",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep10").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep10_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step11",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep11").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep11_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step12",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep12").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep12_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step13",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep13").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep13_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step14",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep14").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep14_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step15",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep15").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep15_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step16",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep16").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep16_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step17",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep17").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep17_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step18",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep18").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep18_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step19",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep19").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep19_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step20",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep20").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep20_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step21",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep21").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep21_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step22",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep22").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep22_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step23",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep23").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep23_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step24",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep24").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep24_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step25",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep25").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep25_Description").ToString()),
                new Step("Code Dependencies AT High Level Tour Step26",TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep26").ToString(),TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep26_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Returns a 25-step references tour unstarted. The method name,
        /// FindRefrencesToPBObjectsMethodsVariablesTour, differs from the type it returns,
        /// FindRefrencesToPB_Objects_Methods_Variables. Ids run from Step1 to Step25, so step N is
        /// at index N-1.
        /// </summary>
        public static FindRefrencesToPB_Objects_Methods_Variables FindRefrencesToPBObjectsMethodsVariablesTour(WPFConsole.MainWindow controller)
        {
            // The tour name, "Find Refrences To PB Objects Methods and variables Tour", is also
            // the prefix of every step id below. The keys drop the spaces and use
            // VE_FindRefrencesToPBObjectsMethodsVariablesTour.
            FindRefrencesToPB_Objects_Methods_Variables tour = new FindRefrencesToPB_Objects_Methods_Variables("Find Refrences To PB Objects Methods and variables Tour", controller);

            // Steps show a Next button by default.
            tour.ShowNextButtonDefault = true;

            // All 25 steps share the same three-argument shape, each with a header key and a
            // _Description key.
            tour.Steps = new Step[]
            {
                new Step("Find Refrences To PB Objects Methods and variables Tour Step1",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep1").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep1_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step2",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep2").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep2_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step3",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep3").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep3_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step4",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep4").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep4_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step5",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep5").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep5_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step6",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep6").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep6_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step7",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep7").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep7_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step8",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep8").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep8_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step9",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep9").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep9_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step10",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep10").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep10_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step11",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep11").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep11_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step12",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep12").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep12_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step13",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep13").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep13_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step14",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep14").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep14_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step15",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep15").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep15_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step16",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep16").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep16_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step17",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep17").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep17_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step18",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep18").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep18_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step19",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep19").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep19_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step20",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep20").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep20_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step21",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep21").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep21_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step22",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep22").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep22_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step23",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep23").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep23_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step24",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep24").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep24_Description").ToString()),
                new Step("Find Refrences To PB Objects Methods and variables Tour Step25",TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep25").ToString(),TranslationManager.Instance.Translate("VE_FindRefrencesToPBObjectsMethodsVariablesTourStep25_Description").ToString())
            };

            // Returned unstarted.
            return tour;
        }

        /// <summary>
        /// Builds the nine-step find references tour in the same layout-driven style as QuickTour:
        /// empty header and content, the id repeated, a label, Next hidden and the popup off.
        /// Unlike QuickTour, there is no optional first step, so the step with id StepN is always
        /// at index N-1.
        /// </summary>
        public static FindReferencesTour FindReferencesTour(WPFConsole.MainWindow controller, List<LayoutItemSetting> layoutSettings)
        {
            // A list is filled and then copied to an array, as in QuickTour, although every step
            // here is unconditional.
            List<Step> steps = new List<Step>();
            // The opening step uses its own label, "Find All References Begin Message", rather
            // than the quick tour's confirmation label.
            steps.Add(new Step("Find References Tour Step1", string.Empty, string.Empty, "Find References Tour Step1", "Find All References Begin Message"));
            // Steps 2 to 9 use the same labels as quick tour steps 5 to 8 and 10 to 13. For
            // example, this step matches "Quick Tour Step5", and Step6 below matches "Quick Tour
            // Step10".
            steps.Add(new Step("Find References Tour Step2", string.Empty, string.Empty, "Find References Tour Step2", "Click Most Used Components Macro"));
            steps.Add(new Step("Find References Tour Step3", string.Empty, string.Empty, "Find References Tour Step3", "Most used tables result"));
            steps.Add(new Step("Find References Tour Step4", string.Empty, string.Empty, "Find References Tour Step4", "Table selection for Impact analysis"));
            // After this step the sequence goes straight to the impact analysis macro, leaving out
            // the quick tour's "New set of tool suggested" step.
            steps.Add(new Step("Find References Tour Step5", string.Empty, string.Empty, "Find References Tour Step5", "Select table in treeview"));
            steps.Add(new Step("Find References Tour Step6", string.Empty, string.Empty, "Find References Tour Step6", "Click Impact Analysis Macro"));
            steps.Add(new Step("Find References Tour Step7", string.Empty, string.Empty, "Find References Tour Step7", "Impact analysis result"));
            steps.Add(new Step("Find References Tour Step8", string.Empty, string.Empty, "Find References Tour Step8", "Select query in treeView"));
            // The final step ends on the highlighted table references, which is also where the
            // quick tour's shared steps end.
            steps.Add(new Step("Find References Tour Step9", string.Empty, string.Empty, "Find References Tour Step9", "Tables references are highlighted"));

            // The constructor takes layoutSettings, passed through unchanged, as QuickTour's does.
            var tour = new FindReferencesTour("Find References Tour", controller, layoutSettings);

            // Next is hidden by default, matching QuickTour.
            tour.ShowNextButtonDefault = false;
            // The popup is turned off, consistent with the empty header and content on each step.
            tour.ShowTourPopup = false;

            // The tour gets an array copy of the list.
            tour.Steps = steps.ToArray();
            // Returned unstarted for the caller to start.
            return tour;
        }

        /// <summary>
        /// Builds the nine-step code inspection tour in the same layout-driven style as
        /// FindReferencesTour. Every step is unconditional, so "Code Inspection Tour StepN" is at
        /// index N-1.
        /// </summary>
        public static CodeInspectionTour CodeInspectionTour(WPFConsole.MainWindow controller, List<LayoutItemSetting> layoutSettings)
        {
            // The order of the Add calls sets the order in which the steps run.
            List<Step> steps = new List<Step>();
            // Like the other layout-driven tours, each step passes empty header and content,
            // repeats its id as the fourth argument, and ends with an English label.
            steps.Add(new Step("Code Inspection Tour Step1", string.Empty, string.Empty, "Code Inspection Tour Step1", "Find Code Inspection Issue Message"));
            // The pattern follows FindReferencesTour step for step: an opening message, a macro
            // click, its result, a selection, a tree view pick, a second macro, its result, a
            // sub-node pick, and the highlighted source.
            steps.Add(new Step("Code Inspection Tour Step2", string.Empty, string.Empty, "Code Inspection Tour Step2", "Click Code Inspection Issue Macro"));
            steps.Add(new Step("Code Inspection Tour Step3", string.Empty, string.Empty, "Code Inspection Tour Step3", "Code Inspection Issue result"));
            steps.Add(new Step("Code Inspection Tour Step4", string.Empty, string.Empty, "Code Inspection Tour Step4", "Code Inspection Rule selection for Issue Found"));
            steps.Add(new Step("Code Inspection Tour Step5", string.Empty, string.Empty, "Code Inspection Tour Step5", "Select Code Inspection Rule in treeview"));
            // This second macro step sits at index 5, the same position the impact analysis macro
            // step holds in FindReferencesTour.
            steps.Add(new Step("Code Inspection Tour Step6", string.Empty, string.Empty, "Code Inspection Tour Step6", "Click Issue Found Macro"));
            steps.Add(new Step("Code Inspection Tour Step7", string.Empty, string.Empty, "Code Inspection Tour Step7", "Issue Found result"));
            steps.Add(new Step("Code Inspection Tour Step8", string.Empty, string.Empty, "Code Inspection Tour Step8", "Select sub node in treeView"));
            // The final step, at index 8, ends on issues highlighted in the source code view.
            steps.Add(new Step("Code Inspection Tour Step9", string.Empty, string.Empty, "Code Inspection Tour Step9", "Issues are highlighted in source code view"));

            // layoutSettings is passed to the constructor unchanged, as in the other two
            // layout-driven tours.
            var tour = new CodeInspectionTour("Code Inspection Tour", controller, layoutSettings);

            // Next is hidden by default, matching QuickTour and FindReferencesTour.
            tour.ShowNextButtonDefault = false;
            // The popup is turned off, consistent with the empty header and content on every step.
            tour.ShowTourPopup = false;

            // The tour gets an array copy of the list.
            tour.Steps = steps.ToArray();

            // Returned unstarted, so the caller must call Start.
            return tour;
        }
    }
}
