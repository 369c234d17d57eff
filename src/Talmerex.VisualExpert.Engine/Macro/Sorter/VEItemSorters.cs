/*
 * Supplies comparisons that sort items implementing VEIItemSorter by display icon, then by Name or
 * FullName. ByDisplayIconAndName, ByDisplayIconAndFullName and the comparisons returned by
 * GetByDisplayIconAndName all defer to DisplayIconSorter when icons differ, and DisplayIconSorter
 * ranks icons through the DisplayIconValues table filled by the static constructor. The table is
 * read when a comparison runs, not when the fields are initialized, and the static constructor
 * finishes before any member can be used, so field declaration order does not matter. Listed icons
 * sort by rank, unlisted icons after all listed ones, and two unlisted icons by enum value.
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
    public static class VEItemSorters
    {
        /// <summary>
        /// Contains values for ordering icons.
        /// </summary>
        private static readonly Dictionary<VEDisplayIconType, int> DisplayIconValues = new Dictionary<VEDisplayIconType, int>();

        /// <summary>
        /// Gets the comparison methods for sorting an List of VEIItemSorter by the Display icon informations.
        /// </summary>
        public static readonly Comparison<VEIItemSorter> ByDisplayIconAndName = (X, Y) =>
        {
            // Same icon: names alone decide, so the result is icon groups each ordered by Name.
            if (X.DisplayIcon == Y.DisplayIcon)
            {
                return X.Name.CompareTo(Y.Name);
            }
            else
            {
                // Different icons: names are ignored, e.g. a Models item (rank 2) precedes a
                // CObject item (rank 11) whatever their names.
                return DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon);
            }
        };

        /// <summary>
        /// Gets the comparison methods for sorting an List of VEIItemSorter by the Display icon informations.
        /// </summary>
        public static readonly Comparison<VEIItemSorter> ByDisplayIconAndFullName = (X, Y) =>
        {
            // Same icon grouping as ByDisplayIconAndName, but ties within an icon group are
            // settled by FullName instead of Name.
            if (X.DisplayIcon == Y.DisplayIcon)
            {
                return X.FullName.CompareTo(Y.FullName);
            }
            else
            {
                // Icon order here is identical to ByDisplayIconAndName; only the tie-break field
                // differs.
                return DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon);
            }
        };

        /// <summary>
        /// Gets the comparison methods for sorting two display icon.
        /// </summary>
        private static readonly Comparison<VEDisplayIconType> DisplayIconSorter = (X, Y) =>
        {
            // Both listed: the rank difference is the result, e.g. PBProject (1) against
            // Repository (3) gives 1 - 3 = -2, so PBProject comes first; ranks lie between 1 and
            // 502, so the subtraction cannot overflow.
            if (DisplayIconValues.ContainsKey(X) && DisplayIconValues.ContainsKey(Y))
            {
                return DisplayIconValues[X] - DisplayIconValues[Y];
            }
            else
            {
                // Only X listed: a negative value sorts X ahead of the unlisted Y, e.g. a
                // WaitingChild item (rank 502, the highest) still precedes any icon missing from
                // the table.
                if (DisplayIconValues.ContainsKey(X))
                {
                    return -10; // unkown pushed to the end
                }
                else if (DisplayIconValues.ContainsKey(Y))
                {
                    // Only Y listed: the positive value puts the unlisted X after Y; paired with
                    // the branch above, swapping the arguments flips the sign (-10 versus 10) as a
                    // sort requires.
                    return 10; // unkown pushed to the end
                }
                else
                {
                    // Neither listed: the underlying enum values give unlisted icons a consistent
                    // order among themselves, so two different unlisted icons never compare as
                    // equal and names never decide between them.
                    return (int)X - (int)Y;
                }
            }
        };

        /// <summary>
        /// Initializes static members of the <see cref="VEItemSorters"/> class.
        /// </summary>
        static VEItemSorters()
        {
            // Ranks put PBProject, Models and Repository first (1–3), then VirtualFolder, UNKOWN
            // and Diagrams (6–8), code icons (11–34), data-related icons from DataFile to DataAll
            // (35–160, jumping from 65 to 97), and ExternalService, Other and WaitingChild last
            // (500–502). Gaps in the numbering have no effect; only the relative order of ranks
            // matters. Unlike VEItemAddressBarSorter, project and model entries lead here instead
            // of trailing.
            DisplayIconValues.Add(VEDisplayIconType.PBProject, 1);
            DisplayIconValues.Add(VEDisplayIconType.Models, 2);
            DisplayIconValues.Add(VEDisplayIconType.Repository, 3);
            DisplayIconValues.Add(VEDisplayIconType.VirtualFolder, 6);
            // UNKOWN has rank 7 here, so it sorts among the project-level entries rather than with
            // the unlisted icons that DisplayIconSorter sends to the end.
            DisplayIconValues.Add(VEDisplayIconType.UNKOWN, 7);
            DisplayIconValues.Add(VEDisplayIconType.Diagrams, 8);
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
            // DataPic has rank 65 here while VEItemAddressBarSorter gives it 66 after Diagrams;
            // the two tables are separate, so a rank changed in one does not affect the other.
            DisplayIconValues.Add(VEDisplayIconType.DataPic, 65);
            DisplayIconValues.Add(VEDisplayIconType.DataPicX, 97);
            DisplayIconValues.Add(VEDisplayIconType.DataPicA, 98);
            DisplayIconValues.Add(VEDisplayIconType.DataPic9, 99);
            DisplayIconValues.Add(VEDisplayIconType.DataCompt, 100);
            DisplayIconValues.Add(VEDisplayIconType.DataCompt1, 101);
            DisplayIconValues.Add(VEDisplayIconType.DataCompt2, 102);
            DisplayIconValues.Add(VEDisplayIconType.DataCompt3, 103);
            DisplayIconValues.Add(VEDisplayIconType.DataCompt5, 104);
            DisplayIconValues.Add(VEDisplayIconType.DataComp, 105);
            DisplayIconValues.Add(VEDisplayIconType.DataComp3, 106);
            DisplayIconValues.Add(VEDisplayIconType.DataComp4, 107);
            DisplayIconValues.Add(VEDisplayIconType.DataIndex, 108);
            DisplayIconValues.Add(VEDisplayIconType.DataDisplay, 109);
            DisplayIconValues.Add(VEDisplayIconType.DataUnsigned, 110);
            DisplayIconValues.Add(VEDisplayIconType.DataSigned, 111);
            DisplayIconValues.Add(VEDisplayIconType.DataDiscrete, 112);
            DisplayIconValues.Add(VEDisplayIconType.DataDiscreteDisplay, 113);
            DisplayIconValues.Add(VEDisplayIconType.DataBlank, 114);
            DisplayIconValues.Add(VEDisplayIconType.DataValueRepetitionBlock, 115);
            DisplayIconValues.Add(VEDisplayIconType.DataRepetitionValueOfAList, 116);
            DisplayIconValues.Add(VEDisplayIconType.DataVirtualDim, 117);
            DisplayIconValues.Add(VEDisplayIconType.DataEnvVar, 118);
            DisplayIconValues.Add(VEDisplayIconType.DataWin, 119);
            DisplayIconValues.Add(VEDisplayIconType.DataNewUnixSign, 120);
            DisplayIconValues.Add(VEDisplayIconType.DataAlert, 121);
            DisplayIconValues.Add(VEDisplayIconType.DataMessageOption, 122);
            DisplayIconValues.Add(VEDisplayIconType.DataMessageBox, 123);
            DisplayIconValues.Add(VEDisplayIconType.DataWorkingStorage, 124);
            DisplayIconValues.Add(VEDisplayIconType.DataDataPtr, 125);
            DisplayIconValues.Add(VEDisplayIconType.DataCondition88, 126);
            DisplayIconValues.Add(VEDisplayIconType.DataRedefines, 127);
            DisplayIconValues.Add(VEDisplayIconType.DataRenames, 128);
            DisplayIconValues.Add(VEDisplayIconType.DataFiller, 129);
            DisplayIconValues.Add(VEDisplayIconType.DataOccurs, 130);
            DisplayIconValues.Add(VEDisplayIconType.DataPointer, 131);
            DisplayIconValues.Add(VEDisplayIconType.DataIndice, 132);
            DisplayIconValues.Add(VEDisplayIconType.DataConstant, 133);
            DisplayIconValues.Add(VEDisplayIconType.DataStructure, 134);
            DisplayIconValues.Add(VEDisplayIconType.DataBD, 135);
            DisplayIconValues.Add(VEDisplayIconType.DataTruncatedDataBD, 136);
            DisplayIconValues.Add(VEDisplayIconType.DataPublicBD, 137);
            DisplayIconValues.Add(VEDisplayIconType.DataTruncatedPublicBD, 138);
            DisplayIconValues.Add(VEDisplayIconType.DataView, 139);
            DisplayIconValues.Add(VEDisplayIconType.DataSQLVirtualDim, 140);
            DisplayIconValues.Add(VEDisplayIconType.DataSQLComp3, 141);
            DisplayIconValues.Add(VEDisplayIconType.DataArrayDim, 142);
            DisplayIconValues.Add(VEDisplayIconType.DataListDim, 143);
            DisplayIconValues.Add(VEDisplayIconType.DataDataTableDim, 144);
            DisplayIconValues.Add(VEDisplayIconType.DataCollectionDim, 145);
            DisplayIconValues.Add(VEDisplayIconType.DataDictionaryDim, 146);
            DisplayIconValues.Add(VEDisplayIconType.DataUPut, 147);
            DisplayIconValues.Add(VEDisplayIconType.DataReportFormat, 148);
            DisplayIconValues.Add(VEDisplayIconType.DataFont, 149);
            DisplayIconValues.Add(VEDisplayIconType.DataFontBase, 150);
            DisplayIconValues.Add(VEDisplayIconType.DataAllSkinAlphaType, 151);
            DisplayIconValues.Add(VEDisplayIconType.DataInt2Type, 152);
            DisplayIconValues.Add(VEDisplayIconType.DataInt4Type, 153);
            DisplayIconValues.Add(VEDisplayIconType.DataInt8Type, 154);
            DisplayIconValues.Add(VEDisplayIconType.DataSkinAlphaType, 155);
            DisplayIconValues.Add(VEDisplayIconType.DataSQLCompaq3Type, 156);
            DisplayIconValues.Add(VEDisplayIconType.DataBdAlpha16Type, 157);
            DisplayIconValues.Add(VEDisplayIconType.DataSQLRightType, 158);
            DisplayIconValues.Add(VEDisplayIconType.DataRpgBinary2Type, 159);
            DisplayIconValues.Add(VEDisplayIconType.DataAll, 160);
            // These three ranks exceed every other entry, so they sort after all listed icons but
            // still before any icon absent from the table.
            DisplayIconValues.Add(VEDisplayIconType.ExternalService, 500);
            DisplayIconValues.Add(VEDisplayIconType.Other, 501);
            // Dictionary.Add throws on a key already present, which would fail type initialization
            // and make every member of this class throw, so each icon must be added only once.
            DisplayIconValues.Add(VEDisplayIconType.WaitingChild, 502);
        }

        /// <summary>
        /// Gets the comparison methods for sorting an List of VEItemUI by the Display icon information.
        /// </summary>
        /// <typeparam name="T">The object to sort.</typeparam>
        /// <returns>The comparator.</returns>
        public static Comparison<T> GetByDisplayIconAndName<T>()
                                                                    where T : VEIItemSorter
        {
            // Returns a new Comparison<T> on each call, typed for a concrete VEIItemSorter type,
            // that orders exactly like ByDisplayIconAndName.
            return (X, Y) =>
                {
                    if (X.DisplayIcon == Y.DisplayIcon)
                    {
                        // Same icon: Name decides, matching ByDisplayIconAndName.
                        return X.Name.CompareTo(Y.Name);
                    }
                    else
                    {
                        // Different icons: rank comes from the shared DisplayIconSorter, so a
                        // change to the table affects this comparison and both public fields
                        // alike.
                        return DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon);
                    }
                };
        }
    }
}
