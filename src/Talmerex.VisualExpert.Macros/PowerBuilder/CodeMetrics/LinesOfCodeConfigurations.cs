/*
 * Holds the macro's result-type option, which defaults to the faster result. The property-grid
 * attributes show it as a radio-button list through RadioButtonListEditor.
 */
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
    [Serializable]
    public class LinesOfCodeConfiguration
    {
        private ResultType _resultType;

        public  LinesOfCodeConfiguration()
        {
            // New configurations start on GetFasterResult.
            ResultType = ResultType.GetFasterResult;
        }

        /// <summary>
        /// EnumTypeConverter and the radio-button editor present the enum values as choices; the
        /// display name and description come from the same localized key.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        [Editor(typeof(RadioButtonListEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [Category(" ")]
        [LocalizedDisplayName("LinesOfCodeResultType")]
        [LocalizedDescription("LinesOfCodeResultType")]
        public ResultType ResultType {
            get { return _resultType; }
            set { _resultType = value; }
        }
    }
    
    /// <summary>
    /// A property-grid editor that supplies only a template key, so the grid uses the shared
    /// radio-button list template.
    /// </summary>
    public class RadioButtonListEditor : ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor
    {
        public override DataTemplate ValueTemplate {
            get { return null; }
            set { }
        }

        public override object ValueTemplateKey {
            // ValueTemplate and ValueTemplateSelector return null and ignore any set value, so
            // this key is the only source of the template.
            get { return PropertyEditors.RadioButtonListEditorTemplateKey; }
        }

        public override System.Windows.Controls.DataTemplateSelector ValueTemplateSelector
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
    }
}
