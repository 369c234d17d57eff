/*
 * Three find scopes; OnAllVeItems, declared first, is the zero default.
 */
namespace Talmerex.VisualExpert.UI.ViewModels
{
    public enum FindTypeChoise
    {
        OnAllVeItems,
        BySelectedVeItems,
        ByVeItemType
    }
}
