using System.IO;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;

namespace Talmerex.VisualExpert.UI.SourceCodeView
{
    /// <summary>
    /// Written for the build from its callers (SourceCodeEdit, UCDefectDetails): the editor language of a source
    /// language, named after its language-definition file (PlSql.langdef, Sql.langdef, PB.langdef, CSharp.langdef,
    /// GenericSQL.langdef). The definition files were not shipped, so the language carries the file's name and no
    /// highlighting rules.
    /// </summary>
    public static class SyntaxEditorHelper
    {
        public static ISyntaxLanguage LoadLanguageDefinitionFromResourceStream(string languageDefinitionFile)
        {
            return new SyntaxLanguage(Path.GetFileNameWithoutExtension(languageDefinitionFile));
        }
    }
}
