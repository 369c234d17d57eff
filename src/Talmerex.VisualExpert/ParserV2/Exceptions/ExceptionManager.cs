/*
 * Indexes the exception rules of an ExceptionSetup by item name and turns exception links into
 * generated links. The constructor fills two case-insensitive maps once: one for attribute rules
 * and one for function rules. Each map takes a name to the rules' positions in
 * ExceptionInfo.Exceptions. FindException returns the position list for a name. ProcessException
 * reads the positions carried by a VEExceptionLink and maps each back to its VEException. It picks
 * a processor by ExceptionType, gives it the shared parser data, and joins the links every
 * processor returns. The maps hold positions, so reordering or replacing ExceptionInfo.Exceptions
 * after construction makes them point at other rules.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Exceptions.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Exceptions
{
    public class ExceptionManager
    {
        /// <summary>
        /// Function names map to lists of rule positions. OrdinalIgnoreCase makes "Open" and "OPEN"
        /// one key, so their positions share a list.
        /// </summary>
        private SortedDictionary<string, List<int>> FunctionsMap { get; set; }
        
        private SortedDictionary<string, List<int>> AttributesMap { get; set; }

        public ExceptionSetup ExceptionInfo { get; set; }
        
        public ExceptionManager(ExceptionSetup exceptionSetup)
        {
            this.ExceptionInfo = exceptionSetup;
            this.FunctionsMap = new SortedDictionary<string, List<int>>(StringComparer.OrdinalIgnoreCase);
            this.AttributesMap = new SortedDictionary<string, List<int>>(StringComparer.OrdinalIgnoreCase);
            // The maps must be filled before FindException can return anything, so this runs in
            // the constructor.
            FillData();
        }
        
        private void FillData()
        {
            // Starting at -1 and incrementing before the switch keeps index equal to the element's
            // position, even for rules the default branch skips. For example, an attribute rule,
            // an other-typed rule and a function rule get 0, 2 and 1 is never stored.
            int index = -1;
            foreach (VEException exception in this.ExceptionInfo.Exceptions)
            {
                index++;

                switch (exception.ExceptionItemType)
                {
                    case VEExceptionItemType.CustomAttribute:
                    case VEExceptionItemType.SystemAttribute:
                        this.AddToMap(this.AttributesMap, index, exception.ItemName);
                        break;
                    case VEExceptionItemType.CustomFunction:
                    case VEExceptionItemType.SystemFunction:
                        this.AddToMap(this.FunctionsMap, index, exception.ItemName);
                        break;
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Reuses the list for a name already present, so duplicate names collect several positions
        /// in list order. A null name throws from SortedDictionary.
        /// </summary>
        private void AddToMap(SortedDictionary<string, List<int>> map, int index, string exceptionName)
        {
            List<int> list;
            if (!map.TryGetValue(exceptionName, out list))
            {
                list = new List<int>();
                map.Add(exceptionName, list);
            }
            list.Add(index);
        }

        /// <summary>
        /// Returns null, not an empty list, when the name has no entry.
        /// </summary>
        private List<int> GetExceptions(SortedDictionary<string, List<int>> map, string name)
        {
            List<int> result;
            map.TryGetValue(name, out result);
            return result; 
        }

        private VEException GetException(VELinkType linkType, int exceptionIndex)
        {
            // The position indexes the list directly, so a value outside its range throws.
            return this.ExceptionInfo.Exceptions[exceptionIndex];
        }
        
        private ExceptionProcessorBase GetExceptionProcessor(VEException exception)
        {
            // Creates a new processor for every rule. Exception types without a case give null,
            // and ProcessException skips them.
            switch (exception.ExceptionType)
            {
                case VEExceptionType.OpenWindow:
                    return new OpenWindowExceptionProcessor();
                case VEExceptionType.SetDataobject:
                    return new SetDataObjectExceptionProcessor();
                case VEExceptionType.ShowMessage:
                    return new ShowMessageExceptionProcessor();
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// The map is chosen by isFunction. The result is null when no rule matches linkName, so
        /// callers must check for null.
        /// </summary>
        public List<int> FindException(string linkName, bool isFunction)
        {
            List<int> exceptions = new List<int>();
            SortedDictionary<string, List<int>> map = isFunction ? this.FunctionsMap : this.AttributesMap;
            
            return GetExceptions(map, linkName);
        }

        public List<VEPowerBuilderLink> ProcessException(VEExceptionLink link, PowerBuilderParserGlobalData Data)
        {
            List<VEPowerBuilderLink> createdLinks = new List<VEPowerBuilderLink>();
            foreach(int exceptionIndex in link.Exceptions)
            {
                VEException exception = GetException(link.Link.TypeOfLink, exceptionIndex);
                ExceptionProcessorBase exceptionProcessor = GetExceptionProcessor(exception);
                if (exceptionProcessor == null)
                {
                    continue;
                }
                // Data is set before the call because the processors look up components through
                // it.
                exceptionProcessor.Data = Data;
                createdLinks.AddRange(exceptionProcessor.ProcessException(link, exception));
            }
            return createdLinks;
        }
    }
}
