/*
 * Names computer chassis kinds with fixed numeric codes from 1 to 24, so a numeric code string can
 * be parsed straight to a member; no member is 0, so default(ChassisType) matches no name.
 */
namespace Talmerex.PACS.Runtime {
    /// <summary>
    /// Known Chassis type of computers
    /// </summary>
    internal enum ChassisType {
        Other = 1,
        Unknown = 2,
        Desktop = 3,
        LowProfileDesktop = 4,
        PizzaBox = 5,
        MiniTower = 6,
        Tower = 7,
        Portable = 8,
        Laptop = 9,
        Notebook = 10,
        HandHeld = 11,
        DockingStation = 12,
        AllInOne = 13,
        SubNotebook = 14,
        SpaceSaving = 15,
        LunchBox = 16,
        MainSystemChassis = 17,
        ExpansionChassis = 18,
        SubChassis = 19,
        BusExpansionChassis = 20,
        PeripheralChassis = 21,
        StorageChassis = 22,
        RackMountChassis = 23,
        SealedCasePC = 24
    }
}
