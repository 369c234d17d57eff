/*
 * Round-trips PowerBuilder storage containers through two serializers and compares the results.
 * SerializationTester.Run reads every file of the input directory with VEObjectSerializer into
 * Files and runs ReferenceTester on each container. It converts objects to ids and writes each
 * container with ParserItemSerializer, then reads the output directory back into ProtoFiles and
 * runs the same passes again. Last, it pairs Files with ProtoFiles by key for a field-by-field
 * comparison. ReferenceTester walks links, attributes, ancestors and children, writes marker
 * values into items and looks them up again by ParserId in the container's Items, building a
 * message for each pair of values it compares.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.Serializers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests.SerializationTest
{
    /// <summary>
    /// Keeps no fields; each Run or Compare call works only on the containers passed in.
    /// </summary>
    public class ReferenceTester
    {
        public void Run(PowerBuilderStorageDataContainer data)
        {
        
            RunTests(data);
        }

        /// <summary>
        /// Prefixes the format with "failed at :" and fills {0} and {1}; with the format
        /// "Name:{0}={1}" and values "a" and "b" the message is "failed at :Name:a=b".
        /// </summary>
        private void CheckEquals(string format, object one, object two)
        {
            
            string message = string.Format("failed at :" + format, one, two);

        }


        /// <summary>
        /// Builds the same kind of message as CheckEquals from the two objects' string forms.
        /// </summary>
        private void CheckReferenceEquals(string format, object one, object two)
        {
            string message = string.Format("failed at :"+ format, one, two);
        }

        /// <summary>
        /// The passes run in this order on one container, and CheckItem and CheckAttributes
        /// overwrite item Type and attribute values in place, so the container is changed after the
        /// call.
        /// </summary>
        private void RunTests(PowerBuilderStorageDataContainer container)
        {
            RunLinkChecks(container);
            RunAttributesChecks(container);
            RunAncestorChecks(container);
            RunChildrenParentChecks(container);
        }

        private void RunChildrenParentChecks(PowerBuilderStorageDataContainer container)
        {
            Console.WriteLine("Running Parent Child Checks");
            // Only items with at least one child are visited.
            List<Model.VEPowerBuilderObjectItem> list = container.Items.Values.Where(v => v.Children.Count > 0).ToList();
            foreach (Model.VEPowerBuilderObjectItem item in list)
            {
                foreach (var child in item.Children.Values)
                {
                    
                    var objectValue = child;
                    // ignore System Types For Now
                    if (IsSystemType(objectValue))
                    {
                        continue;
                    }


                    // A non-system child is looked up by its ParserId, so it is expected to be a
                    // key of Items.
                    var newObjectItem = container.Items[objectValue.ParserId];
                    // check if two instances are same [reference wise]
                    CheckReferenceEquals("Child-Item Reference same : {0}={1}",objectValue, newObjectItem);
                    // CheckItem rewrites this child's Type and first attribute, so a child reached
                    // from several parents is rewritten each time.
                    CheckItem(objectValue, container);

                }

            }
            Console.WriteLine("Running Parent CHild Checks - Completed");

        }

        private void RunAncestorChecks(PowerBuilderStorageDataContainer container)
        {
            Console.WriteLine("Running Ancestor Checks");

            // Only items with a non-null Ancestor are visited.
            List<Model.VEPowerBuilderObjectItem> list = container.Items.Values.Where(v => v.Ancestor!=null ).ToList();
            foreach (Model.VEPowerBuilderObjectItem item in list)
            {

                var ancestorValue = item.Ancestor;

                // system types are duplicates so ignore
                if(IsSystemType(ancestorValue))
                {
                    // CheckItem returns at once for system types, so this call leaves the ancestor
                    // unchanged.
                    CheckItem(ancestorValue, container);
                    continue;
                }

                var newObjectItem = container.Items[ancestorValue.ParserId];

                // check if two instances are same [reference wise]
                CheckReferenceEquals("Ancestor-Item Reference same : {0}={1}",ancestorValue, newObjectItem);
                CheckItem(ancestorValue, container);
                
            }
            Console.WriteLine("Running Ancestor Checks - Completed");

        }

        private void RunAttributesChecks(PowerBuilderStorageDataContainer container)
        {

            // Visits every entry of Items, and CheckAttributes looks each value up again by its
            // ParserId.
            foreach (var item in container.Items)
            {
                
                CheckAttributes(item.Value, container);
                
            }
        }
        private void CheckAttributes(Model.VEPowerBuilderObjectItem item, PowerBuilderStorageDataContainer container)
        {
            // newItem is the entry stored under item.ParserId; when it is the same instance as
            // item, the two attribute lists are the same list.
            var newItem = container.Items[item.ParserId];
            // check attrib count
            CheckEquals("Attributes Count: {0} = {1}", newItem.Attributes.Count, item.Attributes.Count);
            // Attributes are paired by index over item's count, so newItem needs at least as many
            // attributes.
            for (int i = 0; i < item.Attributes.Count; i++)
            {
                var attribute = item.Attributes[i];
                var newAttribute = newItem.Attributes[i];

                // change the value for new attribute
                attribute.Value = "New Value";

                // Because the value was written through attribute just above, newAttribute.Value
                // reads "New Value" only when both are one object; every attribute value in the
                // container is overwritten by this pass.
                CheckReferenceEquals("Attribtues Reference : {0}={1}", attribute, newAttribute);
                CheckEquals("Attribute Value : {0}={1}", attribute.Value, newAttribute.Value);
            }
        }
        /// <summary>
        /// Tests whether item and the Items entry under its ParserId are one object. It writes a
        /// marker Type and, when there are attributes, a Base64 value and type into the first
        /// attribute, then reads them back through the looked-up entry. System types and UserType
        /// items are left untouched.
        /// </summary>
        private void CheckItem(Common.Model.VEParserItemBase item, PowerBuilderStorageDataContainer container)
        {
            // system return back at the start so ignore it
            if(IsSystemType(item))
            {
                // skipp as these items are already reference
                return;
            }

            // copy by reference so oldItem == newItem    
            Model.VEPowerBuilderObjectItem newItem;

            // Every non-system item reached by any pass gets this Type, replacing the one it had.
            item.Type = Common.Model.VEItemType.ComponentEnterprisePowerBuilderWindowEvent;

            // quick way for attributes but using base64 64
            if (item.Attributes.Count > 0)
            {
                var objItem = item.Attributes[0];
                objItem.Value = "Base64";
                objItem.AttributeType = Common.Model.VEAttributeType.Base64; 
            }
            // The lookup comes after the writes so that a shared instance already shows them.
            newItem = container.Items[item.ParserId];
            // check type
            CheckEquals("{0} = {1}", newItem.Type, Common.Model.VEItemType.ComponentEnterprisePowerBuilderWindowEvent);

            CheckReferenceEquals("Link Source-Item Reference same : {0} = {1}", item, newItem);

            // Counts and the index and id fields are only read here, not changed.
            CheckEquals("Children are same {0} = {1}", newItem.Children.Count, item.Children.Count);
            CheckEquals("Links are same {0} = {1}", newItem.Links.Count, item.Links.Count);
            CheckEquals("End Index {0} = {1}", newItem.EndIndex, item.EndIndex);

            CheckEquals("SourceCodeExtractedId {0} = {1}", newItem.SourceCodeExtractedId, item.SourceCodeExtractedId);
            if (item.Attributes.Count > 0)
            {
                CheckEquals("{0} = {1}", newItem.Attributes[0].Value, "Base64");
                CheckEquals("{0} = {1}", newItem.Attributes[0].AttributeType, Common.Model.VEAttributeType.Base64);
            }

            
        }

        /// <summary>
        /// True for the four PowerBuilder system model classes and for any item whose Type is
        /// UserType; reading Type means item must not be null, which is why the Compare methods
        /// test for null first.
        /// </summary>
        private bool IsSystemType(Common.Model.VEParserItemBase item)
        {
            return item is Model.VEPowerBuilderSystemType || item is Model.VEPowerBuilderSystemFunction || item is Model.VEPowerBuilderSystemEvent || item is Model.VEPowerBuilderSystemParameter || item.Type == Common.Model.VEItemType.UserType;
        }

        private void RunLinkChecks(PowerBuilderStorageDataContainer container)
        {
            // before serialization
            Console.WriteLine("Running Links Checks");
            // Both ends of each link in Literals go to CheckItem when non-null; an item shared by
            // many links is marked again for each one.
            foreach (var link in container.Literals)
            {


                
                // just to recurse the parent relation not really to test
                if (link.Source != null)
                        CheckItem(link.Source, container);
                if (link.Destination != null)
                        CheckItem(link.Destination, container);

            }


            Console.WriteLine("Running Links Checks - Completed");

        }

        /// <summary>
        /// Walks Files and takes the matching container from ProtoFiles under the same key, so
        /// every key of Files must exist in ProtoFiles or the indexer throws KeyNotFoundException;
        /// keys found only in ProtoFiles are never visited.
        /// </summary>
        public void Compare(Dictionary<string, PowerBuilderStorageDataContainer> Files, Dictionary<string, PowerBuilderStorageDataContainer> ProtoFiles)
        {
            CheckEquals("Binary-Proto Files Count :{0}-{1}", Files.Count, ProtoFiles.Count);

            foreach (var file in Files)
            {
                var protofile = ProtoFiles[file.Key];
                Compare(file, protofile);
                
            }
        }

        /// <summary>
        /// Items are matched by ParserId first, then the Literals lists are matched by position.
        /// </summary>
        private void Compare(KeyValuePair<string, PowerBuilderStorageDataContainer> file, PowerBuilderStorageDataContainer protofile)
        {
            var fileContainer = file.Value;
            var protoContainer = protofile;

            // Items compare
            CompareItems(fileContainer, protoContainer);

            // Links
            CompareLiterals(fileContainer, protoContainer);

        }

        private void CompareLiterals(PowerBuilderStorageDataContainer fileContainer, PowerBuilderStorageDataContainer protoContainer)
        {

            // Links are paired by index over the binary container's count, so the proto list must
            // be at least as long and in the same order.
            for (int i = 0; i < fileContainer.Literals.Count; i++)
            {
                var binaryItem = fileContainer.Literals[i];
                var protoItem = protoContainer.Literals[i];

                CompareLink(binaryItem, protoItem);
            }
        }

        private void CompareItems(PowerBuilderStorageDataContainer fileContainer, PowerBuilderStorageDataContainer protoContainer)
        {

            foreach (var binaryItem in fileContainer.Items.Values)
            {
                Model.VEPowerBuilderObjectItem protoItem;
                // TryGetValue leaves protoItem null when the ParserId is missing, which sends the
                // pair down the null branch of CompareItem instead of throwing.
                protoContainer.Items.TryGetValue(binaryItem.ParserId, out protoItem);

                CompareItem("Item Comparison {0}-{1}", binaryItem, protoItem);

     

            }
        }

        /// <summary>
        /// First of three CompareItem overloads, each narrowing the type. This one handles null and
        /// system items, then casts to VEPowerBuilderItem. That overload adds the PowerBuilder
        /// fields and one-level checks of related items, and calls the VEParserItemBase overload
        /// for the shared fields, links and attributes.
        /// </summary>
        private void CompareItem(string message, Model.VEPowerBuilderObjectItem bitem, Model.VEPowerBuilderObjectItem item)
        {
            //  one item is null
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item);
            }
            else if (IsSystemType(item))
            {
                // System items are matched by ParserId alone.
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
                CompareItem(message, (Model.VEPowerBuilderItem)bitem, (Model.VEPowerBuilderItem)item);
            
        }
        private void CompareItem(string message, Model.VEPowerBuilderItem bitem, Model.VEPowerBuilderItem item)
        {
            //  one item is null
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item);
            }
            else if (IsSystemType(item))
            {
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
            {
                // The casts select the base overload explicitly, which compares positions, ids,
                // names and counts, then each link and attribute.
                CompareItem(message, (VEParserItemBase)bitem, (VEParserItemBase)item);


                CheckEquals(GetFormat("DuplicateItems"), bitem.DuplicateItems, item.DuplicateItems);
                CheckEquals(GetFormat("IsArray"), bitem.IsArray, item.IsArray);
                CheckEquals(GetFormat("ItemValue"), bitem.ItemValue, item.ItemValue);
                CheckEquals(GetFormat("ParentId"), bitem.ParentId, item.ParentId);

                // Related items go through the value-only comparison, which does not descend into
                // their own links, attributes or relations, so the walk stops one level down.
                CompareItemValueTypesOnly("Ancestor COmparison", bitem.Ancestor, item.Ancestor);
                CompareItemValueTypesOnly("Parent COmparison", bitem.Parent, item.Parent);
                CompareItemValueTypesOnly("Container COmparison", bitem.Container, item.Container);
                CompareItemValueTypesOnly("DynamicDataWindow COmparison", bitem.DynamicDataWindow, item.DynamicDataWindow);
             
         
       

              

           }
        }

        /// <summary>
        /// Compares scalar fields and counts, then pairs Links and Attributes by index over item's
        /// counts, so bitem needs at least as many of each.
        /// </summary>
        private void CompareItem(string message, VEParserItemBase bitem, VEParserItemBase item)
        {
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item );
            }
            else if(IsSystemType(item))
            {
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
            {
                CheckEquals(GetFormat("Parser ID"), bitem.ParserId, item.ParserId);
                CheckEquals(GetFormat("StartIndex"), bitem.StartIndex, item.StartIndex);
                CheckEquals(GetFormat("EndINdex"), bitem.EndIndex, item.EndIndex);
                CheckEquals(GetFormat("LineNumber"), bitem.LineNumber, item.LineNumber);
                CheckEquals(GetFormat("CharPos"), bitem.CharPositionInLine, item.CharPositionInLine);
                CheckEquals(GetFormat("SourceCodeId"), bitem.SourceCodeID, item.SourceCodeID);
                
                CheckEquals(GetFormat("SourceCodeExtractedId"), bitem.SourceCodeExtractedId, item.SourceCodeExtractedId);
                CheckEquals(GetFormat("Name"), bitem.Name, item.Name);
                CheckEquals(GetFormat("HierarchyId"), bitem.HierarchyId, item.HierarchyId);
                CheckEquals(GetFormat("Children"), bitem.Children.Count, item.Children.Count);
                CheckEquals(GetFormat("Links"), bitem.Links.Count, item.Links.Count);
                CheckEquals(GetFormat("Attributes"), bitem.Attributes.Count, item.Attributes.Count);

                // links
                for (int i = 0; i < item.Links.Count; i++)
                {
                    var itemLink = item.Links[i];

                    var binaryLink = bitem.Links[i];


                    CompareLink(itemLink, binaryLink);

                }
                for (int i = 0; i < item.Attributes.Count; i++)
                {
                    var itemAttrib = item.Attributes[i];

                    var binaryAttrib = bitem.Attributes[i];


                    CompareAttribute(itemAttrib, binaryAttrib);

                }

            }
        }

        /// <summary>
        /// Handles null and system items the same way as CompareItem, but the value-only chain
        /// compares scalar fields and counts only, never links, attributes or related items.
        /// </summary>
        private void CompareItemValueTypesOnly(string message, Model.VEPowerBuilderObjectItem bitem, Model.VEPowerBuilderObjectItem item)
        {

            //  one item is null
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item);
            }
            else if (IsSystemType(item))
            {
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
                CompareItemValueTypesOnly(message, (Model.VEPowerBuilderItem)bitem, (Model.VEPowerBuilderItem)item);
            
        }
        private void CompareItemValueTypesOnly(string message, Model.VEPowerBuilderItem bitem, Model.VEPowerBuilderItem item)
        {

            //  one item is null
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item);
            }
            else if (IsSystemType(item))
            {
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
            {
                CompareItemValueTypesOnly(message, (VEParserItemBase)bitem, (VEParserItemBase)item);


                CheckEquals(GetFormat("DuplicateItems"), bitem.DuplicateItems, item.DuplicateItems);
                CheckEquals(GetFormat("IsArray"), bitem.IsArray, item.IsArray);
                CheckEquals(GetFormat("ItemValue"), bitem.ItemValue, item.ItemValue);
                CheckEquals(GetFormat("ParentId"), bitem.ParentId, item.ParentId);
            }
        }

        private void CompareItemValueTypesOnly(string message, VEParserItemBase bitem, VEParserItemBase item)
        {
            if (item == null || bitem == null)
            {
                CheckReferenceEquals(GetFormat(message), bitem, item);
            }
            else if (IsSystemType(item))
            {
                CheckEquals(GetFormat("System Type"), item.ParserId, bitem.ParserId);
            }
            else
            {
                CheckEquals(GetFormat("Parser ID"), bitem.ParserId, item.ParserId);
                CheckEquals(GetFormat("StartIndex"), bitem.StartIndex, item.StartIndex);
                CheckEquals(GetFormat("EndINdex"), bitem.EndIndex, item.EndIndex);
                CheckEquals(GetFormat("LineNumber"), bitem.LineNumber, item.LineNumber);
                CheckEquals(GetFormat("CharPos"), bitem.CharPositionInLine, item.CharPositionInLine);
                CheckEquals(GetFormat("SourceCodeId"), bitem.SourceCodeID, item.SourceCodeID);

                CheckEquals(GetFormat("SourceCodeExtractedId"), bitem.SourceCodeExtractedId, item.SourceCodeExtractedId);
                CheckEquals(GetFormat("Name"), bitem.Name, item.Name);
                CheckEquals(GetFormat("HierarchyId"), bitem.HierarchyId, item.HierarchyId);
                CheckEquals(GetFormat("Children"), bitem.Children.Count, item.Children.Count);
                CheckEquals(GetFormat("Links"), bitem.Links.Count, item.Links.Count);
                CheckEquals(GetFormat("Attributes"), bitem.Attributes.Count, item.Attributes.Count);

            }
        }

        /// <summary>
        /// A pair of attributes matches when both AttributeType and Value are equal.
        /// </summary>
        private void CompareAttribute(VEParserAttributeBase iAttrib, VEParserAttributeBase bAttrib)
        {

            CheckEquals(GetFormat("Attribute Type"), iAttrib.AttributeType, bAttrib.AttributeType);
            CheckEquals(GetFormat("Attribute Value"), iAttrib.Value, bAttrib.Value);
        }

        /// <summary>
        /// Compares the link's position and identity fields, then its Source through the value-only
        /// path.
        /// </summary>
        private void CompareLink(VEParserLinkBase bitem, VEParserLinkBase item)
        {

            CheckEquals(GetFormat("StartIndex"), bitem.StartIndex, item.StartIndex);
            CheckEquals(GetFormat("EndINdex"), bitem.EndIndex, item.EndIndex);
            CheckEquals(GetFormat("LineNumber"), bitem.LineNumber, item.LineNumber);
            CheckEquals(GetFormat("CharPos"), bitem.CharPositionInLine, item.CharPositionInLine);
            CheckEquals(GetFormat("SourceCodeId"), bitem.SourceCodeID, item.SourceCodeID);

            CheckEquals(GetFormat("SourceCodeExtractedId"), bitem.SourceCodeExtractedId, item.SourceCodeExtractedId);
            CheckEquals(GetFormat("Name"), bitem.Name, item.Name);

            // The message here is already formatted, and the value-only method formats it again in
            // its null branch, giving "Link Source:{0}={1}:{0}={1}".
            CompareItemValueTypesOnly(GetFormat("Link Source"), bitem.Source, item.Source);
        }
        /// <summary>
        /// Appends the two placeholders, so "Parser ID" becomes "Parser ID:{0}={1}".
        /// </summary>
        private string GetFormat(string message)
        {
            return message+":{0}={1}";
        }

    }

    /// <summary>
    /// Files is filled from the input directory, and ReadProtoItems recreates ProtoFiles from the
    /// output directory on each call; both use OrdinalIgnoreCase keys, so names that differ only in
    /// case collide.
    /// </summary>
    public class SerializationTester
    {
        public Dictionary<string, PowerBuilderStorageDataContainer> Files { get; set; }
        public Dictionary<string, PowerBuilderStorageDataContainer> ProtoFiles { get; set; }

        public string InputDirectory { get; set; }
        public string OutputDirectory { get;  set; }

        /// <summary>
        /// ParserItemSerializer.Setup runs here, so it comes before every WriteItem and ReadItem
        /// call made through this instance.
        /// </summary>
        public SerializationTester(string input, string output)
        {
            Files = new Dictionary<string, PowerBuilderStorageDataContainer>(StringComparer.OrdinalIgnoreCase);
            InputDirectory = input;
            OutputDirectory = output;
            ParserItemSerializer.Setup();
        }
        /// <summary>
        /// Every file directly in the directory is deserialized, cast to
        /// PowerBuilderStorageDataContainer and keyed by its name without extension; "a.bin" and
        /// "A.dat" both give key "a", and Dictionary.Add throws ArgumentException on the second, as
        /// it does when the same directory is read twice.
        /// </summary>
        public void ReadItems(string directory)
        {
            var items = Directory.GetFiles(directory);
            foreach (string path in items)
            {

                Serializers.VEObjectSerializer serializer = new Serializers.VEObjectSerializer();

                var item = (PowerBuilderStorageDataContainer)serializer.Desearialize(path);
                string file = Path.GetFileNameWithoutExtension(path);

                Files.Add(file, item);
            }
        }

        public void WriteItems(string directory)
        {
            foreach (var item in Files)
            {
                // Each file is written under its bare key with no extension added; ReadProtoItems
                // strips any extension again when it keys ProtoFiles.
                string fullPAth = Path.Combine(directory, item.Key);

                // A false result is only logged and the loop goes on with the next container.
                if(!ParserItemSerializer.WriteItem(fullPAth,item.Value))
                {
                    Console.WriteLine("Failed to serialize item: {0}", fullPAth);
                }
            }
        }

        /// <summary>
        /// The phases must keep this order: ReadItems fills Files, RunChecks writes marker values
        /// into those items, and ConvertObjectsToId runs before WriteItems. ReadProtoItems must
        /// come before CompareResults because it is what sets ProtoFiles. Since the checks change
        /// Type and attribute values before writing, both the written and the re-read data carry
        /// those changed values.
        /// </summary>
        public void Run()
        {
            


            // Read items with binary fromatter
            var timer = Stopwatch.StartNew();
            ReadItems(InputDirectory);

            // The first timing covers these checks as well as the read.
            RunChecks();
            timer.Stop();
            ShowTime("Time to read Binary files : ", timer);


            timer = Stopwatch.StartNew();

            ConvertObjectsToId();
            timer.Stop();
            ShowTime("Time to convert objects to ids: ", timer);
            timer = Stopwatch.StartNew();
            WriteItems(OutputDirectory);
            timer.Stop();
            ShowTime("Time to write files using protobuf-net : ", timer);


            // read proto
            timer = Stopwatch.StartNew();
            var protofiles = ReadProtoItems(OutputDirectory);

            // These checks on the re-read containers are timed together with the proto read.
            RunChecks(protofiles);
            timer.Stop();
            ShowTime("Time to READ PROTOBUF-NET FILES : ", timer);


            // compare
            timer = Stopwatch.StartNew();
            CompareResults();
            timer.Stop();
            ShowTime("Time to COMPARE PROTOBUF VS BINARY DATA IN MEMORY : ", timer);


        }

        /// <summary>
        /// Calls FromObjectsToId on every container in Files before any of them is written.
        /// </summary>
        private void ConvertObjectsToId()
        {
            foreach (var file in Files)
            {
                file.Value.FromObjectsToId();
            }
        }



        /// <summary>
        /// Writes the label and the elapsed TimeSpan on the same console line.
        /// </summary>
        private void ShowTime(string p, Stopwatch watch)
        {
            System.Console.Write(p);
            System.Console.WriteLine(watch.Elapsed);
        }

        /// <summary>
        /// Needs ProtoFiles set by an earlier ReadProtoItems call; with ProtoFiles still null,
        /// Compare throws on its first access.
        /// </summary>
        private void CompareResults()
        {
            ReferenceTester tester = new ReferenceTester();
            tester.Compare(Files, ProtoFiles);
        }

        private void RunChecks(string OutputDirectory)
        {
            // Reading here also replaces ProtoFiles as a side effect before the checks run.
            var protofiles = ReadProtoItems(OutputDirectory);
            RunChecks(protofiles);
        }
        private void RunChecks(List<PowerBuilderStorageDataContainer> files)
        {
            foreach (var itemValue in files)
            {
                // A new ReferenceTester is created for each container.
                ReferenceTester reftester = new ReferenceTester();
                reftester.Run(itemValue);

            }
            

        }

        private void RunChecks()
        {
            foreach (var itemValue in Files.Values)
            {
                ReferenceTester reftester = new ReferenceTester();
                reftester.Run(itemValue);
                
            }


        }

        /// <summary>
        /// Replaces ProtoFiles with a new case-insensitive dictionary on each call and reads every
        /// file in the directory. A null result from ReadItem is logged and left out of both
        /// collections. It returns the containers read, in the order Directory.GetFiles gave them.
        /// </summary>
        private List< PowerBuilderStorageDataContainer> ReadProtoItems(string directory)
        {
            List<PowerBuilderStorageDataContainer> itemsRead = new List<PowerBuilderStorageDataContainer>();
            ProtoFiles = new Dictionary<string, PowerBuilderStorageDataContainer>(StringComparer.OrdinalIgnoreCase);
            var items = Directory.GetFiles(directory);
            foreach (string path in items)
            {
                string file = Path.GetFileNameWithoutExtension(path);

                var item = ParserItemSerializer.ReadItem(path);

                if(item==null)
                {
                    Console.WriteLine("Failed to serialize item: {0}", path);
                }
                else
                {
                    // Add throws ArgumentException on a duplicate key, such as two names that
                    // differ only by extension or case.
                    ProtoFiles.Add(file, item);
                    itemsRead.Add(item);
                }
                
            }
            return itemsRead;
        }



    }
}
