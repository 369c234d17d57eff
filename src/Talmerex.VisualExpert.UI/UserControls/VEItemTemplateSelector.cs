/*
 * Picks the data template for each tree node from the node's ItemNodeType, with one settable
 * template property per node kind. Whoever declares the selector assigns the templates.
 * SelectTemplate maps each kind to its property and falls back to VEItemTemplate for kinds not
 * listed.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System.Windows;
    using System.Windows.Controls;
    using Talmerex.VisualExpert.Engine.API.Common;
    
    public class VEItemTemplateSelector : DataTemplateSelector
    {
        #region Properties

        /// <summary>
        /// Template properties left unassigned stay null, and SelectTemplate returns null for the
        /// node kinds that map to them.
        /// </summary>
        public DataTemplate AINoCreditAvailableTemplate
        {
            get;
            set;
        }

        public DataTemplate DiagramTemplate
        {
            get;
            set;
        }

        public DataTemplate LimitedKeyDataTemplate
        {
            get;
            set;
        }

        public DataTemplate LimitedResultForTrialTemplate
        {
            get;
            set;
        }

        public DataTemplate LimitedResultTemplate
        {
            get;
            set;
        }

        public DataTemplate LoadMoreResultTemplate
        {
            get;
            set;
        }

        public DataTemplate MacroTemplate
        {
            get;
            set;
        }

        public DataTemplate NoPerformanceDataTemplate
        {
            get;
            set;
        }

        public DataTemplate NoResultBuyProductTemplate
        {
            get;
            set;
        }

        public DataTemplate NoResultTemplate
        {
            get;
            set;
        }

        public DataTemplate NotCompatibleVersionTemplate
        {
            get;
            set;
        }

        public DataTemplate PerformanceTemplate
        {
            get;
            set;
        }

        public DataTemplate TrimmedResultTemplate
        {
            get;
            set;
        }

        public DataTemplate VEItemTemplate
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// The item must be a VETreeviewItem: another type throws InvalidCastException, and null
        /// throws NullReferenceException when ItemNodeType is read.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Starting from VEItemTemplate means an ItemNodeType value with no case below still
            // gets the normal template.
            DataTemplate dataTemplate = this.VEItemTemplate;
            ItemNodeType ent = ((VETreeviewItem)item).ItemNodeType;

            // Each case reads its property at call time, so templates assigned after construction
            // are honoured. For example, a node of type LoadMoreResult gets
            // LoadMoreResultTemplate.
            switch (ent)
            {
                case ItemNodeType.Macro : dataTemplate = this.MacroTemplate; break;
                case ItemNodeType.Normal : dataTemplate = this.VEItemTemplate; break;
                case ItemNodeType.Performance : dataTemplate = this.PerformanceTemplate; break;
                case ItemNodeType.Diagram : dataTemplate = this.DiagramTemplate; break;
                case ItemNodeType.NoResult: dataTemplate = this.NoResultTemplate; break;
                case ItemNodeType.NoResultBuyProduct: dataTemplate = this.NoResultBuyProductTemplate; break;
                case ItemNodeType.LimitedResult: dataTemplate = this.LimitedResultTemplate; break;
                case ItemNodeType.LimitedResultForTrial: dataTemplate = this.LimitedResultForTrialTemplate; break;
                case ItemNodeType.TrimmedResult: dataTemplate = this.TrimmedResultTemplate; break;
                case ItemNodeType.NoPerformanceData: dataTemplate = this.NoPerformanceDataTemplate; break;
                case ItemNodeType.LimitedKey: dataTemplate = this.LimitedKeyDataTemplate; break;
                case ItemNodeType.LoadMoreResult: dataTemplate = this.LoadMoreResultTemplate; break;
                case ItemNodeType.NotCompatibleVersion: dataTemplate = this.NotCompatibleVersionTemplate; break;
                case ItemNodeType.AINoCreditAvailable: dataTemplate = this.AINoCreditAvailableTemplate; break;
            }
            return dataTemplate;
        }
    }
}
