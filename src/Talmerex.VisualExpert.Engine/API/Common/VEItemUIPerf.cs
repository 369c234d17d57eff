/*
 * This VEItemUI variant carries performance-trace data: the trace file name, object and parent
 * object ids, activity type, original elapsed time, and per-activity-line timings kept in
 * ActLineChildren. Instances are built empty, from a file name, or by copying display fields from
 * an existing VEItemUI. Nodes built by the copying constructor, and all clones, are marked as
 * Performance nodes with the Fullname template option added. Cloning copies fields through
 * DuplicatesData and, for a complete clone, adds a CloneTotal of each direct child. ToolTip
 * assembles a multi-line summary from these fields on every read.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    [ProtoBuf.ProtoContract]
    public class VEItemUIPerf : VEItemUI
    {
        /// <summary>
        /// Leaves InternalId as Guid.Empty and ActLineChildren null, and does not set ItemNodeType;
        /// CloneToVEItemUI starts from this and fills everything in through DuplicatesData.
        /// </summary>
        public VEItemUIPerf() : base()
        {
        }

        /// <summary>
        /// Each call draws a new InternalId, so two nodes made from the same file still have
        /// different ids; ActLineChildren starts empty rather than null.
        /// </summary>
        public VEItemUIPerf(string vePerfFileName) : base()
        {
            ItemNodeType = ItemNodeType.Performance;
            ActLineChildren = new List<VEItemUIPerf>();
            InternalId = Guid.NewGuid();
            VEPerfFileName = vePerfFileName;
        }
       
        /// <summary>
        /// Chains to the file-name constructor, so the node gets a fresh InternalId instead of any
        /// id of the mapped item. Attributes are copied entry by entry into a new dictionary, so
        /// later additions or removals do not affect mappedVEItem, and a null source leaves an
        /// empty dictionary. Children, ObjectId and PObjectId are not taken from mappedVEItem.
        /// </summary>
        public VEItemUIPerf(VEItemUI mappedVEItem, string vePerfFileName) : this(vePerfFileName)
        {
            Attributes = new Dictionary<VEAttributeType, string>();
            if (mappedVEItem.Attributes != null)
            {
                foreach (var item in mappedVEItem.Attributes)
                {
                    Attributes.Add(item.Key, item.Value);
                }
            }
           
            Backgroundcolor = mappedVEItem.Backgroundcolor;
            CharPositionInLine = mappedVEItem.CharPositionInLine;
            Description = mappedVEItem.Description;
            DescriptionDisplay = mappedVEItem.DescriptionDisplay;
            EndIndex = mappedVEItem.EndIndex;
            FromLink = mappedVEItem.FromLink;
            HierarchyId = mappedVEItem.HierarchyId;
            LineNumber = mappedVEItem.LineNumber;
            LinkType = mappedVEItem.LinkType;
            Name = mappedVEItem.Name;
            SourceCodeId = mappedVEItem.SourceCodeId;
            StartIndex = mappedVEItem.StartIndex;
            Type = mappedVEItem.Type;
            TypeOfElement = mappedVEItem.TypeOfElement;
            Macro = mappedVEItem.Macro;
            // Search and selection state is reset rather than copied, so the new node starts
            // unmarked.
            IsFound = false;
            IsFirstFound = false;
            IsSelected = false;
            SourceCodeExtractedId = mappedVEItem.SourceCodeExtractedId;
            DisplayIcon = mappedVEItem.DisplayIcon;
            FullName = mappedVEItem.FullName;
            ApplicationId = mappedVEItem.ApplicationId;
            TemplateOption = mappedVEItem.TemplateOption;
            VeItemMacroOrigin = mappedVEItem.VeItemMacroOrigin;
            VeItemMacroOriginDisplayChildren = mappedVEItem.VeItemMacroOriginDisplayChildren;
            Level = mappedVEItem.Level;
            DisplaySourceCodeView = mappedVEItem.DisplaySourceCodeView;
            Tag = mappedVEItem.Tag;
            AnalyseId = mappedVEItem.AnalyseId;
            CompareAnalysisId = mappedVEItem.CompareAnalysisId;
            ParserId = mappedVEItem.ParserId;
            ItemExecutionTime = mappedVEItem.ItemExecutionTime;
            MaximumExecutionTime = mappedVEItem.MaximumExecutionTime;
            ItemNodeType=ItemNodeType.Performance;
            // Adds the Fullname option on top of the options copied from the mapped item, without
            // clearing any of them.
            TemplateOption |= VEItemTemplateOptions.Fullname;
        }

        /// <summary>
        /// Tags 501 to 509 identify these properties in protobuf data; changing or reusing a tag
        /// breaks reading data serialized earlier.
        /// </summary>
        [ProtoBuf.ProtoMember(501)]
        public string VEPerfFileName { get; set; }
        [ProtoBuf.ProtoMember(502)]
        public Guid InternalId { get; set; }
        [ProtoBuf.ProtoMember(503)]
        public string ObjectId { get; set; }
        [ProtoBuf.ProtoMember(504)]
        public string PObjectId { get; set; }
        /// <summary>
        /// Holds one entry per activity line; GetTooltip reads each entry's ActivityLineNumber,
        /// ItemExecutionTime and ActivityLinePercentage.
        /// </summary>
        [ProtoBuf.ProtoMember(505)]
        public List<VEItemUIPerf> ActLineChildren { get; set; }
        [ProtoBuf.ProtoMember(506)]
        public TraceTreeNodeActivityType ActivityType { get; set; }
        [ProtoBuf.ProtoMember(507)]
        public double Orignal_Elapsed_Time { get; set; }
        [ProtoBuf.ProtoMember(508)]
        public long ActivityLineNumber { get; set; }
        [ProtoBuf.ProtoMember(509)]
        public double ActivityLinePercentage { get; set; }

        /// <summary>
        /// Not cached: the text is rebuilt on every read, so it reflects the current field values.
        /// </summary>
        public string ToolTip
        {
            get
            {
                return GetTooltip();
            }
        }
        /// <summary>
        /// Returns a copy of this node plus a CloneTotal of each direct child, added to the copy's
        /// Children.
        /// </summary>
        public override VEItemUIPerf CloneComplete()
        {
            VEItemUIPerf newVEItem = CloneToVEItemUI();
            foreach (VETreeviewItem child in Children)
            {
                VETreeviewItem newChild = child.CloneTotal();
                newVEItem.Children.Add(newChild);
            }
            return newVEItem;
        }
        /// <summary>
        /// Copies this node's fields but not its Children.
        /// </summary>
        public override VEItemUIPerf CloneToVEItemUI()
        {
            VEItemUIPerf newVEItem = new VEItemUIPerf();
            DuplicatesData(newVEItem);
            return newVEItem;
        }
        /// <summary>
        /// Unlike the mapping constructor, this keeps the same InternalId, so a clone and its
        /// source share an id. ActLineChildren is assigned, not copied, so both nodes refer to the
        /// same list. Attributes, by contrast, get a new dictionary.
        /// </summary>
        protected void DuplicatesData(VEItemUIPerf newVEItem)
        {
            newVEItem.InternalId = InternalId;
            newVEItem.VEPerfFileName = VEPerfFileName;
            newVEItem.ObjectId = ObjectId;
            newVEItem.PObjectId = PObjectId;
            newVEItem.ActLineChildren = ActLineChildren;
            newVEItem.ActivityType = ActivityType;
            newVEItem.Orignal_Elapsed_Time = Orignal_Elapsed_Time;
            newVEItem.ActivityLineNumber = ActivityLineNumber;
            newVEItem.ActivityLinePercentage = ActivityLinePercentage;
            newVEItem.Attributes = new Dictionary<VEAttributeType, string>();
            if (Attributes != null)
            {
                foreach (var item in Attributes)
                {
                    newVEItem.Attributes.Add(item.Key, item.Value);
                }
            }
            newVEItem.Backgroundcolor = Backgroundcolor;
            newVEItem.CharPositionInLine = CharPositionInLine;
            newVEItem.Description = Description;
            newVEItem.DescriptionDisplay = DescriptionDisplay;
            newVEItem.EndIndex = EndIndex;
            newVEItem.FromLink = FromLink;
            newVEItem.HierarchyId = HierarchyId;
            newVEItem.LineNumber = LineNumber;
            newVEItem.LinkType = LinkType;
            newVEItem.Name = Name;
            newVEItem.SourceCodeId = SourceCodeId;
            newVEItem.StartIndex = StartIndex;
            newVEItem.Type = Type;
            newVEItem.TypeOfElement = TypeOfElement;
            newVEItem.Macro = Macro;
            // Search and selection flags are reset on the clone, as in the mapping constructor.
            newVEItem.IsFound = false;
            newVEItem.IsFirstFound = false;
            newVEItem.IsSelected = false;
            newVEItem.SourceCodeExtractedId = SourceCodeExtractedId;
            newVEItem.DisplayIcon = DisplayIcon;
            newVEItem.FullName = FullName;
            newVEItem.ApplicationId = ApplicationId;
            newVEItem.TemplateOption = TemplateOption;
            newVEItem.VeItemMacroOrigin = VeItemMacroOrigin;
            newVEItem.VeItemMacroOriginDisplayChildren = VeItemMacroOriginDisplayChildren;
            newVEItem.Level = Level;
            newVEItem.DisplaySourceCodeView = DisplaySourceCodeView;
            newVEItem.Tag = Tag;
            newVEItem.AnalyseId = AnalyseId;
            newVEItem.CompareAnalysisId = CompareAnalysisId;
            newVEItem.ParserId = ParserId;
            newVEItem.ItemExecutionTime = ItemExecutionTime;
            newVEItem.MaximumExecutionTime = MaximumExecutionTime;
            newVEItem.ItemNodeType = ItemNodeType.Performance;
            newVEItem.TemplateOption |= VEItemTemplateOptions.Fullname;
        }



        /// <summary>
        /// 获取提示文本
        /// </summary>
        /// <returns></returns>
        private string GetTooltip()
        {
            StringBuilder tooltip = new StringBuilder();
            tooltip.AppendLine($"Activity_Type : {ActivityType.ToString()}");
            tooltip.AppendLine($"FullName : {FullName}");
            tooltip.AppendLine($"ObjectId : {ObjectId}");
            tooltip.AppendLine($"ParentObjectId : {PObjectId}");
            tooltip.AppendLine($"Orignal_Elapsed_Time : {Orignal_Elapsed_Time.ToString()}");
            tooltip.AppendLine($"Processed_Elapsed_Time : {ItemExecutionTime.ToString()}");

            // A node created by the parameterless constructor has a null ActLineChildren; reading
            // the tooltip replaces it with an empty list, so this getter can change the node.
            if (ActLineChildren == null)
            {
                ActLineChildren = new List<VEItemUIPerf>();
            }

            ActLineChildren.ForEach(child =>
            {
                tooltip.AppendLine($"{child.ActivityLineNumber} : {child.ItemExecutionTime}");
                tooltip.AppendLine($"{child.ActivityLineNumber} : {child.ActivityLinePercentage}");
            });
            return tooltip.ToString();
        }
    }
}
