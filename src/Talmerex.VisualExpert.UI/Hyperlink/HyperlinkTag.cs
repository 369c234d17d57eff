/*
 * Holds one source element and the engine for a hyperlink tag range, and supplies that element's
 * tooltip text, fetched from the engine's macro the first time it is read and kept from then on.
 */
using ActiproSoftware.Text.Tagging;
using Talmerex.VisualExpert.Engine;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.Hyperlink
{
    public class HyperlinkTag: ITag
    {
        /// <summary>
        /// Null means not yet fetched; an empty string marks a tooltip that was fetched but
        /// missing, so it is not requested again.
        /// </summary>
        private string _tooltip = null;

        public VEEngine Engine { get; private set; }
        public IVEUIElement VEUIElement { get; private set; }

        public string ToolTip
        {
            get 
            {
                // Without an engine the tooltip is empty and nothing is cached.
                if (Engine == null)
                {
                    return string.Empty;
                }
                else
                {
                    if (_tooltip == null)
                    {
                        _tooltip = Engine.Macro.GetInformation(VEUIElement).ToolTip;
                        if (_tooltip == null)
                            _tooltip = string.Empty;
                    }
                    
                    return _tooltip;
                }
            }
        }

        public HyperlinkTag(IVEUIElement veUIElement, VEEngine engine)
        {
            VEUIElement = veUIElement;
            Engine = engine;
        }
    }
}
