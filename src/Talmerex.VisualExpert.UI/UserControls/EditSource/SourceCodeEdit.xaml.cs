/*
 * Edits an item's source code in a SyntaxEditor window. The constructor shows a loading overlay
 * and fills the header with the item's name and its parent path from the project database. Once
 * content is rendered, the source is fetched from the engine on a worker thread, and HideProgress
 * then either reveals the editor or reports the problem and closes. Carriage returns are shown as
 * spaces, and their offsets are kept in listOfslashR as the user edits. Save turns those offsets
 * back into '\r' before it hands the text to the engine, and Revert reloads the text the engine
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using Microsoft.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.LineIndicators;
using WPFConsole;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments;
using Talmerex.VisualExpert.UI.Hyperlink;
using Talmerex.VisualExpert.UI.SourceCodeView;
using Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using System.Linq;
using Talmerex.KayakoRestApi;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.UI.UserControls.EditSource
{
    /// <summary>
    /// Interaction logic for SourceCodeEdit.xaml
    /// </summary>
    public partial class SourceCodeEdit
    {
        /// <summary>
        /// Offsets of the carriage returns in the loaded text. They are rebuilt on each load and
        /// moved on each user edit.
        /// </summary>
        private readonly MainWindow Controller = MainWindow.Controller;
        public VEItemUI selectedItem { get; set; }
        public VEEditSourceCodeView editSourceCode { get; set; }
        public List<int> listOfslashR { get; set; }
        /// <summary>
        /// Caches languages per window instance, so each langdef is loaded and given its services
        /// once per kind.
        /// </summary>
        private Dictionary<VELanguage, ISyntaxLanguage> LanguageCache = new Dictionary<VELanguage, ISyntaxLanguage>();

        public SourceCodeEdit(VEItemUI veItem)
        {
            selectedItem = veItem;
            // Called before InitializeComponent. This works because ShowProgress queues its work
            // with BeginInvoke, so the named elements exist by the time it runs.
            ShowProgress();
            DataContext = this;

            

            listOfslashR = new List<int>();
            InitializeComponent();
            this.PreviewKeyDown += HandleEsc;
            // Wired before any text is loaded, so every later user edit moves the recorded
            // offsets.
            editor.DocumentTextChanged += KeepSlashROffsets;
            // Runs a synchronous database query on the UI thread during construction.
            SetHeader();
        }

        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // Loading runs on a worker thread; HideProgress runs on completion even when loading
            // threw, after the error is reported, and closes the window if nothing was loaded.
            Task.Factory.StartNew(() => GetSourceCodeForEdit()).ContinueWith(data =>
            {
                if (data.IsFaulted)
                    this.Dispatcher.Invoke(new Action(() => MessageBox.Show(this, data.Exception.GetBaseException().Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error)));
                HideProgress();
            });
        }

        private void HandleEsc(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // For example, if the loaded text was "a\r\nb", the editor shows "a \nb" with offset 1
            // recorded. At save, the space at 1 becomes '\r' again, provided it is still a space.
            string sourceText = editor.Text;
            // CRLF pairs are collapsed to LF before the recorded offsets are applied.
            sourceText = sourceText.Replace("\r\n", "\n");
            sourceText = ReplaceSpaceWithSlash(sourceText);
            editSourceCode.EditedSourceCode = sourceText;
            // The engine reports its result on the same object, so IsSuccess and ErrorMessage are
            // read back from editSourceCode after this call.
            Controller.Engine.Macro.SaveEditedSourceCode(editSourceCode);
            if (editSourceCode.IsSuccess)
            {
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EditSource_SavedSuccessfully").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show(this, editSourceCode.ErrorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void btnRevert_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Discards all edits and reloads the text the engine first returned. It also
            // re-records the carriage-return offsets and scrolls back to the item's line.
            LoadSourceCodeDataWithHyperlinkAndHighlighting(editSourceCode.SourceCode);
        }

        #region Private Methods

        private void SetHeader()
        {
            SourceCodeHeaderLogo.Source = selectedItem.Img;
            txtSelectedSourceCodeName.Text = selectedItem.Name;
            txtSelectedSourceCodePath.Text = GetParentsPath();
        }

        private string GetParentsPath()
        {
            string path = string.Empty;
            using (SqlConnection sqlConnection = new SqlConnection(Controller.Engine.ProjectDatabaseCS))
            {
                sqlConnection.Open();
                // Opens its own connection and passes a context built from the engine's master
                // database, project and analysis ids.
                List<VEItemUI> parentsList = VEMacroHelper.GetAllParents(sqlConnection, selectedItem, new VEExecuteQueryContext(Controller.Engine.MasterDatabaseId, Controller.Engine.CurrentProject.Id, Controller.Engine.AnalyseId), default(CancellationToken));
                // The first element of the returned list is dropped and the item itself is
                // appended. For example, [A, B, C] becomes "B => C => item". An empty result would
                // make RemoveAt throw.
                parentsList.RemoveAt(0);
                parentsList.Add(selectedItem);
                path = string.Join(" => ", parentsList.ConvertAll<string>(x => x.Name));
            }
            return path;
        }

        private void ShowProgress()
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                waitIndicator.Visibility = System.Windows.Visibility.Visible;
                tbLoadingMSG.Visibility = System.Windows.Visibility.Visible;
                grdSourceCode.Visibility = System.Windows.Visibility.Hidden;
                grdSourceCodeHeader.Visibility = System.Windows.Visibility.Hidden;
            }));
        }

        private void HideProgress()
        {
            // Uses a blocking Invoke because it is called from the worker's continuation. The
            // overlay is hidden first, and then one of three outcomes applies.
            this.Dispatcher.Invoke(new Action(() =>
            {
                waitIndicator.Visibility = System.Windows.Visibility.Hidden;
                tbLoadingMSG.Visibility = System.Windows.Visibility.Hidden;
                grdSourceCode.Visibility = System.Windows.Visibility.Visible;
                grdSourceCodeHeader.Visibility = System.Windows.Visibility.Visible;
                // A null result means GetSourceCodeForEdit threw before assigning the field. The
                // error was already shown by the continuation, so the window just closes.
                if (editSourceCode == null)
                {
                    Close();
                    return;
                }
                if (editSourceCode.IsSuccess)
                {
                    // The engine succeeded but returned no text. The window reports the missing
                    // source using the item's full name and closes.
                    if (string.IsNullOrEmpty(editSourceCode.SourceCode))
                    {
                        MessageBox.Show(this, string.Format(TranslationManager.Instance.Translate("VEU_ErrorEditSource_SourceNotFound").ToString(), selectedItem.FullName), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(this, editSourceCode.ErrorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    Close();
                }
               
            }));
        }

        private void GetSourceCodeForEdit()
        {
            // Runs on the worker thread; any exception here faults the task that
            // Window_ContentRendered observes.
            editSourceCode = Controller.Engine.Macro.GetSourceCodeForEdit(selectedItem);
            if (editSourceCode.IsSuccess)
            {
                // Nothing is loaded when the source is empty. HideProgress then reports that case
                // and closes the window.
                if (!string.IsNullOrEmpty(editSourceCode.SourceCode))
                    LoadSourceCodeDataWithHyperlinkAndHighlighting(editSourceCode.SourceCode);
            }
        }

        private void LoadSourceCodeDataWithHyperlinkAndHighlighting(string sourceCode)
        {
            // Marshals to the UI thread, since the editor is touched here and this method can be
            // reached from the worker thread.
            this.Dispatcher.Invoke(new Action(() => {
                VELanguage elanguage= editSourceCode.Language;
                // Items whose metadata carries ASMABLE_KIND are forced to Unknown. That falls to
                // the default branch of GetLanguage and is shown as plain text.
                if (editSourceCode.Metadata.ContainsKey(VEAttributeType.ASMABLE_KIND))
                {
                    elanguage = VELanguage.Unknown;
                }
                var language = GetLanguage(elanguage);

                if (language != null)
                {
                    // The language is reassigned only when it differs, so a Revert keeps the
                    // current one.
                    if (editor.Document.Language != language)
                        editor.Document.Language = language;
                }
                string sourceCode1 = ReplaceSlashRWithSpace(sourceCode);
                // This is a programmatic replacement, so KeepSlashROffsets ignores it, and the
                // offsets just recorded stay valid.
                editor.Document.SetText(sourceCode1);
                ScrollSelectedItemText();
            }));
        }

        /// <summary>
        /// listOfslashR is cleared first, so after a Revert it holds only the reloaded text's
        /// positions.
        /// </summary>
        private string ReplaceSlashRWithSpace(string sourceCode)
        {
            // For example, "x\r\ny" becomes "x \ny" with listOfslashR = [1].
            listOfslashR.Clear();
            StringBuilder sb = new StringBuilder(sourceCode);
            for (int i = 0; i < sourceCode.Length; i++)
            {
                if (sourceCode[i] == '\r' )
                {
                    listOfslashR.Add(i);
                    sb[i] = ' ';
                }
                else
                    sb[i] = sourceCode[i];
            }
            return sb.ToString();
        }
        /// <summary>
        /// A recorded position is restored only if it is still in range and still holds a space;
        /// KeepSlashROffsets has moved the positions along with the user's edits.
        /// </summary>
        private string ReplaceSpaceWithSlash(string sourceCode)
        {
            StringBuilder sb = new StringBuilder(sourceCode);
            foreach (int num in listOfslashR)
            {
                if (num < sb.Length && sb[num] == ' ')
                    sb[num] = '\r';
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Keeps each recorded carriage-return position on its space while the user edits: a
        /// position at or after an operation's start moves by what it inserted less what it
        /// deleted, and one whose space it deleted is dropped. The SetText of a load or Revert,
        /// which records its own positions, is left out.
        /// </summary>
        private void KeepSlashROffsets(object sender, ActiproSoftware.Windows.Controls.SyntaxEditor.EditorSnapshotChangedEventArgs e)
        {
            foreach (ITextChangeOperation op in e.TextChange.Operations)
            {
                if (!op.IsProgrammaticTextReplacement)
                    listOfslashR = listOfslashR.Where(num => num < op.StartOffset || num >= op.DeletionEndOffset)
                        .Select(num => num < op.StartOffset ? num : num + op.InsertionLength - op.DeletionLength).ToList();
            }
        }

        private void ScrollSelectedItemText()
        {
            if (!string.IsNullOrEmpty(editSourceCode.SourceCode))
            {
                List<int> num = new List<int>();
                if (selectedItem != null)
                {
                    int lineNumber = selectedItem.LineNumber;
                    // A line number of zero or less puts the caret at the start of the document.
                    if (lineNumber <= 0)
                    {
                        lineNumber = 0;
                    }
                    num.Add(lineNumber);
                    if (0 < lineNumber)
                    {
                        // TextPosition rows are zero-based, so LineNumber 25 places the caret at
                        // row 24.
                        editor.ActiveView.Selection.StartPosition = new TextPosition(lineNumber - 1, 0, false);
                        editor.ActiveView.Scroller.ScrollVerticallyByLine(lineNumber);
                    }
                    else
                    {
                        editor.ActiveView.Selection.StartPosition = new TextPosition(0, 0, false);
                    }
                    editor.ActiveView.Scroller.ScrollToCaret();
                    // Passes a one-element list holding the item's line number, or 0 when the item
                    // has none.
                    customfactory.SetDisplayLines(num);
                }
            }
        }

        #endregion

        #region SyntaxEditor Methods

        private ISyntaxLanguage GetLanguage(VELanguage language)
        {
            // On first use, the language is loaded from an embedded langdef or falls back to plain
            // text. Services are then registered, and only then is it cached.
            if (!LanguageCache.ContainsKey(language))
            {
                ISyntaxLanguage syntaxLanguage;
                switch (language)
                {
                    case VELanguage.Pl_Sql:
                        syntaxLanguage = UI.SourceCodeView.SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("PlSql.langdef");
                        break;
                    case VELanguage.SqlServer:
                        syntaxLanguage = UI.SourceCodeView.SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("Sql.langdef");
                        break;
                    case VELanguage.PowerBuilder:
                        syntaxLanguage = UI.SourceCodeView.SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("PB.langdef");
                        break;
                    case VELanguage.CSharp:
                        syntaxLanguage = UI.SourceCodeView.SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("CSharp.langdef");
                        break;
                    case VELanguage.GenericSQL:
                        syntaxLanguage = UI.SourceCodeView.SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("GenericSQL.langdef");
                        break;
                    default:
                        syntaxLanguage = SyntaxLanguage.PlainText;
                        break;
                }
                RegisterServicesInLanguage(syntaxLanguage);
                // The three SQL kinds also get a "--" line commenter. It is registered after the
                // "//" one from RegisterServicesInLanguage.
                if (language == VELanguage.Pl_Sql || language == VELanguage.SqlServer || language == VELanguage.GenericSQL)
                    syntaxLanguage.RegisterLineCommenter(new LineBasedLineCommenter() { StartDelimiter = "--" });
                LanguageCache.Add(language, syntaxLanguage);
            }

            return LanguageCache[language];
        }

        /// <summary>
        /// Attaches the "//" line commenter and the hyperlink, search, reference and highlight-word
        /// taggers and adornment managers. It returns the same instance, and its caller ignores
        /// that return value.
        /// </summary>
        private ISyntaxLanguage RegisterServicesInLanguage(ISyntaxLanguage language)
        {
            language.RegisterLineCommenter(new LineBasedLineCommenter()
            {
                StartDelimiter = "//"
            });

            //Hyperlink
            language.RegisterService(new CodeDocumentTaggerProvider<HyperlinkTagger>(typeof(HyperlinkTagger)));
            language.RegisterService(new AdornmentManagerProvider<HyperlinkAdornmentManager>(typeof(HyperlinkAdornmentManager)));
            language.RegisterService(new CodeDocumentTaggerProvider<SearchTagger>(typeof(SearchTagger)));
            language.RegisterService(new CodeDocumentTaggerProvider<RefsTagger>(typeof(RefsTagger)));
            language.RegisterService(new AdornmentManagerProvider<HighlightWordAdornmentManager>(typeof(HighlightWordAdornmentManager)));

            return language;
        }

        #endregion
        
    }
}
