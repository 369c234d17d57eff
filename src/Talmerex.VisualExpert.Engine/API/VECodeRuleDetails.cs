/*
 * Holds a named integer and formats its label in the style fixed at construction:
 * ThousandFormatWithCulture shows 2,500 as 2.5K, DaysWithoutSign treats the value as minutes and
 * shows 600 as 1d 2h, and any other style prints the plain number.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    public class VECodeRuleDetails
    {
        private readonly ItemLabelFormatType _itemLabelFormatType;
        public VECodeRuleDetails(ItemLabelFormatType itemLabelFormatType = ItemLabelFormatType.None)
        {
            _itemLabelFormatType = itemLabelFormatType;
        }
        public string ItemName { get; set; }
        public int ItemValue { get; set; }
        /// <summary>
        /// Recomputed on every read, so a changed ItemValue changes the label.
        /// </summary>
        public string ItemLabel
        {
            get
            {
                switch (_itemLabelFormatType)
                {
                    case ItemLabelFormatType.ThousandFormatWithCulture:
                        return CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(decimal.Parse(ItemValue.ToString()));
                    case ItemLabelFormatType.DaysWithoutSign:
                        return CodeRulesDataExtensions.ConvertToDays(ItemValue, false);
                    default:
                        return ItemValue.ToString();
                }
            }
        }
    }
}
