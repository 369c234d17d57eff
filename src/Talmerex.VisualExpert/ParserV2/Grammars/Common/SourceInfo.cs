/*
 * Holds the id, file name, component name and text of one source unit. ToString labels it as
 * "[id]-[component]-[file]" with null names shown empty. For example, id 5, no component and file
 * "a.srw" give "[5]-[]-[a.srw]".
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars.Common
{
    public class SourceInfo
    {
        public int SourceCodeId { get; set; }
        public string FileName { get; set; }
        public string ComponentName { get; set; }
        public string Source { get; set; }

        public SourceInfo(int sourceCodeId, string fileName, string componentName, string contents)
        {
            this.SourceCodeId = sourceCodeId;
            this.FileName = fileName;
            this.ComponentName = componentName;
            this.Source = contents;
        }

        public override string ToString()
        {
            return string.Format("[{0}]-[{1}]-[{2}]", this.SourceCodeId.ToString(), this.ComponentName ?? string.Empty, this.FileName ?? string.Empty);
        }
    }
}
