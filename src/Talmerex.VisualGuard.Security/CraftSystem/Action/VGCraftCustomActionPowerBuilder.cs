/*
 * PowerBuilder action codes 1 to 4, a save and a get for each of two data kinds; none is 0.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionPowerBuilder
    {
        GetDBItemsToComponentsMapping = 4,
        GetVGPBTargetStruture = 2,
        SaveDBItemsToComponentsMapping = 3,
        SaveVGPBTargetStruture = 1
    }
}
