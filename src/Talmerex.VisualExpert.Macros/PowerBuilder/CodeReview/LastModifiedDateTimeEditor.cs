/*
 * Property-grid editor for the last-modified date settings. Its template and selector are both
 * null and ignore assignments, so the template comes from the DateTimeEditorTemplateKey resource
 * key imported from PropertyEditors.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using static Talmerex.VisualExpert.Engine.Macro.PropertyEditors;
    using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
    using System.Windows;
    using System.Windows.Controls;

    ///<summary>The date time picker property editor</summary>
    public class LastModifiedDateTimeEditor : PropertyEditor
    {
        ///<inheritdoc/>
        public override DataTemplate ValueTemplate
        {
            // Setting the template has no effect; the getter always returns null.
            get { return null; }
            set { }
        }

        ///<inheritdoc/>
        public override object ValueTemplateKey
        {
            // DateTimeEditorTemplateKey comes from the static import of PropertyEditors.
            get { return DateTimeEditorTemplateKey; }
        }

        ///<inheritdoc/>
        public override DataTemplateSelector ValueTemplateSelector
        {
            get { return null; }
            set { }
        }
    }
}
