/*
 * Orders item lists for the address bar: ByDisplayIconAndName first ranks two items by display
 * icon and compares Name only when the icons are equal. The icon rank comes from
 * DisplayIconSorter, which reads the DisplayIconValues table filled by the static constructor.
 * Both comparisons look the table up when they run rather than when the fields are initialized,
 * and the static constructor completes before any member can be used, so the table is always full
 * by the first comparison. Icons in the table sort by rank, icons missing from it come after every
 * listed one, and two missing icons fall back to their enum values.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Sorter
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;

    /// <summary>
    /// Represents the method use to Sort Items.
    /// </summary>
    public static class VEItemAddressBarSorter
    {
        /// <summary>
        /// Contains values for ordering icons.
        /// </summary>
        private static Dictionary<VEDisplayIconType, int> DisplayIconValues = new Dictionary<VEDisplayIconType, int>();

        /// <summary>
        /// Gets the comparison methods for sorting an List of VEItemUI by the Display icon information.
        /// </summary>
        public static Comparison<VEItemUI> ByDisplayIconAndName = (X, Y) =>
        {
            // Equal icons are the only case where names decide, so the sorted list is grouped by
            // icon with each group ordered by Name.
            if (X.DisplayIcon == Y.DisplayIcon)
            {
                return X.Name.CompareTo(Y.Name);
            }
            else
            {
                // Different icons never reach the name comparison; e.g. a CObject item (rank 11)
                // comes before a VBClass item (rank 29) whatever their names.
                return DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon);
            }
        };

        /// <summary>
        /// Gets the comparison methods for sorting two display icon.
        /// </summary>
        private static Comparison<VEDisplayIconType> DisplayIconSorter = (X, Y) =>
        {
            // Both icons listed: the sign of the rank difference gives the order, e.g. CppMethod
            // (20) against DataFile (35) yields 20 - 35 = -15, so CppMethod comes first; ranks
            // here lie between 11 and 99, so the difference stays small.
            if (DisplayIconValues.ContainsKey(X) && DisplayIconValues.ContainsKey(Y))
            {
                return DisplayIconValues[X] - DisplayIconValues[Y];
            }
            else
            {
                // Only X listed: the negative result puts X before the unlisted Y; only the sign
                // matters to the sort, not the magnitude 10.
                if (DisplayIconValues.ContainsKey(X))
                {
                    return -10; // unkown pushed to the end
                }
                else if (DisplayIconValues.ContainsKey(Y))
                {
                    // Only Y listed: the positive result moves the unlisted X behind Y, mirroring
                    // the branch above so swapping the arguments flips the sign.
                    return 10; // unkown pushed to the end
                }
                else
                {
                    // Neither icon listed: ordering by the underlying enum values gives unlisted
                    // icons a consistent order among themselves instead of letting them compare as
                    // equal.
                    return (int)X - (int)Y;
                }
            }
        };

        /// <summary>
        /// Initializes static members of the <see cref="VEItemAddressBarSorter"/> class.
        /// </summary>
        static VEItemAddressBarSorter()
        {
            // Ranks put C, C#, C++, Java and VB icons first (11–34), then data types plus
            // Transaction, Diagrams and DataPic (35–66), then UNKOWN, VirtualFolder, PBProject,
            // Models and ExternalService (80–99). Dictionary.Add throws on a duplicate key, which
            // would fail type initialization and make every later use of this class throw, so each
            // icon may appear only once.
            DisplayIconValues.Add(VEDisplayIconType.CObject, 11);
            DisplayIconValues.Add(VEDisplayIconType.CSharpScript, 12);
            DisplayIconValues.Add(VEDisplayIconType.CSharpSpec, 13);
            DisplayIconValues.Add(VEDisplayIconType.CStruct, 14);
            DisplayIconValues.Add(VEDisplayIconType.CUnion, 15);
            DisplayIconValues.Add(VEDisplayIconType.Cvariable, 16);
            DisplayIconValues.Add(VEDisplayIconType.CppObject, 17);
            DisplayIconValues.Add(VEDisplayIconType.CppInclude, 18);
            DisplayIconValues.Add(VEDisplayIconType.CppSource, 19);
            DisplayIconValues.Add(VEDisplayIconType.CppMethod, 20);
            DisplayIconValues.Add(VEDisplayIconType.CppConstructor, 21);
            DisplayIconValues.Add(VEDisplayIconType.CppDestructor, 22);
            DisplayIconValues.Add(VEDisplayIconType.CppAttribute, 23);
            DisplayIconValues.Add(VEDisplayIconType.JAVAPackage, 24);
            DisplayIconValues.Add(VEDisplayIconType.JAVAMethod, 25);
            DisplayIconValues.Add(VEDisplayIconType.JAVAConstructor, 26);
            DisplayIconValues.Add(VEDisplayIconType.JAVAAccessor, 27);
            DisplayIconValues.Add(VEDisplayIconType.JAVAAssociation, 28);
            DisplayIconValues.Add(VEDisplayIconType.VBClass, 29);
            DisplayIconValues.Add(VEDisplayIconType.VBMethod, 30);
            DisplayIconValues.Add(VEDisplayIconType.VBConstructor, 31);
            DisplayIconValues.Add(VEDisplayIconType.VBAttribute, 32);
            DisplayIconValues.Add(VEDisplayIconType.VBModule, 33);
            DisplayIconValues.Add(VEDisplayIconType.VBNamespace, 34);
            DisplayIconValues.Add(VEDisplayIconType.DataFile, 35);
            DisplayIconValues.Add(VEDisplayIconType.DataSegment, 36);
            DisplayIconValues.Add(VEDisplayIconType.DataPtr64Type, 37);
            DisplayIconValues.Add(VEDisplayIconType.DataAlphaType, 38);
            DisplayIconValues.Add(VEDisplayIconType.DataBinaryType, 39);
            DisplayIconValues.Add(VEDisplayIconType.DataCompact3Type, 40);
            DisplayIconValues.Add(VEDisplayIconType.DataCompactDecType, 41);
            DisplayIconValues.Add(VEDisplayIconType.DataDateType, 42);
            DisplayIconValues.Add(VEDisplayIconType.DataDateTimeType, 43);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimal2Type, 44);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimal3Type, 45);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimal4Type, 46);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimal8Type, 47);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimalPackedSignedType, 48);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimalPackedUnsignedType, 49);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimalRightType, 50);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimalType, 51);
            DisplayIconValues.Add(VEDisplayIconType.DataDecimalUserSignWSOType, 52);
            DisplayIconValues.Add(VEDisplayIconType.DataFloatBigType, 53);
            DisplayIconValues.Add(VEDisplayIconType.DataFloatSmallType, 54);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerByteType, 55);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerLongType, 56);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerLongUnsignedType, 57);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerShortType, 58);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerShortUnsignedType, 59);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegershortUnsignedType16, 60);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerSignedType, 61);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerUnsignedType, 62);
            DisplayIconValues.Add(VEDisplayIconType.DataIntegerUnsignedType64, 63);
            DisplayIconValues.Add(VEDisplayIconType.Transaction, 64);
            DisplayIconValues.Add(VEDisplayIconType.Diagrams, 65);
            DisplayIconValues.Add(VEDisplayIconType.DataPic, 66);
            // UNKOWN is a listed key with rank 80, so it does not take the unlisted path: it sorts
            // after data icons and before VirtualFolder.
            DisplayIconValues.Add(VEDisplayIconType.UNKOWN, 80);
            DisplayIconValues.Add(VEDisplayIconType.VirtualFolder, 81);
            DisplayIconValues.Add(VEDisplayIconType.PBProject, 90);
            DisplayIconValues.Add(VEDisplayIconType.Models, 91);
            DisplayIconValues.Add(VEDisplayIconType.ExternalService, 99);
        }
    }
}
