/*
 * Pairs an action code of type T with an entry parameter set and a return parameter set, both
 * keyed by VGCraftFinderParamType; all three are read-only.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    internal interface VGICraftCustomAction<T>
    {
        #region Properties

        T ActionType { get; }

        VGCraftFinderParams<VGCraftFinderParamType> ParamsEntry { get; }

        VGCraftFinderParams<VGCraftFinderParamType> ParamsReturn { get; }

        #endregion Properties
    }
}
