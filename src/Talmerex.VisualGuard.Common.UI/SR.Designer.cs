namespace Talmerex.VisualGuard.Common.UI { 
    using System;

    internal class SR {

        internal static System.Globalization.CultureInfo Culture {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.Culture;
            }
            set {
                global::Talmerex.VisualGuard.Common.UI.SR.Keys.Culture = value;
            }

        }

        /// <summary>Looks up a localized string similar to The connection with the database was tested successfully..</summary>
        internal static string TestConnectionSucceeded {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.TestConnectionSucceeded);
            }
        }

        /// <summary>Looks up a localized string similar to Please select only one account..</summary>
        internal static string SelectSingleAccountOnly {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.SelectSingleAccountOnly);
            }
        }

        /// <summary>Looks up a localized string similar to A grave, agrave, egrave, ecirc, ccedil, ocirc, ugrave, ucirc, icirc, euml, iuml..</summary>
        internal static string InvalidCharactersForUnicode {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.InvalidCharactersForUnicode);
            }
        }

        /// <summary>Looks up a localized string similar to Add a child...</summary>
        internal static string AddNodeMenuItemText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.AddNodeMenuItemText);
            }
        }

        /// <summary>Looks up a localized string similar to General.</summary>
        internal static string CategoryGeneral {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.CategoryGeneral);
            }
        }

        /// <summary>Looks up a localized string similar to General information.</summary>
        internal static string DocGeneralInformationTitle {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocGeneralInformationTitle);
            }
        }

        /// <summary>Looks up a localized string similar to Date.</summary>
        internal static string DocLogDateHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogDateHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Event ID.</summary>
        internal static string DocLogEventIdHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogEventIdHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Machine Name.</summary>
        internal static string DocLogMachineNameHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogMachineNameHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Message.</summary>
        internal static string DocLogMessageHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogMessageHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Severity.</summary>
        internal static string DocLogSeverityHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogSeverityHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Title.</summary>
        internal static string DocLogTitleHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogTitleHeader);
            }
        }

        /// <summary>Looks up a localized string similar to User Name.</summary>
        internal static string DocLogUserNameHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogUserNameHeader);
            }
        }

        /// <summary>Looks up a localized string similar to There is no item..</summary>
        internal static string DocNoItems {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocNoItems);
            }
        }

        /// <summary>Looks up a localized string similar to Properties.</summary>
        internal static string DocPropertiesTitle {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocPropertiesTitle);
            }
        }

        /// <summary>Looks up a localized string similar to Name.</summary>
        internal static string DocPropertyNameHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocPropertyNameHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Value.</summary>
        internal static string DocPropertyValueHeader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocPropertyValueHeader);
            }
        }

        /// <summary>Looks up a localized string similar to Confirmation required.</summary>
        internal static string DoYouWantToDeleteCaption {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DoYouWantToDeleteCaption);
            }
        }

        /// <summary>Looks up a localized string similar to An error occured while opening the file. Please check that Adobe Acrobat Reader 6 or higher is correctly installed on your computer..</summary>
        internal static string ErrorWhileOpeningPDFFile {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ErrorWhileOpeningPDFFile);
            }
        }

        /// <summary>Looks up a localized string similar to Concurrency control exception : the specified item has been modified or removed by another user..</summary>
        internal static string ExceptionConcurrency {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionConcurrency);
            }
        }

        /// <summary>Looks up a localized string similar to TreeNode expected..</summary>
        internal static string ExceptionManagerTreeNodeExpected {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionManagerTreeNodeExpected);
            }
        }

        /// <summary>Looks up a localized string similar to This operation cannot be applied, because the parent must be the same..</summary>
        internal static string ExceptionOnlyReorderSiblings {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionOnlyReorderSiblings);
            }
        }

        /// <summary>Looks up a localized string similar to Null parent not accepted for the operation..</summary>
        internal static string ExceptionParentNotNull {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionParentNotNull);
            }
        }

        /// <summary>Looks up a localized string similar to The sort prefix is out of range for the specified nodes..</summary>
        internal static string ExceptionSortPrefixOutOfRange {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionSortPrefixOutOfRange);
            }
        }

        /// <summary>Looks up a localized string similar to Generate documentation....</summary>
        internal static string GenerateDocMenuText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.GenerateDocMenuText);
            }
        }

        /// <summary>Looks up a localized string similar to Generating documentation file....</summary>
        internal static string GenerateDocStatusText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.GenerateDocStatusText);
            }
        }

        /// <summary>Looks up a localized string similar to Go to definition.</summary>
        internal static string GoToDefinitionMenuText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.GoToDefinitionMenuText);
            }
        }

        /// <summary>Looks up a localized string similar to Select the node in the tree that has been used to define the current node..</summary>
        internal static string GoToDefinitionStatusBarText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.GoToDefinitionStatusBarText);
            }
        }

        /// <summary>Looks up a localized string similar to Id.</summary>
        internal static string IdPropertyDescription {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.IdPropertyDescription);
            }
        }

        /// <summary>Looks up a localized string similar to Identifier.</summary>
        internal static string IdPropertyName {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.IdPropertyName);
            }
        }

        /// <summary>Looks up a localized string similar to Internal prefix cannot be empty..</summary>
        internal static string InternalPrefixCannotBeEmpty {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.InternalPrefixCannotBeEmpty);
            }
        }

        /// <summary>Looks up a localized string similar to Invalid confirmation code. Please try again..</summary>
        internal static string InvalidConfirmationCode {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.InvalidConfirmationCode);
            }
        }

        /// <summary>Looks up a localized string similar to Name.</summary>
        internal static string NamePropertyDescription {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NamePropertyDescription);
            }
        }

        /// <summary>Looks up a localized string similar to Name.</summary>
        internal static string NamePropertyName {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NamePropertyName);
            }
        }

        /// <summary>Looks up a localized string similar to New....</summary>
        internal static string NewMenuText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NewMenuText);
            }
        }

        /// <summary>Looks up a localized string similar to Rename node.</summary>
        internal static string NodeLabelEditCaption {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NodeLabelEditCaption);
            }
        }

        /// <summary>Looks up a localized string similar to The title must be between 1 and 128 characters long, and must not contain the following characters : &lt; and &gt;.</summary>
        internal static string NodeLabelEditFailedText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NodeLabelEditFailedText);
            }
        }

        /// <summary>Looks up a localized string similar to Please enter a new title for the node (between 1 and 128 characters long, no &lt;, &gt;, nor ").</summary>
        internal static string NodeLabelEditText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NodeLabelEditText);
            }
        }

        /// <summary>Looks up a localized string similar to The name of the node.</summary>
        internal static string NodeNameDescription {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NodeNameDescription);
            }
        }

        /// <summary>Looks up a localized string similar to The node has been removed from the repository..</summary>
        internal static string NodeRemovedFromRepository {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NodeRemovedFromRepository);
            }
        }

        /// <summary>Looks up a localized string similar to Ready.</summary>
        internal static string ReadyStatusBarText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ReadyStatusBarText);
            }
        }

        /// <summary>Looks up a localized string similar to Remove the currently selected node..</summary>
        internal static string RemoveNodeMenuItemStatusText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RemoveNodeMenuItemStatusText);
            }
        }

        /// <summary>Looks up a localized string similar to Remove the currently opened repository..</summary>
        internal static string RemoveRepositoryNodeMenuItemStatusText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RemoveRepositoryNodeMenuItemStatusText);
            }
        }

        /// <summary>Looks up a localized string similar to Remove.</summary>
        internal static string RemoveNodeMenuItemText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RemoveNodeMenuItemText);
            }
        }

        /// <summary>Looks up a localized string similar to Remove the repository.</summary>
        internal static string RemoveRepositoryMenuItemText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RemoveRepositoryMenuItemText);
            }
        }

        /// <summary>Looks up a localized string similar to Change the title of the currently selected node..</summary>
        internal static string RenameMenuStatusBarText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RenameMenuStatusBarText);
            }
        }

        /// <summary>Looks up a localized string similar to Rename....</summary>
        internal static string RenameMenutext {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.RenameMenutext);
            }
        }

        /// <summary>Looks up a localized string similar to Unable to find any Acrobat Reader. This program is required to open PDF files..</summary>
        internal static string UnableToFindAcrobatReader {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.UnableToFindAcrobatReader);
            }
        }

        /// <summary>Looks up a localized string similar to Unable to find file [{0}]..</summary>
        internal static string UnableToFindFile(object filePath) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.UnableToFindFile, new object[] { filePath });
        }

        /// <summary>Looks up a localized string similar to Update error.</summary>
        internal static string UpdateErrorCaption {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.UpdateErrorCaption);
            }
        }

        /// <summary>Looks up a localized string similar to Please select the locations to include..</summary>
        internal static string PleaseSelectLocation {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.PleaseSelectLocation);
            }
        }

        /// <summary>Looks up a localized string similar to Please select an application for the users..</summary>
        internal static string PleaseSelectApplication {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.PleaseSelectApplication);
            }
        }

        /// <summary>Looks up a localized string similar to Wrong value or permission.</summary>
        internal static string ValidateNodeMenuItemStatusText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ValidateNodeMenuItemStatusText);
            }
        }

        /// <summary>Looks up a localized string similar to No match found for &apos;{0}&apos;.</summary>
        internal static string NoMatchFound(object strValueToSearchAD) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.NoMatchFound, new object[] { strValueToSearchAD });
        }

        /// <summary>Looks up a localized string similar to Validate.</summary>
        internal static string ValidateNodeMenuItemText {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ValidateNodeMenuItemText);
            }
        }

        /// <summary>Looks up a localized string similar to The connection with the database has failed. To find more details about this error, please read the error message below:
        ///
        ///{0}.</summary>
        internal static string TestConnectionFailed(object message) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.TestConnectionFailed, new object[] { message });
        }

        /// <summary>Looks up a localized string similar to &apos;{0}&apos; &apos;{1}&apos;.</summary>
        internal static string DocChapterTitle(object itemTypeName, object name) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocChapterTitle, new object[] { itemTypeName, name });
        }

        /// <summary>Looks up a localized string similar to Application log for [{0}].</summary>
        internal static string DocLogTitle(object ownerName) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocLogTitle, new object[] { ownerName });
        }

        /// <summary>Looks up a localized string similar to Page {0}.</summary>
        internal static string DocNumberOfPages(object pageNumber) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DocNumberOfPages, new object[] { pageNumber });
        }

        /// <summary>Looks up a localized string similar to Ambiguous Name : {0} {1} Please rename one of these user/group..</summary>
        internal static string MultipleNamesFound(object strName, object NewLine) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.MultipleNamesFound, new object[] { strName, NewLine });
        }

        /// <summary>Looks up a localized string similar to Are you sure you want to remove [{0}] and all its children?.</summary>
        internal static string DoYouWantToDeleteMessage(object name) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DoYouWantToDeleteMessage, new object[] { name });
        }

        /// <summary>Looks up a localized string similar to Are you sure you want to remove the link [{0}/{1}] from the tree?.</summary>
        internal static string DoYouWantToDeleteMessageForLink(object parentName, object linkedNodeName) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.DoYouWantToDeleteMessageForLink, new object[] { parentName, linkedNodeName });
        }

        /// <summary>Looks up a localized string similar to A node with the name [{0}] already exists..</summary>
        internal static string ExceptionNodeNameAlreadyExists(object name) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExceptionNodeNameAlreadyExists, new object[] { name });
        }

        /// <summary>Looks up a localized string similar to The name cannot contain any of the following characters : {0}..</summary>
        internal static string InvalidCharactersInName(object invalidChars) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.InvalidCharactersInName, new object[] { invalidChars });
        }

        /// <summary>Looks up a localized string similar to Name is required and cannot be longer than {0} characters..</summary>
        internal static string InvalidName(object length) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.InvalidName, new object[] { length });
        }

        /// <summary>Looks up a localized string similar to {0} is required..</summary>
        internal static string ValueIsRequired(object fieldName) {
            return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ValueIsRequired, new object[] { fieldName });
        }

        /// <summary>Looks up a localized string similar to Groups.</summary>
        internal static string Groups {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.Groups);
            }
        }

        /// <summary>Looks up a localized string similar to Users.</summary>
        internal static string Users {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.Users);
            }
        }

        /// <summary>Looks up a localized string similar to Starts with.</summary>
        internal static string AdvancedFindFilterItemByStartWith {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.AdvancedFindFilterItemByStartWith);
            }
        }

        /// <summary>Looks up a localized string similar to Exact name.</summary>
        internal static string AdvancedFindFilterItemByExactName {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.AdvancedFindFilterItemByExactName);
            }
        }

        /// <summary>Looks up a localized string similar to Users or Groups.</summary>
        internal static string UsersOrGroups {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.UsersOrGroups);
            }
        }

        /// <summary>Looks up a localized string similar to Expand all.</summary>
        internal static string ExpandAll {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.ExpandAll);
            }
        }

        /// <summary>Looks up a localized string similar to Collapse all.</summary>
        internal static string CollapseAll {
            get {
                return global::Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(global::Talmerex.VisualGuard.Common.UI.SR.Keys.CollapseAll);
            }
        }

        public SR() {
        }

        internal class Keys {

            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return _culture;
                }
                set {
                    _culture = value;
                }
            }
        
            /// <summary>Retrieves the value of the specified string resource from the resource table for the current culture.</summary>
            internal static string GetString(string key) {
                return resourceManager.GetString(key, _culture);
            }
        
            /// <summary>Retrieves the value of the specified string resource from the resource table for the current culture.</summary>
            internal static string GetString(string key, object[] args) {
                return String.Format(resourceManager.GetString(key, _culture), args);
            }
        
            private static global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(typeof(SR));
            private static global::System.Globalization.CultureInfo _culture = null;

            internal const string TestConnectionSucceeded = "TestConnectionSucceeded";
            internal const string TestConnectionFailed = "TestConnectionFailed";
            internal const string SelectSingleAccountOnly = "SelectSingleAccountOnly";
            internal const string MultipleNamesFound = "MultipleNamesFound";
            internal const string InvalidCharactersForUnicode = "InvalidCharactersForUnicode";
            internal const string UsersOrGroups = "UsersOrGroups";
            internal const string AdvancedFindFilterItemByStartWith = "AdvancedFindFilterItemByStartWith";
            internal const string AdvancedFindFilterItemByExactName = "AdvancedFindFilterItemByExactName";
            internal const string Groups = "Groups";
            internal const string Users = "Users";
            internal const string AddNodeMenuItemText = "AddNodeMenuItemText";
            internal const string CategoryGeneral = "CategoryGeneral";
            internal const string DocChapterTitle = "DocChapterTitle";
            internal const string DocGeneralInformationTitle = "DocGeneralInformationTitle";
            internal const string DocLogDateHeader = "DocLogDateHeader";
            internal const string DocLogEventIdHeader = "DocLogEventIdHeader";
            internal const string DocLogMachineNameHeader = "DocLogMachineNameHeader";
            internal const string DocLogMessageHeader = "DocLogMessageHeader";
            internal const string DocLogSeverityHeader = "DocLogSeverityHeader";
            internal const string DocLogTitle = "DocLogTitle";
            internal const string DocLogTitleHeader = "DocLogTitleHeader";
            internal const string DocLogUserNameHeader = "DocLogUserNameHeader";
            internal const string DocNoItems = "DocNoItems";
            internal const string DocNumberOfPages = "DocNumberOfPages";
            internal const string DocPropertiesTitle = "DocPropertiesTitle";
            internal const string DocPropertyNameHeader = "DocPropertyNameHeader";
            internal const string DocPropertyValueHeader = "DocPropertyValueHeader";
            internal const string DoYouWantToDeleteCaption = "DoYouWantToDeleteCaption";
            internal const string DoYouWantToDeleteMessage = "DoYouWantToDeleteMessage";
            internal const string DoYouWantToDeleteMessageForLink = "DoYouWantToDeleteMessageForLink";
            internal const string ErrorWhileOpeningPDFFile = "ErrorWhileOpeningPDFFile";
            internal const string ExceptionConcurrency = "ExceptionConcurrency";
            internal const string ExceptionManagerTreeNodeExpected = "ExceptionManagerTreeNodeExpected";
            internal const string ExceptionNodeNameAlreadyExists = "ExceptionNodeNameAlreadyExists";
            internal const string ExceptionOnlyReorderSiblings = "ExceptionOnlyReorderSiblings";
            internal const string ExceptionParentNotNull = "ExceptionParentNotNull";
            internal const string ExceptionSortPrefixOutOfRange = "ExceptionSortPrefixOutOfRange";
            internal const string GenerateDocMenuText = "GenerateDocMenuText";
            internal const string GenerateDocStatusText = "GenerateDocStatusText";
            internal const string GoToDefinitionMenuText = "GoToDefinitionMenuText";
            internal const string GoToDefinitionStatusBarText = "GoToDefinitionStatusBarText";
            internal const string IdPropertyDescription = "IdPropertyDescription";
            internal const string IdPropertyName = "IdPropertyName";
            internal const string InternalPrefixCannotBeEmpty = "InternalPrefixCannotBeEmpty";
            internal const string InvalidCharactersInName = "InvalidCharactersInName";
            internal const string InvalidConfirmationCode = "InvalidConfirmationCode";
            internal const string InvalidName = "InvalidName";
            internal const string NamePropertyDescription = "NamePropertyDescription";
            internal const string NamePropertyName = "NamePropertyName";
            internal const string NewMenuText = "NewMenuText";
            internal const string NodeLabelEditCaption = "NodeLabelEditCaption";
            internal const string NodeLabelEditFailedText = "NodeLabelEditFailedText";
            internal const string NodeLabelEditText = "NodeLabelEditText";
            internal const string NodeNameDescription = "NodeNameDescription";
            internal const string NodeRemovedFromRepository = "NodeRemovedFromRepository";
            internal const string ReadyStatusBarText = "ReadyStatusBarText";
            internal const string RemoveNodeMenuItemStatusText = "RemoveNodeMenuItemStatusText";
            internal const string RemoveRepositoryNodeMenuItemStatusText = "RemoveRepositoryNodeMenuItemStatusText";
            internal const string RemoveNodeMenuItemText = "RemoveNodeMenuItemText";
            internal const string RemoveRepositoryMenuItemText = "RemoveRepositoryMenuItemText";
            internal const string RenameMenuStatusBarText = "RenameMenuStatusBarText";
            internal const string RenameMenutext = "RenameMenutext";
            internal const string UnableToFindAcrobatReader = "UnableToFindAcrobatReader";
            internal const string UnableToFindFile = "UnableToFindFile";
            internal const string UpdateErrorCaption = "UpdateErrorCaption";
            internal const string PleaseSelectLocation = "PleaseSelectLocation";
            internal const string PleaseSelectApplication = "PleaseSelectApplication";
            internal const string NoMatchFound = "NoMatchFound";
            internal const string ValidateNodeMenuItemStatusText = "ValidateNodeMenuItemStatusText";
            internal const string ValidateNodeMenuItemText = "ValidateNodeMenuItemText";
            internal const string ValueIsRequired = "ValueIsRequired";
            internal const string ExpandAll = "ExpandAll";
            internal const string CollapseAll = "CollapseAll";
        }
    }
}
