/*
 * Groups VEItemType values into named categories held in static lists, which the static
 * constructor fills once before any member is used. The Is* filters test an item's Type against
 * one list. The All*Types methods hand the lists to callers. All of these are extension methods on
 * IVCommonMacroBase whose macro argument is never read. AllDatabaseItems is built by copying five
 * of the other lists, so it depends on those being filled first. A generic DistinctBy helper keeps
 * the first element per key.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Talmerex.VisualExpert.Macros
{
    public static class CommonMacroBaseExt
    {
        #region Static members

        /// <summary>
        /// Each list is shared by the whole process, and most All*Types methods return these same
        /// instances, so anything a caller adds or removes changes every later Is* test and what
        /// every other caller sees.
        /// </summary>
        static List<VEItemType> AllTables = new();
        readonly static List<VEItemType> AllColumns = new();
        static List<VEItemType> AllViews = new();
        static List<VEItemType> AllTriggers = new();
        static List<VEItemType> AllProcedures = new();
        static List<VEItemType> AllParameters = new();
        /// <summary>
        /// Holds copies of the table, column, view, trigger and procedure entries taken when the
        /// constructor runs; parameters, indexes, synonyms, comments, functions, sequences and
        /// types are not in it, so IsDBItem is false for those.
        /// </summary>
        static List<VEItemType> AllDatabaseItems = new();
        static List<VEItemType> AllIndexs = new();
        static List<VEItemType> AllSynonyms = new();
        static List<VEItemType> AllComments = new();
        static List<VEItemType> AllFunctions = new();
        static List<VEItemType> AllSequences = new();
        static List<VEItemType> AllTypes = new();
        #endregion Static members

        #region Constructors

        /// <summary>
        /// Runs once, before the first access to any member, so every list is complete by the time
        /// a filter or getter reads it.
        /// </summary>
        static CommonMacroBaseExt()
        {
            #region AllTables

            AllTables.Add(VEItemType.TS_Table);
            AllTables.Add(VEItemType.PL_Table);
            AllTables.Add(VEItemType.GenericTable);
            AllTables.Add(VEItemType.TS_Table);

            #endregion AllTables

            #region AllColumns

            AllColumns.Add(VEItemType.TS_Column);
            AllColumns.Add(VEItemType.PL_Column);
            AllColumns.Add(VEItemType.GenericColumn);
            AllColumns.Add(VEItemType.TS_Column);

            #endregion AllColumns

            #region AllViews

            AllViews.Add(VEItemType.TS_View);
            AllViews.Add(VEItemType.PlsqlView);
            AllViews.Add(VEItemType.DB_View);

            #endregion AllViews

            #region AllTriggers

            AllTriggers.Add(VEItemType.TS_Trigger);
            AllTriggers.Add(VEItemType.PL_Trigger);
            AllTriggers.Add(VEItemType.DB_Trigger);

            #endregion AllTriggers

            #region AllProcedures

            AllProcedures.Add(VEItemType.TS_Procedure);
            AllProcedures.Add(VEItemType.PL_Procedure);
            AllProcedures.Add(VEItemType.PL_Procedure);
            AllProcedures.Add(VEItemType.DB_Procedure);

            #endregion AllProcedures

            #region AllParameters

            AllParameters.Add(VEItemType.TS_Parameter);
            AllParameters.Add(VEItemType.PL_Parameter);
            AllParameters.Add(VEItemType.TS_Parameter);
            AllParameters.Add(VEItemType.GenericParameter);

            #endregion AllParameters

            #region AllDatabaseItems

            // AddRange copies the entries present at this moment, so the five blocks above must
            // stay before this one; an entry added to AllTables later in the constructor would not
            // reach AllDatabaseItems.
            AllDatabaseItems.AddRange(AllTables);
            AllDatabaseItems.AddRange(AllColumns);
            AllDatabaseItems.AddRange(AllViews);
            AllDatabaseItems.AddRange(AllTriggers);
            AllDatabaseItems.AddRange(AllProcedures);

            #endregion AllDatabaseItems

            #region AllIndexs

            AllIndexs.Add(VEItemType.PL_Index);
            AllIndexs.Add(VEItemType.TS_Index);

            #endregion AllIndexs

            #region AllSynonyms

            AllSynonyms.Add(VEItemType.TS_Synonym);
            AllSynonyms.Add(VEItemType.PL_Synonym);

            #endregion AllSynonyms

            #region AllComments

            AllComments.Add(VEItemType.XMLDescription);
            AllComments.Add(VEItemType.Oracle_DirectDescription);
            AllComments.Add(VEItemType.Oracle_ExternalDescription);
            AllComments.Add(VEItemType.Sybase_Description);

            #endregion AllComments

            #region AllFunctions

            AllFunctions.Add(VEItemType.PL_Function);
            AllFunctions.Add(VEItemType.TS_Function);
            AllFunctions.Add(VEItemType.Db2_ScalarFunction);
            AllFunctions.Add(VEItemType.TS_Function);
            AllFunctions.Add(VEItemType.SqlServerScalarFunction);

            #endregion AllFunctions

            #region AllSequences

            AllSequences.Add(VEItemType.PL_Sequence);
            AllSequences.Add(VEItemType.TS_Sequence);

            #endregion AllSequences

            #region AllTypes

            AllTypes.Add(VEItemType.Oracle_VarrayType);
            AllTypes.Add(VEItemType.PL_TableType);
            AllTypes.Add(VEItemType.Sybase_GenericType);

            #endregion AllTypes
        }

        #endregion Constructors


        #region Extension methods

        /// <summary>
        /// Keeps the first element for each key and drops later duplicates. The key set is
        /// created afresh for each enumeration of the result.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
        (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // The body is an iterator, so nothing runs, including the use of source, until the
            // result is enumerated. keySelector is called once per element, and HashSet.Add
            // returns false for a key already seen, which skips that element: for keys 1, 2, 1, 3
            // the output is the elements with keys 1, 2 and 3.
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
        }

        #region Filters

        /// <summary>
        /// Compares item.Type with the list through List.Contains, a linear scan with default
        /// equality; a null item throws NullReferenceException. The other Is* methods follow the
        /// same pattern with their own list.
        /// </summary>
        public static bool IsTable(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllTables.Contains(item.Type);
        }

        public static bool IsColumn(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllColumns.Contains(item.Type);
        }

        public static bool IsView(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllViews.Contains(item.Type);
        }

        public static bool IsTrigger(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllTriggers.Contains(item.Type);
        }

        public static bool IsProcedure(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllProcedures.Contains(item.Type);
        }


        public static bool IsParameter(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllParameters.Contains(item.Type);
        }

        /// <summary>
        /// True for any type in the table, column, view, trigger or procedure lists as merged in
        /// the static constructor.
        /// </summary>
        public static bool IsDBItem(this IVCommonMacroBase macro, VEItemUI item)
        {
            return AllDatabaseItems.Contains(item.Type);
        }

        #endregion Filters

        #region Lists

        /// <summary>
        /// Returns the static list itself rather than a copy; the same holds for every getter here
        /// except the two ExceptInterface methods.
        /// </summary>
        public static List<VEItemType> AllTableTypes(this IVCommonMacroBase macro)
        {
            return AllTables;
        }

        public static List<VEItemType> AllColumnTypes(this IVCommonMacroBase macro)
        {
            return AllColumns;
        }

        public static List<VEItemType> AllProcedureTypes(this IVCommonMacroBase macro)
        {
            return AllProcedures;
        }

        public static List<VEItemType> AllTriggersTypes(this IVCommonMacroBase macro)
        {
            return AllTriggers;
        }


        public static List<VEItemType> AllParameterTypes(this IVCommonMacroBase macro)
        {
            return AllParameters;
        }


        public static List<VEItemType> AllViewTypes(this IVCommonMacroBase macro)
        {
            return AllViews;
        }

        /// <summary>
        /// Retourne la liste des types de VEItems correspondant aux indexs.
        /// </summary>
        public static List<VEItemType> AllIndexTypes(this IVCommonMacroBase macro)
        {
            return AllIndexs;
        }

        public static List<VEItemType> AllSynonymTypes(this IVCommonMacroBase macro)
        {
            return AllSynonyms;
        }

        public static List<VEItemType> AllCommentTypes(this IVCommonMacroBase macro)
        {
            return AllComments;
        }

        public static List<VEItemType> AllFunctionTypes(this IVCommonMacroBase macro)
        {
            return AllFunctions;
        }

        /// <summary>
        /// Retourne la liste des VEItemType correspondant aux fonctions sans l'interface.
        /// </summary>
        public static List<VEItemType> AllFunctionTypesExceptInterface(this IVCommonMacroBase macro)
        {
            // ToList makes a new list, so the Remove below leaves the shared AllFunctions
            // untouched; List.Remove drops only the first matching entry and does nothing if none
            // matches.
            List<VEItemType> types = AllFunctions.ToList();
            types.Remove(VEItemType.PL_Function);
            return types;
        }

        /// <summary>
        /// Retourne la liste des VEItemType correspondant aux procédures sans l'interface.
        /// </summary>
        public static List<VEItemType> AllProcedureTypesExceptInterface(this IVCommonMacroBase macro)
        {
            // Works on a copy in the same way as AllFunctionTypesExceptInterface, so AllProcedures
            // keeps all its entries.
            List<VEItemType> types = AllProcedures.ToList();
            types.Remove(VEItemType.PL_Procedure);
            return types;
        }

        public static List<VEItemType> AllSequencesTypes(this IVCommonMacroBase macro)
        {
            return AllSequences;
        }

        public static List<VEItemType> AllTypesTypes(this IVCommonMacroBase macro)
        {
            return AllTypes;
        }

        #endregion Lists
        #endregion Extension methods
    }
}
