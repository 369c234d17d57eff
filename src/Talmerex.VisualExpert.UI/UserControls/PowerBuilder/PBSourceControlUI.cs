/*
 * Declares a read-only SourceControlLocation string plus read/write IsFound and IsExpanded flags,
 * both marked Browsable(false).
 */
namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public interface PBSourceControlUI
    {
        string SourceControlLocation { get; }


        [System.ComponentModel.Browsable(false)]
        bool IsFound
        {
            get;
            set;
        }

        [System.ComponentModel.Browsable(false)]
        bool IsExpanded
        {
            get;
            set;
        }
    }
}
