/*
 * Saves the results of parsing PowerBuilder components as serialized
 * PowerBuilderStorageDataContainer files and loads them back. Each file holds one kind of data for
 * one component, and the folders come from Setup.CommonInfo. The component writers build a
 * container for one kind (items, attributes, links, literals, comments, ancestors, unresolved
 * links and so on), turn object references into integer ids and write it through
 * ParserItemSerializer. They then record in the component's StorageInfo whether that kind had
 * data, so an empty kind leaves no file. The readers check those Has flags before opening a file
 * and copy the loaded parts into a container the caller passes in, so the store pass must have
 * filled StorageInfo before any read. Read and write failures reported by ParserItemSerializer
 * come back as text messages rather than exceptions, and CleanUpAnalyzeData empties a fixed set of
 * intermediate folders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    /// <summary>
    /// Its only instance state is Setup; apart from that there is just the static lock used by
    /// GetLinks, and every file path is built from Setup.CommonInfo.
    /// </summary>
    public class ParserDataStorageManager
    {
        /// <summary>
        /// Supplies every directory path and the IsEnabledGlobalCodeRules switch, so it must be set
        /// before any method builds a path; the static GetLinks does not use it.
        /// </summary>
        public AnalyzeSetup Setup { get; set; }

        public ParserDataStorageManager(AnalyzeSetup setup)
        {
            Setup = setup;
        }

        /// <summary>
        /// Leaves Setup null, so assign it before calling any method that builds a file path.
        /// </summary>
        public ParserDataStorageManager() { }

        /// <summary>
        /// Store the result of the parsing of any PowerBuilder component.
        /// </summary>
        /// <param name="component"></param>
        /// <param name="data">Anctestors of component.</param>
        /// <returns></returns>
        public List<string> StoreComponentResult(VEPowerBuilderObjectItem component, Dictionary<string, string> data)
        {
            // StoreAncestors adds at most one message, so the list is empty both when the write
            // succeeds and when there were no ancestors to write.
            List<string> messages = new List<string>();
            StoreAncestors(component, data, ref messages);
            return messages;
        }

        /// <summary>
        /// Store the result of the parsing of any PowerBuilder component.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="index"></param>
        public List<string> StoreComponentResult(PowerBuilderParserGlobalData result, int index)
        {
            return StorePBComponentResult(result, index);
        }

        private List<string> StorePBComponentResult(PowerBuilderParserGlobalData result, int index)
        {
            // Each step adds its own failure message and carries on, so one kind that fails to
            // write does not stop the later kinds from being written.
            List<string> messages = new List<string>();
            // StoreLinks runs first, so the links file is written from result before
            // StoreItemsAndAttributes calls RemoveLinks and RemoveSourceLinks on
            // GlobalApplication.
            StoreLinks(result, index, ref messages);
            StoreItemsAndAttributes(result, index, ref messages);
            StoreLiterals(result, index, ref messages);
            StoreUnresolvedLinks(result, index, ref messages);
            StoreUnresolvedComponentAncestorsLinks(result, index, ref messages);
            StoreUnresolvedTypeAncestorsLinks(result, index, ref messages);
            StoreComments(result, index, ref messages);
            return messages;
        }

        /// <summary>
        /// Store the result of the parsing of rule.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="index"></param>
        public List<string> StoreAnalyzeData(PowerBuilderParserGlobalData result, int index)
        {
            // Writes only the AnalyzeData kind and sets no Has flag; the private overload only
            // makes sure StorageInfo exists.
            List<string> messages = new List<string>();
            StoreAnalyzeData(result, index, ref messages);
            return messages;
        }

        private void StoreAncestors(VEPowerBuilderObjectItem component, Dictionary<string, string> data, ref List<string> messages)
        {
            // StoreData passes this flag to PowerBuilderStorageDataContainer.CreateNew; when it
            // comes back true, nothing was written.
            bool isDataEmpty = false;
            string message = StoreData(component, data, PowerBuilderStorageDataType.ItemsAncestors, ref isDataEmpty);

            // An existing StorageInfo is reused, so flags set by earlier store calls survive; a
            // new one is created only on first use.
            if (component.StorageInfo == null)
                component.StorageInfo = new VEComponentStorageInfo();

            // HasAncestors changes only when StoreData reports no failure. A failed write keeps
            // the earlier value, and a container with no data sets it to false.
            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                component.StorageInfo.HasAncestors = !isDataEmpty;
            }
        }

        private void StoreItemsAndAttributes(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            // These two calls run before the items container is built from result, so the items
            // file is packed after that removal.
            result.GlobalApplication.RemoveLinks();
            result.GlobalApplication.RemoveSourceLinks();
            // To optimize the space, attributes are not stored if no attribute is found.
            bool isDataEmpty = false;
            bool isEmptyAttributes = false;
            // Null on success; on a failed items write both flags come back true, so the
            // assignments below switch off HasItems and HasAttributes.
            List<string> message = StoreItemAndAttributesData(result, index, ref isDataEmpty, ref isEmptyAttributes);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.AddRange(message);
            }

            // Unlike the other store methods, these two flags are assigned even after a failure,
            // so a failed write marks the kind as absent instead of keeping the old value. For
            // example, if items are written but the attributes write fails, HasItems is true and
            // HasAttributes is false.
            result.GlobalComponent.StorageInfo.HasItems = !isDataEmpty;
            result.GlobalComponent.StorageInfo.HasAttributes = !isEmptyAttributes;
        }

        private void StoreLinks(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // Written to the links folder under the component's SourceCodeExtractedId; ReadLinks
            // and ReadComponentLinks read the same path back.
            string message = StoreData(result, index, PowerBuilderStorageDataType.Links, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                // Set only on success, so a failed write keeps the earlier HasLinks value, while a
                // result with no links sets it to false.
                result.GlobalComponent.StorageInfo.HasLinks = !isDataEmpty;
            }
        }

        private void StoreLiterals(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // Same pattern as StoreLinks but in the literals folder; no reader in this class
            // checks HasLiterals.
            string message = StoreData(result, index, PowerBuilderStorageDataType.Literals, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                result.GlobalComponent.StorageInfo.HasLiterals = !isDataEmpty;
            }
        }

        private void StoreUnresolvedLinks(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // This file holds several reference groups, and
            // ReadComponentItemsLinksCommentsAndUnResolvedLinks copies five of them, plus
            // ComponentName, back into one container.
            string message = StoreData(result, index, PowerBuilderStorageDataType.UnresolvedLinks, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                // CleanUpAnalyzeData deletes the files of this folder when global code rules are
                // disabled, and it does not reset this flag.
                result.GlobalComponent.StorageInfo.HasUnResolvedLinks = !isDataEmpty;
            }
        }

        private void StoreUnresolvedComponentAncestorsLinks(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // Kept in their own folder and read back by ReadUnresolvedComponentAncestorsLinks,
            // which checks HasUnresolvedComponentAncestors first.
            string message = StoreData(result, index, PowerBuilderStorageDataType.UnresolvedComponentAncestors, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                result.GlobalComponent.StorageInfo.HasUnresolvedComponentAncestors = !isDataEmpty;
            }
        }

        private void StoreUnresolvedTypeAncestorsLinks(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // Read back by ReadUnresolvedTypeAncestorsLinks and
            // ReadUnresolvedTypeAncestorsLinksAndItems, both gated on HasUnresolvedTypeAncestors.
            string message = StoreData(result, index, PowerBuilderStorageDataType.UnresolvedTypeAncestors, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                result.GlobalComponent.StorageInfo.HasUnresolvedTypeAncestors = !isDataEmpty;
            }
        }

        private void StoreSystemTypesLinks(Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // System type links belong to no component, so no StorageInfo flag exists for them;
            // only a failure message is kept, and the empty flag is not used afterwards.
            string message = StoreSystemTypesLinksData(PBSystemTypes, ref isDataEmpty);

            if (message != null)
            {
                messages.Add(message);
            }
        }

        /// <summary>
        /// Store the result of the parsing of any PowerBuilder System Types Links.
        /// </summary>
        /// <param name="PBSystemTypes"></param>
        public List<string> StoreSystemTypesLinks(Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes)
        {
            // A call with data always creates a new file instead of reusing a name, as
            // StoreSystemTypesLinksData shows.
            List<string> messages = new List<string>();
            StoreSystemTypesLinks(PBSystemTypes, ref messages);
            return messages;
        }

        /// <summary>
        /// Like its siblings, HasComments is set only when the write succeeds. On a failed write
        /// the flag keeps its earlier value.
        /// </summary>
        private void StoreComments(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {

            bool isDataEmpty = false;
            // Comments are read back only on request, through ReadComponentComments or the
            // loadLinksAndComments option of ReadComponentItemsLinksCommentsAndUnResolvedLinks.
            string message = StoreData(result, index, PowerBuilderStorageDataType.Comments, ref isDataEmpty);

            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }
            else
            {
                result.GlobalComponent.StorageInfo.HasComments = !isDataEmpty;
            }
        }

        private void StoreAnalyzeData(PowerBuilderParserGlobalData result, int index, ref List<string> messages)
        {
            bool isDataEmpty = false;
            // Goes through the same StoreData path as the other kinds, but the outcome sets no Has
            // flag, so no reader here checks for this data.
            string message = StoreData(result, index, PowerBuilderStorageDataType.AnalyzeData, ref isDataEmpty);

            // StorageInfo is still created because later flag writes and every reader dereference
            // it without a null check.
            if (result.GlobalComponent.StorageInfo == null)
                result.GlobalComponent.StorageInfo = new VEComponentStorageInfo();

            if (message != null)
            {
                messages.Add(message);
            }

        }

        /// <summary>
        ///For directly storing test ancestors.
        /// </summary>
        /// <param name="component"></param>
        /// <param name="ancestors"></param>
        /// <param name="storageType"></param>
        /// <param name="isDataEmpty"></param>
        /// <returns></returns>
        private string StoreData(VEPowerBuilderObjectItem component, Dictionary<string, string> ancestors, PowerBuilderStorageDataType storageType, ref bool isDataEmpty)
        {
            // When CreateNew reports no data, nothing is written and null is returned, which
            // callers treat the same as a successful write.
            var dataContainer = PowerBuilderStorageDataContainer.CreateNew(component, ancestors, storageType, ref isDataEmpty);

            if (isDataEmpty)
                return null;

            //Transform reference pointers by an simple integer representation.
            dataContainer.FromObjectsToId();

            //Write Item.
            string file = GetFileNameByType(storageType, component);

            // The path is the kind's folder plus the component's SourceCodeExtractedId, so storing
            // the same kind for the same component again writes to the same path.
            bool success = ParserItemSerializer.WriteItem(file, dataContainer);

            // Returns a message instead of throwing, and the calling Store method uses it to
            // decide whether to update its Has flag.
            if (!success)
                return string.Format("Failed to write {0} for file : {1}", storageType, component.SourceCodeExtractedId);

            return null;
        }

        private string StoreData(PowerBuilderParserGlobalData result, int index, PowerBuilderStorageDataType storageType, ref bool isDataEmpty)
        {
            // Built from the whole parse result, with storageType choosing which part goes into
            // the container.
            var dataContainer = PowerBuilderStorageDataContainer.CreateNew(result, storageType, ref isDataEmpty);

            if (isDataEmpty)
                return null;

            //Transform reference pointers by an simple integer representation.
            dataContainer.FromObjectsToId();

            //Write Item.
            string file = GetFileNameByType(storageType, result);

            // The file name comes from result.GlobalComponent.SourceCodeExtractedId, and the
            // folder comes from storageType.
            bool success = ParserItemSerializer.WriteItem(file, dataContainer);

            if (!success)
                return string.Format("Failed to write {0} for file : {1}", storageType, result.GlobalComponent.SourceCodeExtractedId);

            return null;
        }

        /// <summary>
        /// Each call writes a new file named after the current time plus a unique suffix.
        /// The data is therefore spread over many files, and GetSystemTypesLinksFiles lists them
        /// all for reading back.
        /// </summary>
        private string StoreSystemTypesLinksData(Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes, ref bool isDataEmpty)
        {
            // When CreateNew reports no data, no file is created and null is returned.
            var dataContainer = PowerBuilderStorageDataContainer.CreateNew(PBSystemTypes, ref isDataEmpty);

            if (isDataEmpty)
                return null;

            //Transform reference pointers by an simple integer representation.
            dataContainer.FromObjectsToId();

            //Write Item.
            string fileName = DateTime.Now.ToString("yy-MM-dd-hh-mm-ss-fffff") + "-" + Guid.NewGuid().ToString("N");
            // The name is the local time down to fractions of a second, with hours on a 12-hour
            // clock, followed by a 32-character Guid without hyphens. The Guid keeps two calls in
            // the same instant apart, and GetSystemTypesLinksFiles later lists every such file.
            string file = GetFileNameByType(PowerBuilderStorageDataType.SystemTypesLinks, fileName);

            bool success = ParserItemSerializer.WriteItem(file, dataContainer);

            // The file belongs to no component, so the message shows the kind and a fixed label
            // where the other messages show an id.
            if (!success)
                return string.Format("Failed to write {0} for file : SystemTypesLinks", PowerBuilderStorageDataType.SystemTypesLinks);

            return null;
        }


        /// <summary>
        /// Returns null on success and a one-entry list on failure. When the items write fails, the
        /// method returns before the attributes are written, and isEmptyAttributes is set to
        /// true.
        /// </summary>
        private List<string> StoreItemAndAttributesData(PowerBuilderParserGlobalData result, int index, ref bool isDataEmpty, ref bool isEmptyAttributes)
        {

            List<string> error = new List<string>();
            // Items are packed first, and CreateNew sets isDataEmpty when there are none.
            PowerBuilderStorageDataContainer diDataContainer = PowerBuilderStorageDataContainer.CreateNew(result, PowerBuilderStorageDataType.Items, ref isDataEmpty);
            // The attributes container is built from diDataContainer and sets isEmptyAttributes.
            // It is built before the id conversion runs on diDataContainer, so it sees the items
            // while they still hold object references.
            PowerBuilderStorageDataContainer dataContainer = PowerBuilderStorageDataContainer.CreateNew(diDataContainer, result, ref isEmptyAttributes);

            //Transform reference pointers by an simple integer representation.
            diDataContainer.FromObjectsToId();

            //Write Item.
            string file;
            // Empty items skip only the items write, not the attributes write, so a component can
            // end up with attributes stored while HasItems is false.
            if (!isDataEmpty)
            {
                file = GetFileNameByType(PowerBuilderStorageDataType.Items, result);

                bool success = ParserItemSerializer.WriteItem(file, diDataContainer);

                if (!success)
                {
                    // Both flags are forced true, so StoreItemsAndAttributes records neither kind,
                    // and the attributes file is never attempted.
                    isDataEmpty = true;
                    isEmptyAttributes = true;
                    error.Add(string.Format("Failed to write {0} for file : {1}", PowerBuilderStorageDataType.Items, result.GlobalComponent.SourceCodeExtractedId));
                    return error;
                }
            }

            // No attributes counts as success with nothing more to write.
            if (isEmptyAttributes)
                return null;

            //Write Attribute
            file = GetFileNameByType(PowerBuilderStorageDataType.Attributes, result);

            // Same per-component file name as the items, but in the attributes folder.
            bool sucess = ParserItemSerializer.WriteItem(file, dataContainer);

            if (!sucess)
            {
                // Only the attributes flag is forced. isDataEmpty keeps its value, so HasItems
                // still reflects the items write that succeeded.
                isEmptyAttributes = true;
                error.Add(string.Format("Failed to write {0} for file : {1}", PowerBuilderStorageDataType.Attributes, result.GlobalComponent.SourceCodeExtractedId));
                return error;
            }

            return null;
        }

        public List<string> StorePerformanceAttributesData(PowerBuilderStorageDataContainer itemsInfo)
        {
            List<string> error = new List<string>();
            // Starts as true, and CreateNew decides the final value from itemsInfo.
            bool isDataEmpty = true;

            PowerBuilderStorageDataContainer dataContainer = PowerBuilderStorageDataContainer.CreateNew(itemsInfo, ref isDataEmpty);

            if (isDataEmpty)
                return null;

            // This is the same attributes file that StoreItemAndAttributesData writes for this
            // component id, so the new attributes merge with what parsing stored.
            string file = GetFileNameByType(PowerBuilderStorageDataType.Attributes, itemsInfo.ComponentSourceCodeExtractedId);

            // An existing file is read and merged rather than replaced; without one, only the new
            // attributes are written.
            if (File.Exists(file))
            {
                DataAttributesComparer dataAttributesComparer = new DataAttributesComparer();
                PowerBuilderStorageDataContainer container = ParserItemSerializer.Read<PowerBuilderStorageDataContainer>(file);
                // Union lists the existing entries first and adds a new entry only when
                // DataAttributesComparer finds no match. Existing {A, B} with new {B2, C}, where
                // B2 matches B, gives {A, B, C} and keeps the old B.
                var union = container.DataAttributes.Union(dataContainer.DataAttributes, dataAttributesComparer);
                dataContainer.DataAttributes = union.ToList();
            }

            // This method does not set StorageInfo.HasAttributes, so the readers here, which are
            // gated on that flag, see this file only for components already flagged.
            bool success = ParserItemSerializer.WriteItem(file, dataContainer);


            if (!success)
            {
                error.Add(string.Format("Failed to write {0} for file : {1}", PowerBuilderStorageDataType.Attributes, itemsInfo.ComponentSourceCodeExtractedId));
                return error;
            }

            return null;
        }

        public static List<VEParserLinkBase> GetLinks(Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes)
        {
            List<VEParserLinkBase> links = new List<VEParserLinkBase>();

            // Callers of GetLinks in every instance take turns on this lock while links are
            // drained.
            lock (SystemTypeLinksLocker)
            {
                foreach (var systemType in PBSystemTypes.Values)
                {
                    // Each type's list is taken over and replaced by a new empty list, so a second
                    // call returns only links added to that type since the first.
                    links.AddRange(systemType.Links);
                    systemType.Links = new List<VEParserLinkBase>();
                }
            }

            return links;
        }

        public List<string> StoreRulesData(PowerBuilderStorageDataContainer container)
        {
            List<string> error = new List<string>();

            // The id conversion runs on the caller's own container before it is written.
            container.FromObjectsToId();
            // One file per component, named by its id and placed directly under the rules-links
            // folder setting instead of going through GetFileNameByType.
            string file = Path.Combine(Setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesLinksDirectory, container.ComponentSourceCodeExtractedId.ToString());

            bool success = ParserItemSerializer.WriteItem(file, container);

            if (!success)
            {
                error.Add(string.Format("Failed to write {0} for file : {1}", container.ComponentSourceCodeExtractedId.ToString(), file));
                return error;
            }

            // Returns an empty list on success, where the item and attribute writers return null.
            return error;
        }

        public List<string> StoreCodeRulesResolvedLinks(PowerBuilderStorageDataContainer container, Dictionary<int, int> destinationWiseLinksFileCounter)
        {
            List<string> error = new List<string>();
            // The id conversion runs on the caller's container before it is written.
            container.FromObjectsToId();

            // Each component gets its own subfolder named by its id, created the first time it is
            // needed.
            string newFileDir = Path.Combine(Setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesResolvedLinksDirectory, container.ComponentSourceCodeExtractedId.ToString());

            if (!Directory.Exists(newFileDir))
            {
                Directory.CreateDirectory(newFileDir);
            }

            int fileCount;
            // The caller owns the counter dictionary and must pass the same instance from call to
            // call to keep the numbering. For a missing key TryGetValue leaves fileCount at 0, so
            // the first file is named 1, then 2, 3 and so on.
            if (!destinationWiseLinksFileCounter.TryGetValue(container.ComponentSourceCodeExtractedId, out fileCount))
            {
                fileCount++;
                destinationWiseLinksFileCounter.Add(container.ComponentSourceCodeExtractedId, fileCount);
            }
            else
            {
                fileCount++;
                destinationWiseLinksFileCounter[container.ComponentSourceCodeExtractedId] = fileCount;
            }

            // For example, the third call for component 7 writes a file named 3 inside the folder
            // named 7.
            newFileDir = Path.Combine(newFileDir, fileCount.ToString());

            bool success = ParserItemSerializer.WriteItem(newFileDir, container);

            if (!success)
            {
                error.Add(string.Format("Failed to write {0} for file : {1}", container.ComponentSourceCodeExtractedId.ToString(), newFileDir));
                return error;
            }

            return error;
        }

        private string GetFileNameByType(PowerBuilderStorageDataType storageType, PowerBuilderParserGlobalData result)
        {
            // Every per-component path is AnalysisDataDirectory, then the kind's folder, then the
            // id as the file name with no extension.
            return Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(storageType), result.GlobalComponent.SourceCodeExtractedId.ToString());
        }

        /// <summary>
        /// Used when only the id is known, as in StorePerformanceAttributesData, and gives the same
        /// path as the overloads that take a component.
        /// </summary>
        private string GetFileNameByType(PowerBuilderStorageDataType storageType, int sourceCodeExtractedId)
        {
            return Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(storageType), sourceCodeExtractedId.ToString());
        }

        private string GetFileNameByType(PowerBuilderStorageDataType storageType, VEPowerBuilderObjectItem component)
        {
            return Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(storageType), component.SourceCodeExtractedId.ToString());
        }

        /// <summary>
        /// For files not named after a component, such as the timestamped system type links files.
        /// </summary>
        private string GetFileNameByType(PowerBuilderStorageDataType storageType, string fileName)
        {
            return Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(storageType), fileName);
        }

        private string GetDirectoryByItemType(PowerBuilderStorageDataType storageType)
        {
            // Maps each kind to one folder setting from CommonInfo; a kind without a case returns
            // null.
            switch (storageType)
            {
                case PowerBuilderStorageDataType.Items:
                    return Setup.CommonInfo.AnalysisDataItemsDirectory;

                case PowerBuilderStorageDataType.Links:
                    return Setup.CommonInfo.AnalysisDataLinksDirectory;

                case PowerBuilderStorageDataType.Literals:
                    return Setup.CommonInfo.AnalysisDataLiteralsDirectory;

                case PowerBuilderStorageDataType.UnresolvedLinks:
                    return Setup.CommonInfo.AnalysisDataUnresolvedLinksDirectory;

                case PowerBuilderStorageDataType.UnresolvedComponentAncestors:
                    return Setup.CommonInfo.AnalysisDataUnresolvedComponentAncestors;

                case PowerBuilderStorageDataType.UnresolvedTypeAncestors:
                    return Setup.CommonInfo.AnalysisDataUnresolvedTypeAncestors;

                case PowerBuilderStorageDataType.ItemsAncestors:
                    return Setup.CommonInfo.AnalysisDataAncestorsDirectory;

                case PowerBuilderStorageDataType.Attributes:
                    return Setup.CommonInfo.AnalysisDataAttributesDirectory;

                case PowerBuilderStorageDataType.SystemTypesLinks:
                    return Setup.CommonInfo.AnalysisDataSystemTypesLinksDirectory;

                case PowerBuilderStorageDataType.Comments:
                    return Setup.CommonInfo.AnalysisDataCommentsDirectory;

                // These two cases resolve to the settings that StoreRulesData and
                // StoreCodeRulesResolvedLinks also use directly; GetRulesFiles and
                // GetCodeRulesResolvedLinksFiles place them under AnalysisDataDirectory.
                case PowerBuilderStorageDataType.Rules:
                    return Setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesLinksDirectory;

                case PowerBuilderStorageDataType.CodeRulesResolvedLinks:
                    return Setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesResolvedLinksDirectory;

                default:
                    return null;
            }
        }

        public List<string> ReadAncestorsAndSetAncestorsItemId(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();

            // All three conditions must hold: the component has items, a container is given, and
            // ancestors were stored. dataContainer.Items must already be loaded, because
            // SetAncestorsIds runs on it.
            if (result.GlobalComponent.StorageInfo.HasItems)
            {
                if (dataContainer != null)
                {
                    if (result.GlobalComponent.StorageInfo.HasAncestors)
                    {
                        var ancestorsStorage = ReadAncestors(result, ref messages);

                        if (ancestorsStorage != null)
                        {
                            dataContainer.Items.SetAncestorsIds(ancestorsStorage);
                        }
                    }
                }
            }
            return messages;
        }

        public List<string> ReadUnresolvedComponentAncestorsLinks(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Replaces only the component ancestors and ComponentName on dataContainer. On a
            // failed read the container is left as it was and the message is returned.
            if (result.GlobalComponent.StorageInfo.HasUnresolvedComponentAncestors)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadUnresolvedComponentAncestorsLinks(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.GlobalUnresolvedComponentAncestors = dataContainerTmp.GlobalUnresolvedComponentAncestors;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }

            return messages;
        }
        public List<string> ReadUnresolvedTypeAncestorsLinks(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Same as the component variant, but the type ancestors go into
            // GlobalUnresolvedAncestors.
            if (result.GlobalComponent.StorageInfo.HasUnresolvedTypeAncestors)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadUnresolvedTypeAncestorsLinks(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.GlobalUnresolvedAncestors = dataContainerTmp.GlobalUnresolvedAncestors;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }

            return messages;
        }

        public List<string> ReadComponentItemsOnly(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();

            // Replaces Items and ComponentName only; links, attributes and ancestors are not
            // loaded.
            if (result.GlobalComponent.StorageInfo.HasItems)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadItems(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.Items = dataContainerTmp.Items;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }

            return messages;
        }

        public List<string> ReadComponentItemsLinksCommentsAndUnResolvedLinks(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer, bool loadLinksAndComments = false)
        {
            List<string> messages = new List<string>();
            PowerBuilderStorageDataContainer dataContainerTmp = null;
            bool shouldFetchDWItems;

            // Links, comments and attributes are read only on request, and each is copied only
            // when its flag is set and its read succeeds.
            if (loadLinksAndComments)
            {
                if (result.GlobalComponent.StorageInfo.HasLinks)
                {
                    dataContainerTmp = ReadLinks(result, ref messages);
                    if (dataContainerTmp != null)
                        dataContainer.Links = dataContainerTmp.Links;
                }

                if (result.GlobalComponent.StorageInfo.HasComments)
                {
                    dataContainerTmp = ReadDataFromFile(PowerBuilderStorageDataType.Comments, result, ref messages);
                    if (dataContainerTmp != null)
                        dataContainer.Comments = dataContainerTmp.Comments;
                }
                if (result.GlobalComponent.StorageInfo.HasAttributes)
                {
                    dataContainerTmp = ReadDataFromFile(PowerBuilderStorageDataType.Attributes, result, ref messages);
                    if (dataContainerTmp != null)
                        dataContainer.DataAttributes = dataContainerTmp.DataAttributes;
                }
            }
            // Read whatever loadLinksAndComments says. If the flag is set but the read fails, the
            // method returns before the items step, so Items is left as it was.
            if (result.GlobalComponent.StorageInfo.HasUnResolvedLinks)
            {
                dataContainerTmp = ReadUnresolvedLinks(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.GlobalDependantReferences = dataContainerTmp.GlobalDependantReferences;
                    dataContainer.GlobalUnresolvedAncestors = dataContainerTmp.GlobalUnresolvedAncestors;
                    dataContainer.GlobalUnresolvedComponentAncestors = dataContainerTmp.GlobalUnresolvedComponentAncestors;
                    dataContainer.GlobalUnresolvedReferences = dataContainerTmp.GlobalUnresolvedReferences;
                    dataContainer.GlobalExceptionReferences = dataContainerTmp.GlobalExceptionReferences;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
                else
                {
                    //The linkage context is not reusable.
                    return messages;
                }
            }

            // True for DataWindow components, whose items this method never loads.
            shouldFetchDWItems = result.GlobalComponent.Type == VEItemType.PBDataWindow;

            if (result.GlobalComponent.StorageInfo.HasItems && !shouldFetchDWItems)
            {
                dataContainerTmp = ReadItems(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.Items = dataContainerTmp.Items;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }
            return messages;
        }

        public List<string> ReadComponentItemsLinks(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer, bool loadDatawindowItems = false)
        {
            List<string> messages = new List<string>();
            PowerBuilderStorageDataContainer dataContainerTmp = null;

            // Unlike the method above, links and attributes are always read when their flags are
            // set.
            if (result.GlobalComponent.StorageInfo.HasLinks)
            {
                dataContainerTmp = ReadLinks(result, ref messages);
                if (dataContainerTmp != null)
                    dataContainer.Links = dataContainerTmp.Links;
            }

            if (result.GlobalComponent.StorageInfo.HasAttributes)
            {
                dataContainerTmp = ReadDataFromFile(PowerBuilderStorageDataType.Attributes, result, ref messages);
                if (dataContainerTmp != null)
                    dataContainer.DataAttributes = dataContainerTmp.DataAttributes;
            }

            // True only for a DataWindow when loadDatawindowItems is false; then both items and
            // ancestors are skipped.
            bool shouldFetchDWItems = result.GlobalComponent.Type == VEItemType.PBDataWindow && !loadDatawindowItems;

            if (result.GlobalComponent.StorageInfo.HasItems && !shouldFetchDWItems)
            {
                dataContainerTmp = ReadItems(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.Items = dataContainerTmp.Items;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                    // Ancestor ids are applied only after Items has been replaced, so they land on
                    // the items just read.
                    if (result.GlobalComponent.StorageInfo.HasAncestors)
                    {
                        var ancestorsStorage = ReadAncestors(result, ref messages);

                        if (ancestorsStorage != null)
                        {
                            dataContainer.Items.SetAncestorsIds(ancestorsStorage);
                        }
                    }
                }
            }
            return messages;
        }

        public List<string> ReadUnresolvedTypeAncestorsLinksAndItems(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Each part is read on its own, so a failed first read does not stop the second.
            if (result.GlobalComponent.StorageInfo.HasUnresolvedTypeAncestors)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadUnresolvedTypeAncestorsLinks(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.GlobalUnresolvedAncestors = dataContainerTmp.GlobalUnresolvedAncestors;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }
            if (result.GlobalComponent.StorageInfo.HasItems)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadItems(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.Items = dataContainerTmp.Items;
                    // ComponentName ends up from whichever of the two reads succeeded last.
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }

            return messages;
        }

        private PowerBuilderStorageDataContainer ReadUnresolvedLinks(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.UnresolvedLinks, result, ref messages);
        }

        private PowerBuilderStorageDataContainer ReadLiterals(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.Literals, result, ref messages);
        }

        public List<string> ReadComponentAttributes(PowerBuilderParserGlobalData result, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // This method replaces the caller's container reference. With the flag set it becomes
            // the loaded container, or null if the read fails; without the flag it is left
            // unchanged.
            if (result.GlobalComponent.StorageInfo.HasAttributes)
            {
                dataContainer = ReadDataFromFile(PowerBuilderStorageDataType.Attributes, result, ref messages);
            }

            return messages;
        }

        public List<string> ReadComponentComments(PowerBuilderParserGlobalData result, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Same replacement rule as ReadComponentAttributes, for the comments file.
            if (result.GlobalComponent.StorageInfo.HasComments)
            {
                dataContainer = ReadDataFromFile(PowerBuilderStorageDataType.Comments, result, ref messages);
            }

            return messages;
        }

        public List<string> ReadComponentLinks(PowerBuilderParserGlobalData result, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Same replacement rule as ReadComponentAttributes, for the links file.
            if (result.GlobalComponent.StorageInfo.HasLinks)
            {
                dataContainer = ReadDataFromFile(PowerBuilderStorageDataType.Links, result, ref messages);
            }

            return messages;
        }

        public List<string> ReadSystemTypesLinks(string file, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();

            // Takes a full path, such as one returned by GetSystemTypesLinksFiles, and has no flag
            // to check; on failure dataContainer becomes null.
            dataContainer = ReadDataFromFile(PowerBuilderStorageDataType.SystemTypesLinks, file, ref messages);

            return messages;
        }

        public List<string> ReadCurrentComponentItemsAndAttributes(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();
            // Items and attributes are read independently; a failure in one still lets the other
            // be copied.
            if (result.GlobalComponent.StorageInfo.HasItems)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadItems(result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.Items = dataContainerTmp.Items;
                    dataContainer.ComponentName = dataContainerTmp.ComponentName;
                }
            }

            if (result.GlobalComponent.StorageInfo.HasAttributes)
            {
                PowerBuilderStorageDataContainer dataContainerTmp = ReadDataFromFile(PowerBuilderStorageDataType.Attributes, result, ref messages);
                if (dataContainerTmp != null)
                {
                    dataContainer.DataAttributes = dataContainerTmp.DataAttributes;
                }
            }
            return messages;
        }

        public List<string> GetSystemTypesLinksFiles()
        {
            string itemsFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.SystemTypesLinks));
            // The folder must exist, since Directory.GetFiles throws otherwise; every file
            // directly in it is returned as a full path.
            var files = Directory.GetFiles(itemsFilePath);
            return files.ToList();
        }

        public List<string> GetRulesFiles()
        {
            string directoryPath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.Rules));
            // Same rule as GetSystemTypesLinksFiles, for the rules folder.
            var files = Directory.GetFiles(directoryPath);
            return files.ToList();
        }

        public List<string> GetCodeRulesResolvedLinksFiles(int sourceCodeExtractedId)
        {
            string directoryPath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.CodeRulesResolvedLinks), sourceCodeExtractedId.ToString());

            // A missing folder gives null rather than an empty list, so callers must check both,
            // as ReadCodeRulesResolvedLinksFromFile does.
            if (Directory.Exists(directoryPath))
                return Directory.GetFiles(directoryPath).ToList();

            return null;
        }

        public List<string> ReadCodeRulesResolvedLinksFromFile(PowerBuilderStorageDataContainer container)
        {
            List<string> messages = new List<string>();
            List<string> filePaths = GetCodeRulesResolvedLinksFiles(container.ComponentSourceCodeExtractedId);

            // With no stored files the method returns no messages and leaves container untouched.
            if (filePaths == null || filePaths.Count == 0)
                return messages;

            // Lists are created only when absent, so data already in container is kept and the
            // files add to it.
            if (container.Links == null)
                container.Links = new List<VEParserLinkBase>();

            if (container.Items == null)
                container.Items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();

            foreach (string filePath in filePaths)
            {
                PowerBuilderStorageDataContainer containerNew = new PowerBuilderStorageDataContainer();
                // containerNew is replaced by the read result and becomes null when the file
                // cannot be read; the message is kept and the file is skipped.
                messages.AddRange(ReadCodeRulesResolvedLinks(filePath, ref containerNew));

                if (containerNew == null || containerNew.IsEmpty())
                    continue;
                // Links from every file are appended in the order Directory.GetFiles returns the
                // files, and repeats are not removed.
                container.Links.AddRange(containerNew.Links);
                if (containerNew.Items == null || containerNew.Items.Count == 0)
                    continue;
                foreach (var item in containerNew.Items)
                {
                    // Items are merged by key: the first file that has a key wins, and later items
                    // with the same key are dropped.
                    if (!container.Items.ContainsKey(item.Key))
                    {
                        container.Items.Add(item.Key, item.Value);
                    }
                }
            }
            return messages;
        }

        public PowerBuilderStorageDataContainer ReadAncestors(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            // Reads without checking HasAncestors; the callers in this class check that flag
            // first.
            return ReadDataFromFile(PowerBuilderStorageDataType.ItemsAncestors, result, ref messages);
        }

        private PowerBuilderStorageDataContainer ReadItems(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.Items, result, ref messages);
        }

        private PowerBuilderStorageDataContainer ReadUnresolvedComponentAncestorsLinks(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.UnresolvedComponentAncestors, result, ref messages);
        }

        private PowerBuilderStorageDataContainer ReadUnresolvedTypeAncestorsLinks(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.UnresolvedTypeAncestors, result, ref messages);
        }

        private PowerBuilderStorageDataContainer ReadDataFromFile(PowerBuilderStorageDataType storageType, PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            // The path comes from the kind and the component id, matching the path that StoreData
            // wrote.
            string file = GetFileNameByType(storageType, result);

            var container = ParserItemSerializer.ReadItem(file);

            // A null from ReadItem is the only failure reported; the message names the kind and
            // the component id.
            if (container == null)
            {
                messages.Add(string.Format("Failed to read {0} for file : {1}", storageType, result.GlobalComponent.SourceCodeExtractedId));
                return null;
            }

            return container;
        }

        public List<string> ReadRulesData(string file, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();

            dataContainer = ReadRulesDataFromFile(file, ref messages);

            return messages;
        }

        public List<string> ReadCodeRulesResolvedLinks(string file, ref PowerBuilderStorageDataContainer dataContainer)
        {
            List<string> messages = new List<string>();

            dataContainer = ReadCodeRulesResolvedLinksFromFile(file, ref messages);

            return messages;
        }

        private PowerBuilderStorageDataContainer ReadRulesDataFromFile(string file, ref List<string> messages)
        {
            // A null or empty path returns null without adding a message.
            if (string.IsNullOrEmpty(file))
                return null;

            var container = ParserItemSerializer.ReadItem(file);

            if (container == null)
            {
                messages.Add(string.Format("Failed to read {0} Rule file", file));
                return null;
            }

            return container;
        }

        private PowerBuilderStorageDataContainer ReadCodeRulesResolvedLinksFromFile(string file, ref List<string> messages)
        {
            if (string.IsNullOrEmpty(file))
                return null;

            // Same handling as ReadRulesDataFromFile, including the same message wording.
            var container = ParserItemSerializer.ReadItem(file);

            if (container == null)
            {
                messages.Add(string.Format("Failed to read {0} Rule file", file));
                return null;
            }

            return container;
        }

        private PowerBuilderStorageDataContainer ReadDataFromFile(PowerBuilderStorageDataType storageType, string fileName, ref List<string> messages)
        {
            // Here fileName is already a full path, and storageType appears only in the message.
            var container = ParserItemSerializer.ReadItem(fileName);

            if (container == null)
            {
                messages.Add(string.Format("Failed to read {0} for file : {1}", storageType, fileName));
                return null;
            }

            return container;
        }

        private PowerBuilderStorageDataContainer ReadLinks(PowerBuilderParserGlobalData result, ref List<string> messages)
        {
            return ReadDataFromFile(PowerBuilderStorageDataType.Links, result, ref messages);
        }

        public List<VELink> ReadLiterals(string file)
        {
            // Reads a full path directly and returns only the Literals part, with no flag check
            // and no message list.
            var container = ParserItemSerializer.ReadItem(file);
            return container.Literals;
        }

        public Dictionary<string, VEPowerBuilderObjectItem> ReadItems(string file)
        {
            // Returns only the Items of the loaded container, read from a full path with no flag
            // check.
            var container = ParserItemSerializer.ReadItem(file);
            return container.Items;
        }

        public void CleanUpAnalyzeData()
        {
            // Only these intermediate folders are emptied: unresolved component and type
            // ancestors, unresolved links unless global code rules are on, system type links and
            // rules. Items, attributes, links, literals, comments, ancestors and resolved links
            // stay, and no StorageInfo flag is changed.
            string unresolvedComponentAncestorsLinkFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.UnresolvedComponentAncestors));
            ClearDirectory(unresolvedComponentAncestorsLinkFilePath);

            string unresolvedTypeAncestorsLinkFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.UnresolvedTypeAncestors));
            ClearDirectory(unresolvedTypeAncestorsLinkFilePath);

            // With global code rules enabled, the unresolved links files are kept.
            if (!Setup.IsEnabledGlobalCodeRules)
            {
                string unresolvedLinkFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.UnresolvedLinks));
                ClearDirectory(unresolvedLinkFilePath);
            }

            string systemTypesLinksFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.SystemTypesLinks));
            ClearDirectory(systemTypesLinksFilePath);

            string rulesFilePath = Path.Combine(Setup.CommonInfo.AnalysisDataDirectory, GetDirectoryByItemType(PowerBuilderStorageDataType.Rules));
            ClearDirectory(rulesFilePath);
        }

        private void ClearDirectory(string directoryPath)
        {
            // Deletes only the files directly in the folder; subfolders and the folder itself
            // stay. The folder must exist, since GetFiles throws otherwise.
            DirectoryInfo di = new DirectoryInfo(directoryPath);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }
        }

        /// <summary>
        /// Static, so one lock covers GetLinks across every instance.
        /// </summary>
        static object SystemTypeLinksLocker = new object();
    }
}
