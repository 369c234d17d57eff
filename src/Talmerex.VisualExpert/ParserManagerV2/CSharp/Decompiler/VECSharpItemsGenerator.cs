using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Antlr.Runtime;
using ICSharpCode.Decompiler;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Recorder;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    /// <summary>
    /// Holds the state of one parse run in its dictionaries and helpers. After
    /// ParseAssemblyDefinitionToItem finishes, ExtractedAssembly is null, so a second call on the
    /// same instance returns null at once.
    /// </summary>
    public class VECSharpItemsGenerator
    {
        /// <summary>
        /// Receives error logs and is passed to VECSharpDataRecoder when source text is recorded.
        /// ClearUnnecessaryData sets it to null, so logging and recording only work for calls made
        /// before that cleanup.
        /// </summary>
        private Talmerex.VisualExpert.Common.IVEProvider Engine;

        /// <summary>
        /// Static, so it is shared by every instance of this class. It serializes the calls into
        /// VECSharpDataRecoder made by CreateSourceCodeInfo, CreateImageSourceCodeInfo and
        /// CreateIconImageSourceCodeInfo.
        /// </summary>
        private static readonly object SourceCodeLocker = new object();
        /// <summary>
        /// Static lock that serializes the file appends in WriteContentToFile across all instances.
        /// It is separate from SourceCodeLocker, so a file write and a source recording can run at
        /// the same time.
        /// </summary>
        private static readonly object fileWriteLocker = new object();

        /// <summary>
        /// Copies the Cecil definition, the file path and the IsNetGAC flag out of the wrapper. The
        /// dictionaries stay null until InitializeLocalCollections runs at the start of
        /// ParseAssemblyDefinitionToItem.
        /// </summary>
        public VECSharpItemsGenerator(VEAssemblyDefinition extractedAssembly, IVEProvider engine, Talmerex.VisualExpert.Common.Model.AnalyzeSetup analyzeSetup)
        {
            ExtractedAssembly = extractedAssembly.AssemblyDef;
            AssemblyFilePath = extractedAssembly.AssemblyFilePath;
            IsNetGAC = extractedAssembly.IsNetGAC;
            ItemMerger = new VECSharpItemMerger();
            Engine = engine;
            Setup = analyzeSetup;
        }

        /// <summary>
        /// Supplies the ProgressReporter that ReportProgress advances once per resource and once
        /// per top-level type.
        /// </summary>
        public Talmerex.VisualExpert.Common.Model.AnalyzeSetup Setup { get; set; }

        public AssemblyDefinition ExtractedAssembly { get; set; }

        public string AssemblyFilePath { get; set; }

        public bool IsNetGAC { get; set; }

        /// <summary>
        /// Set from the resolveAgainstNetGAC argument of ParseAssemblyDefinitionToItem.
        /// ProcessLinks reads it to decide whether an unmatched link into a .NET library scope is
        /// kept in UnresolvedLinksByReference or dropped.
        /// </summary>
        public bool ResolveAgainstNetGAC { get; set; }

        /// <summary>
        /// Maps each definition object (Cecil definitions and references, ILVariable, Resource, and
        /// the assembly itself) to the item built for it. Parent lookup, location info and link
        /// destinations all read it. Because lookup uses the key object itself, generic instances
        /// that are separate objects from their definitions need the fallbacks in FindItem and
        /// FindAncestorItem.
        /// </summary>
        public Dictionary<object, VECSharpItem> localItems { get; set; }

        public Dictionary<object, VECSharpItem> localVariables { get; set; }

        /// <summary>
        /// Maps accessor methods (get, set, add, remove, invoke and other methods) to their
        /// property or event item. CreateItem flags accessors, and the caller then attaches them
        /// here instead of under the declaring type.
        /// </summary>
        public Dictionary<object, VECSharpItem> localParentItems { get; set; }

        /// <summary>
        /// Keyed by item FullName, or by Name when FullName is empty. CreateExternalItems fills it,
        /// and ClearUnnecessaryData does not clear it, so it outlives the run as the caller's
        /// lookup of local items.
        /// </summary>
        public Dictionary<string, VECSharpItem> localPublicItems { get; set; }

        /// <summary>
        /// Only Valid For The Local Type Item
        /// </summary>
        public Dictionary<object, List<ReferenceSegment>> ReferencesByTarget { get; set; }
        
        /// <summary>
        /// DecompilerGenerator Used To Get TypeItem and Member Items
        /// Only Valid For The Local Type Item
        /// </summary>
        private VESourceGenerator VESourceGenerator { get; set; }

        /// <summary>
        /// Used by MergeItem to fold one item's data into another.
        /// </summary>
        private VECSharpItemMerger ItemMerger { get; set; }

        /// <summary>
        /// Values for the CS_Resource_Type attribute: image resources get "image", XML/XAML/BAML
        /// get "file", and parsed .resources files get "resourcefile".
        /// </summary>
        public const string RESOURCE_IMAGE = "image";
        public const string RESOURCE_FILE = "file";
        public const string RESOURCE_RESOURCEFILE = "resourcefile";
        /// <summary>
        /// 1024 * 1024 bytes, the divisor that turns the working set in GetMemoryCountInMB into
        /// whole megabytes.
        /// </summary>
        public const int MEGABYTE = 1048576;

        CSharpSourceCodeLineHelper lineHelper;
        /// <summary>
        /// Replaced by a new instance on each BuildContainerItems or BuildCommentsContainerItems
        /// call. FindContainerItem, FindLinkContainer and FindImmediateItem therefore search
        /// whichever tree was built last.
        /// </summary>
        CSharpContainerItemHelper containerHelper;

        #region Unresolved Links
        /// <summary>
        /// This Must Be Used In Next Step From Here Onwards
        /// </summary>
        public Dictionary<object, List<VECSharpLink>> LocalUnresolvedLinksByReference { get; set; }

        /// <summary>
        /// This Must Be Used In Next Step From Here Onwards
        /// </summary>
        public Dictionary<TypeReference, List<VECSharpItem>> LocalUnresolvedBaseTypeLinks { get; set; }

        /// <summary>
        /// Output of ProcessLinks: groups of links, keyed by the referenced object, that did not
        /// resolve to a local item. ClearUnnecessaryData leaves it in place for a later step.
        /// </summary>
        public Dictionary<object, List<VECSharpLink>> UnresolvedLinksByReference { get; set; }

        /// <summary>
        /// Output of ProcessBaseTypeLinks: base-type and interface references with no local item,
        /// each with the list of type items that need them.
        /// </summary>
        public Dictionary<TypeReference, List<VECSharpItem>> UnresolvedBaseTypeLinks { get; set; }

        /// <summary>
        /// One link per assembly reference, keyed by its AssemblyNameReference. Dictionary.Add
        /// throws on a repeated key; the caller's try/catch turns that into a logged warning.
        /// </summary>
        public Dictionary<object, VECSharpLink> UnresolvedAssemblyReferenceLinks { get; set; }
        #endregion

        #region Common A.K.A Helper Methods
        /// <summary>
        /// Virtual so a subclass can change how types are rendered. By default it gives the short
        /// Name, so GetMethodText and CreateEvent, which use the defaults, show names such as
        /// "Int32" rather than "System.Int32".
        /// </summary>
        public virtual string TypeToString(TypeReference type, bool includeNamespace = false, ICustomAttributeProvider typeAttributes = null)
        {
            if (includeNamespace)
                return type.FullName;
            else
                return type.Name;
        }

        /// <summary>
        /// Advances the secondary progress bar by one step. Setup and its ProgressReporter must be
        /// non-null.
        /// </summary>
        private void ReportProgress()
        {
            this.Setup.ProgressReporter.Secondary.SetIncrease();
        }

        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
        }

        /// <summary>
        /// Every recoverable failure in this class goes through here with TraceLevel.Warning, and
        /// the item or resource that failed is skipped.
        /// </summary>
        public void WriteErrorLog(string title, string message, TraceLevel severity, Exception ex)
        {
            Engine.WriteLog(title, message, severity, ex);
        }

        /// <summary>
        /// Releases per-run state once links are resolved. localPublicItems, the non-local
        /// Unresolved dictionaries, Setup and the VESourceGenerator instance (with its XML
        /// documentation cleared) are kept, so the caller can still read them.
        /// </summary>
        public void ClearUnnecessaryData()
        {
            localItems = null;
            localVariables = null;
            localParentItems = null;
            Engine = null;
            ExtractedAssembly = null;
            AssemblyFilePath = null;
            ReferencesByTarget = null;
            LocalUnresolvedLinksByReference = null;
            LocalUnresolvedBaseTypeLinks = null;
            if (VESourceGenerator != null)
                VESourceGenerator.XMLDocumenations.Clear();
        }

        /// <summary>
        /// Creates only the collections that are still null. Dictionaries set by the caller through
        /// the public setters are kept and added to, not replaced.
        /// </summary>
        private void InitializeLocalCollections()
        {
            // Initialize If Not
            if (localItems == null)
                localItems = new Dictionary<object, VECSharpItem>();
            if (localVariables == null)
                localVariables = new Dictionary<object, VECSharpItem>();
            if (localParentItems == null)
                localParentItems = new Dictionary<object, VECSharpItem>();
            if (localPublicItems == null)
                localPublicItems = new Dictionary<string, VECSharpItem>();
            if (UnresolvedAssemblyReferenceLinks == null)
                UnresolvedAssemblyReferenceLinks = new Dictionary<object, VECSharpLink>();

            if (LocalUnresolvedLinksByReference == null)
                LocalUnresolvedLinksByReference = new Dictionary<object, List<VECSharpLink>>();
            if (UnresolvedLinksByReference == null)
                UnresolvedLinksByReference = new Dictionary<object, List<VECSharpLink>>();

            if (LocalUnresolvedBaseTypeLinks == null)
                LocalUnresolvedBaseTypeLinks = new Dictionary<TypeReference, List<VECSharpItem>>();
            if (UnresolvedBaseTypeLinks == null)
                UnresolvedBaseTypeLinks = new Dictionary<TypeReference, List<VECSharpItem>>();
        }

        /// <summary>
        /// Set DisplayIcon Attribute
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="displayIcon">Value Of VEDisplayIconType</param>
        private void SetItemDisplayIconAttribute(VECSharpItem item, VEDisplayIconType displayIcon)
        {
            // Stores the enum's integer value as a decimal string rather than the enum name.
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.DisplayIcon, ((int)displayIcon).ToString());
        }

        /// <summary>
        /// Set ResourceType Attribute , Ex: 'image', 'resourcefile', 'file'
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">Value</param>
        private void SetItemResourceTypeAttribute(VECSharpItem item, string value)
        {
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.CS_Resource_Type, value);
        }

        /// <summary>
        /// Set ResourceType Attribute For Multiple Images
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">Value</param>
        private void SetItemResourceMultipleImagesAttribute(VECSharpItem item, string value)
        {
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.CS_Resource_Multiple_Images, value);
        }

        /// <summary>
        /// Set Method Overriden Modifiers  Attribute
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">Value</param>
        private void SetItemMethodOverridenModifiersAttribute(VECSharpItem item, string value)
        {
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.CS_Overriden_Modifiers, value);
        }

        /// <summary>
        /// Set Method Abstract Modifiers  Attribute
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">Value</param>
        private void SetItemMethodAbstractModifiersAttribute(VECSharpItem item, string value)
        {
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.CS_Abstract_Modifiers, value);
        }

        /// <summary>
        /// Set Item Modifiers  Attribute
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="value">Value</param>
        private void SetItemModifiersAttribute(VECSharpItem item, string value)
        {
            item.SetAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.CS_Modifiers, value);
        }

        /// <summary>
        /// Set Item Modifiers  Attributes
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="value">value</param>
        private void SetItemModifiersAttributes(VECSharpItem item, VECSharpItemHelper.VECSharpModifiersData value)
        {
            // The overridden and abstract modifiers are written only when non-empty, while
            // CS_Modifiers is written every time, even with a null or empty value.
            if (!string.IsNullOrEmpty(value.OverridenModifiers))
                SetItemMethodOverridenModifiersAttribute(item, value.OverridenModifiers);
            if (!string.IsNullOrEmpty(value.AbstractModifiers))
                SetItemMethodAbstractModifiersAttribute(item, value.AbstractModifiers);
            SetItemModifiersAttribute(item, value.Modifiers);
        }

        /// <summary>
        /// Check Type Whether ValueType
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <returns>VEDisplayIconType</returns>
        private VEDisplayIconType GetDisplayIconForType(TypeDefinition type)
        {
            // Value types are tested first because enums are value types, and IsEnum then
            // separates them from structs. A static class is abstract and sealed, so the delegate
            // and interface checks come before IsStaticClass; any other reference type falls to
            // CS_Class. The branch order matches GetItemTypeForType, so icon and item type agree.
            if (type.IsValueType)
            {
                if (type.IsEnum)
                    return VEDisplayIconType.CS_Enum;
                else
                    return VEDisplayIconType.CS_Struct;
            }
            else if (type.IsInterface)
                return VEDisplayIconType.CS_Interface;
            else if (IsDelegate(type))
                return VEDisplayIconType.CS_Delegate;
            else if (IsStaticClass(type))
                return VEDisplayIconType.CS_StaticClass;
            else
                return VEDisplayIconType.CS_Class;
        }

        /// <summary>
        /// Get Item Type For given TypeDefinition
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <returns>VEItemType</returns>
        private VEItemType GetItemTypeForType(TypeDefinition type)
        {
            // Same branch order as GetDisplayIconForType, so the item type and icon of a type item
            // always agree.
            if (type.IsValueType)
            {
                if (type.IsEnum)
                    return VEItemType.CS_Enum;
                else
                    return VEItemType.CS_Struct;
            }
            else if (type.IsInterface)
                return VEItemType.CS_Interface;
            else if (IsDelegate(type))
                return VEItemType.CS_Delegate;
            else if (IsStaticClass(type))
                return VEItemType.CS_StaticClass;
            else
                return VEItemType.CS_Class;
        }

        /// <summary>
        /// Get Item Type For Field
        /// </summary>
        /// <param name="field">FiledDefinition</param>
        /// <returns></returns>
        private VEItemType GetItemTypeForField(FieldDefinition field)
        {
            // Constants of an enum become CS_EnumValue; every other field, including one with no
            // declaring type, becomes CS_Field.
            if (field.DeclaringType != null)
            {
                if (field.DeclaringType.IsEnum)
                    return VEItemType.CS_EnumValue;
            }
            return VEItemType.CS_Field;
        }

        /// <summary>
        /// Get Display Icon Type For Field
        /// </summary>
        /// <param name="field">FiledDefinition</param>
        /// <returns></returns>
        private VEDisplayIconType GetDisplayIconForField(FieldDefinition field)
        {
            // Mirrors GetItemTypeForField so the icon matches the field's item type.
            if (field.DeclaringType != null)
            {
                if (field.DeclaringType.IsEnum)
                    return VEDisplayIconType.CS_EnumValue;
            }
            return VEDisplayIconType.CS_Field;
        }

        /// <summary>
        /// Get Method Text
        /// </summary>
        /// <param name="method">MethodDefinition</param>
        /// <returns></returns>
        private string GetMethodText(MethodDefinition method)
        {
            // Builds the display name "Name(ParamTypes) : ReturnType" with short type names, so
            // overloads get different names. For example, Add(int a, string b) returning void
            // gives "Add(Int32, String) : Void". A vararg method gets ", ..." after its
            // parameters, or "..." alone when it has none. A constructor gives ".ctor(...) :
            // Void", which IsStaticConstructor relies on to tell ".cctor" apart.
            StringBuilder b = new StringBuilder();
            b.Append('(');
            for (int i = 0; i < method.Parameters.Count; i++)
            {
                if (i > 0)
                    b.Append(", ");
                b.Append(TypeToString(method.Parameters[i].ParameterType));
            }
            if (method.CallingConvention == MethodCallingConvention.VarArg)
            {
                if (method.HasParameters)
                    b.Append(", ");
                b.Append("...");
            }
            b.Append(") : ");
            b.Append(TypeToString(method.ReturnType));
            return method.Name + b.ToString();
        }

        /// <summary>
        /// IsStaticClass Or Not
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <returns></returns>
        private bool IsStaticClass(TypeDefinition type)
        {
            // The C# compiler emits a static class as an abstract sealed type, so both flags
            // together mark one.
            return type.IsSealed && type.IsAbstract;
        }

        /// <summary>
        /// IsDelegate Or Not
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <returns></returns>
        private bool IsDelegate(TypeDefinition type)
        {
            // Compares the direct base type's full name with System.MulticastDelegate, the base of
            // every C#-declared delegate.
            return type.BaseType != null && type.BaseType.FullName == typeof(MulticastDelegate).FullName;
        }

        /// <summary>
        /// Is Property Or Event Method
        /// </summary>
        /// <param name="def">MethodDefinition</param>
        /// <returns></returns>
        private bool IsPropertyOrEventMethod(MethodDefinition def)
        {
            if (def == null)
                return false;
            // Through De Morgan, this is true when any of IsAddOn, IsRemoveOn, IsFire, IsGetter or
            // IsSetter is set, or when IsOther is set. A null method gives false.
            return !((!def.IsAddOn) && (!def.IsRemoveOn) && (!def.IsFire) && (!def.IsGetter) && (!def.IsSetter)) || def.IsOther;
        }

        /// <summary>
        /// Clone The ReferenceSegment
        /// </summary>
        /// <param name="referenceSegment">ReferenceSegment</param>
        /// <returns></returns>
        private ReferenceSegment CloneReferenceSegment(ReferenceSegment referenceSegment)
        {
            // Copies the reference, flags and offsets into a new segment.
            // ItemsAndLinkCreationFromTextOutput can then widen EndOffset without changing the
            // segment held in textOutput.references.
            if (referenceSegment == null)
                return null;
            ReferenceSegment result = new ReferenceSegment();
            result.Reference = referenceSegment.Reference;
            result.IsLocal = referenceSegment.IsLocal;
            result.IsLocalTarget = referenceSegment.IsLocalTarget;
            result.EndOffset = referenceSegment.EndOffset;
            result.Length = referenceSegment.Length;
            result.StartOffset = referenceSegment.StartOffset;
            return result;
        }

        private string GetAssemblyOnlyName(string name, string version)
        {
            return name + "." + version;
        }
        #endregion

        #region Create Item Related Methods
        /// <summary>
        /// Create Type Item
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="type">TypeDefinition</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateType(VECSharpItem item, TypeDefinition type, int SourceCodeExtractedId)
        {
            if (item == null)
                return;
            item.Name = type.Name;
            item.FullName = type.FullName;
            item.SetItemType(GetItemTypeForType(type));
            item.DeclaringType = type;
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, GetDisplayIconForType(type));
            VECSharpItemHelper.VECSharpModifiersData Modifiers = VECSharpItemHelper.GetTypeModifierTokens(type);
            SetItemModifiersAttributes(item, Modifiers);
            item.SetOnlyName(type.Name);
        }

        /// <summary>
        /// Create Field Item
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="def">FiledDefinition</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateFiled(VECSharpItem item, FieldDefinition def, int SourceCodeExtractedId)
        {
            // Fills a field or enum-value item. The modifier tokens come from
            // VECSharpItemHelper.GetFieldModifierTokens.
            item.Name = def.Name;
            item.FullName = def.FullName;
            item.SetItemType(GetItemTypeForField(def));
            item.DeclaringType = def.DeclaringType;
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, GetDisplayIconForField(def));
            VECSharpItemHelper.VECSharpModifiersData Modifiers = VECSharpItemHelper.GetFieldModifierTokens(def);
            SetItemModifiersAttributes(item, Modifiers);
            item.SetOnlyName(def.Name);
        }

        /// <summary>
        /// Create Property Item
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="def">PropertyDefinition</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateProperty(VECSharpItem item, PropertyDefinition def, int SourceCodeExtractedId)
        {
            // Fills a property item. Its accessors are attached separately by MapPropertyMethods
            // or CreatePropertyAsILSPY.
            item.Name = def.Name;
            item.FullName = def.FullName;
            item.SetItemType(VEItemType.CS_Property);
            item.DeclaringType = def.DeclaringType;
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Property);
            VECSharpItemHelper.VECSharpModifiersData Modifiers = VECSharpItemHelper.GetPropertyModifierTokens(def);
            SetItemModifiersAttributes(item, Modifiers);
            item.SetOnlyName(def.Name);
        }

        /// <summary>
        /// Create Event Item
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="eventDef">EventDefinition</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateEvent(VECSharpItem item, EventDefinition eventDef, int SourceCodeExtractedId)
        {
            // The display name carries the short event type, for example "Click : EventHandler",
            // while OnlyName stays the bare event name.
            item.Name = eventDef.Name + " : " + TypeToString(eventDef.EventType);
            item.FullName = eventDef.FullName;
            item.SetItemType(VEItemType.CS_Event);
            item.DeclaringType = eventDef.DeclaringType;
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Event);
            VECSharpItemHelper.VECSharpModifiersData Modifiers = VECSharpItemHelper.GetEventModifierTokens(eventDef);
            SetItemModifiersAttributes(item, Modifiers);
            item.SetOnlyName(eventDef.Name);
        }

        /// <summary>
        /// Create Parameter With Parameter Definition
        /// </summary>
        /// <param name="parentItem">VECSharpItem</param>
        /// <param name="def">ParameterDefinition</param>
        /// <param name="item">VECSharpItem</param>
        private void CreateParameter(VECSharpItem parentItem, ParameterDefinition def, VECSharpItem item)
        {
            // FullName is generated from the parent item, so the parent's names must already be
            // set. The parameter takes the parent's source id because it appears in the method's
            // text.
            item.Name = def.Name;
            item.FullName = item.GenerateFullName(parentItem);
            item.SetItemType(VEItemType.CS_Parameter);
            item.SourceCodeExtractedId = parentItem.SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Parameter);
            item.SetOnlyName(def.Name);
        }

        /// <summary>
        /// Create Parameter With MethodDefinition
        /// </summary>
        /// <param name="parentItem">VECSharpItem</param>
        /// <param name="method">MethodDefinition</param>
        private void CreateParameters(VECSharpItem parentItem, MethodDefinition method)
        {
            // A parameter item is registered in localItems only when AddChild returns true, so a
            // child the parent rejects is not reachable by definition lookup.
            foreach (ParameterDefinition p in method.Parameters)
            {
                VECSharpItem child = new VECSharpItem();
                CreateParameter(parentItem, p, child);
                if (parentItem.AddChild(child))
                    AddToLocalItems(p, child);
            }
        }

        /// <summary>
        /// Create Method Item
        /// </summary>
        /// <param name="def">MethodDefinition</param>
        /// <param name="item">VECSharpItem</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateMethod(MethodDefinition def, VECSharpItem item, int SourceCodeExtractedId)
        {
            // Uses GetMethodText for Name so overloads differ, and the bare method name for
            // OnlyName.
            item.Name = GetMethodText(def);
            item.FullName = def.FullName;
            item.SetItemType(def.IsConstructor ? VEItemType.CS_Constructor : VEItemType.CS_Method);
            item.DeclaringType = def.DeclaringType;
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, def.IsConstructor ? VEDisplayIconType.CS_Constructor : VEDisplayIconType.CS_Method);
            VECSharpItemHelper.VECSharpModifiersData Modifiers = VECSharpItemHelper.GetMethodOverridenTokens(def);
            SetItemModifiersAttributes(item, Modifiers);
            item.SetOnlyName(def.Name);
        }

        /// <summary>
        /// Create CSharpObjectItem
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="def">object</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateCSharpObjectItem(VECSharpItem item, object def, int SourceCodeExtractedId)
        {
            // Fallback for definition objects of any other kind; both names come from the object's
            // ToString.
            item.Name = def.ToString();
            item.FullName = def.ToString();
            item.SetItemType(VEItemType.CS_Object);
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Object);
            item.SetOnlyName(item.Name);
        }

        /// <summary>
        /// Create Item With ILVariable
        /// </summary>
        /// <param name="item">VECSharpItem</param>
        /// <param name="def">ILVariable</param>
        /// <param name="SourceCodeExtractedId">int</param>
        private void CreateILVariableItem(VECSharpItem item, ILVariable def, int SourceCodeExtractedId)
        {
            item.Name = string.IsNullOrEmpty(def.Name) ? def.ToString() : def.Name;
            item.FullName = def.OriginalVariable != null ? def.OriginalVariable.Name : def.ToString();
            item.SetItemType(VEItemType.CS_Variable);
            item.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Variable);
            item.SetOnlyName(item.Name);
        }

        /// <summary>
        /// Merge Item To ExistingItem
        /// </summary>
        /// <param name="item"></param>
        private void MergeItem(VECSharpItem existingItem, VECSharpItem item)
        {
            // Does nothing when the two items are not the same object according to IsSameObject.
            // After merging item into existingItem, the item's own SourceLinks are emptied.
            if (item == null)
                return;
            if (!(existingItem.IsSameObject(existingItem, item)))
                return;
            ItemMerger.MergeItems(item, existingItem);
            // Clear The SourceLinks Which Merger Will Not Take It By Default
            item.SourceLinks.Clear();
        }
        #endregion

        #region Item Related Methods
        /// <summary>
        /// Returns the item registered for the definition, or null for a null or unknown
        /// definition.
        /// </summary>
        private VECSharpItem IsItemExistsInLocalItems(object definition)
        {
            if (definition == null)
                return null;
            VECSharpItem value = null;
            localItems.TryGetValue(definition, out value);
            return value;
        }

        /// <summary>
        /// The first item registered for a definition wins. A later item for the same definition is
        /// passed to WriteToItemFile and does not replace the first.
        /// </summary>
        private void AddToLocalItems(object definition, VECSharpItem item)
        {
            VECSharpItem value = null;
            if ((definition != null) && (item != null))
            {
                localItems.TryGetValue(definition, out value);
                if (value == null)
                    localItems.Add(definition, item);
                else
                {
                    WriteToItemFile(value, item, false);
                }
            }
        }

        /// <summary>
        /// Same first-wins rule as AddToLocalItems, but for method-body variables. WriteToItemFile
        /// is called with isVariableItem true.
        /// </summary>
        private void AddToLocalVariable(object definition, VECSharpItem item)
        {
            VECSharpItem value = null;
            if ((definition != null) && (item != null))
            {
                localVariables.TryGetValue(definition, out value);
                if (value == null)
                    localVariables.Add(definition, item);
                else
                {
                    WriteToItemFile(value, item, true);
                }
            }
        }

        /// <summary>
        /// Same first-wins rule for accessor-to-owner mappings. WriteToItemFile receives
        /// isParentCollection true.
        /// </summary>
        private void AddToLocalParents(object definition, VECSharpItem item)
        {
            VECSharpItem value = null;
            if ((definition != null) && (item != null))
            {
                localParentItems.TryGetValue(definition, out value);
                if (value == null)
                    localParentItems.Add(definition, item);
                else
                    WriteToItemFile(value, item, false, true);
            }
        }

        /// <summary>
        /// Is member Already In localItems
        /// </summary>
        /// <param name="localItems">localItems</param>
        /// <param name="def">MethodDefinition</param>
        /// <returns></returns>
        private bool IsMethodInLocalItems(Dictionary<object, VECSharpItem> localItems, MethodDefinition def)
        {
            // The parameter shadows the field of the same name, and callers pass the field. An
            // empty or null dictionary gives false.
            if (localItems == null || localItems.Count == 0)
                return false;
            return localItems.ContainsKey(def);
        }

        /// <summary>
        /// Null arguments are ignored. A repeated childRef makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private void AddToUnresolvedAssemblyReferenceLinks(object childRef, VECSharpLink assemblyReferenceLink)
        {
            if (assemblyReferenceLink == null || childRef == null)
                return;
            UnresolvedAssemblyReferenceLinks.Add(childRef, assemblyReferenceLink);
        }

        /// <summary>
        /// Groups links by the referenced object. The list is created the first time a reference is
        /// seen, so every link to the same object shares one list that ProcessLinks resolves as a
        /// unit.
        /// </summary>
        private void AddToLocalUnresolvedLinksByReference(object reference, VECSharpLink link)
        {
            if ((link == null) || (reference == null))
                return;
            List<VECSharpLink> refLinks = null;
            if (!LocalUnresolvedLinksByReference.TryGetValue(reference, out refLinks))
            {
                refLinks = new List<VECSharpLink>();
                LocalUnresolvedLinksByReference.Add(reference, refLinks);
            }
            refLinks.Add(link);
        }

        /// <summary>
        /// Groups type items by the base or interface TypeReference object they name, so one
        /// ancestor lookup serves all of them.
        /// </summary>
        private void AddToLocalUnresolvedBaseTypeLinks(TypeReference typeReference, VECSharpItem typeItem)
        {
            if ((typeReference == null) || (typeItem == null))
                return;
            List<VECSharpItem> unresolvedTypeItems = null;
            if (!LocalUnresolvedBaseTypeLinks.TryGetValue(typeReference, out unresolvedTypeItems))
            {
                unresolvedTypeItems = new List<VECSharpItem>();
                LocalUnresolvedBaseTypeLinks.Add(typeReference, unresolvedTypeItems);
            }
            unresolvedTypeItems.Add(typeItem);
        }

        /// <summary>
        /// Moves one local group into the final unresolved dictionary. A repeated key would make
        /// Add throw.
        /// </summary>
        private void AddToUnresolvedLinksByReference(KeyValuePair<object, List<VECSharpLink>> unResolvedReferenceLink)
        {
            if (unResolvedReferenceLink.Key == null)
                return;
            UnresolvedLinksByReference.Add(unResolvedReferenceLink.Key, unResolvedReferenceLink.Value);
        }
        #endregion

        #region  Assembly Related Methods
        /// <summary>
        /// Entry point for one assembly. It returns null when ExtractedAssembly is null, which
        /// includes any call after the first on this instance. resolveAgainstNetGAC keeps unmatched
        /// .NET-library links for later, and resolveNetGACLink lets ProcessLinks run even when this
        /// assembly is itself a .NET library.
        /// </summary>
        public VEAssemblyItem ParseAssemblyDefinitionToItem(string parentParserId, bool resolveAgainstNetGAC, bool resolveNetGACLink)
        {
            if (ExtractedAssembly == null)
                return null;
            InitializeLocalCollections();
            ResolveAgainstNetGAC = resolveAgainstNetGAC;
            VESourceGenerator = new VESourceGenerator(this.Engine);
            VESourceGenerator.SetAssemblyFilePath(AssemblyFilePath);
            // Only the main module is read; references, resources and types all come from it.
            var moduleDefinition = ExtractedAssembly.MainModule;
            var assemblyItem = CreateAssemblyItem(parentParserId);
            // The assembly definition itself is registered, so references that point at the
            // assembly can resolve to its item.
            AddToLocalItems(ExtractedAssembly, assemblyItem);
            CreateReferencesItem(assemblyItem, moduleDefinition);
            // The Resources folder is created only when the module has resources.
            if (moduleDefinition.HasResources)
                CreateResourcesItem(assemblyItem, moduleDefinition);
            // All types are created before any link is resolved, so a link to a type that comes
            // later in the sort order still finds its target.
            CreateNamespaceAndTypeItem(moduleDefinition, assemblyItem);
            // Must run before ClearUnnecessaryData, which sets localItems to null.
            CreateExternalItems();
            // Needs localItems complete; unmatched links and base types move into the public
            // Unresolved dictionaries here.
            PostProcessLinks(resolveNetGACLink);
            // Namespaces Stored On AssemblyItem Are Not Required Anymore, So Clear Them At The End
            assemblyItem.ClearNamespaces();
            // After this, only the returned tree and the public result dictionaries remain usable.
            ClearUnnecessaryData();

            return assemblyItem;
        }

        private VEAssemblyItem CreateAssemblyItem(string parentParserId)
        {
            string assemblyFullName = string.Format("{0} ({1})", ExtractedAssembly.Name.Name, ExtractedAssembly.Name.Version);
            VEAssemblyItem assemblyItem = new VEAssemblyItem() { Name = assemblyFullName, Type = VEItemType.CS_Assembly, FullName = ExtractedAssembly.FullName };
            assemblyItem.AssemblyFilePath = AssemblyFilePath;
            SetItemDisplayIconAttribute(assemblyItem, VEDisplayIconType.CS_Assembly);
            assemblyItem.SetOnlyName(GetAssemblyOnlyName(ExtractedAssembly.Name.Name, ExtractedAssembly.Name.Version.ToString()));
            DecompileSourceCode(VEDecompileSourceType.Assembly, ExtractedAssembly, assemblyItem);
            return assemblyItem;
        }

        private void CreateReferencesItem(VEAssemblyItem parentAssembly, ModuleDefinition module)
        {
            // The References folder takes the module's path as its FullName and holds both
            // assembly and module references.
            VECSharpItem moduleRefernceFolderItem = CreateReferenceFolderItem(module);
            parentAssembly.AddChild(moduleRefernceFolderItem);
            CreateAssemblyReferencesItem(moduleRefernceFolderItem, module);
            CreateModuleReferencesItem(moduleRefernceFolderItem, module);
        }

        private VECSharpItem CreateReferenceFolderItem(ModuleDefinition module)
        {
            // FullName is the module's FullyQualifiedName, the file path Cecil read it from.
            VECSharpItem moduleRefernceFolderItem = new VECSharpItem() { Name = "References", Type = VEItemType.CS_AssemblyReference, FullName = module.FullyQualifiedName };
            SetItemDisplayIconAttribute(moduleRefernceFolderItem, VEDisplayIconType.CS_AssemblyReference);
            moduleRefernceFolderItem.SetOnlyName(moduleRefernceFolderItem.Name);
            DecompileSourceCode(VEDecompileSourceType.References, module, moduleRefernceFolderItem);
            return moduleRefernceFolderItem;
        }

        private void CreateAssemblyReferencesItem(VECSharpItem parentItem, ModuleDefinition module)
        {
            if (module != null)
            {
                VECSharpItem childItem;
                // References are processed in name order. Each one has its own try/catch, so a
                // failure skips only that reference.
                foreach (AssemblyNameReference childRef in
                    from r in module.AssemblyReferences
                    select r into m
                    orderby m.Name
                    select m)
                {
                    try
                    {
                        // Do Not Add Duplicate Assemblies
                        // Sometimes We will get more than One Entry For The Same Assembly
                        // Ex:- System.Configuration.ComponentModel "3.0.0.0" and "4.0.0.0" has same assembly for System.dll
                        if (parentItem.Children.ContainsKey(childRef.FullName))
                            continue;
                        // CreateAssemblyReferenceLink also adds the link to this item's own source
                        // links before it is stored as unresolved.
                        childItem = CreateAssemblyReferenceItem(childRef);
                        parentItem.AddChild(childItem);
                        AddToLocalItems(childRef, childItem);
                        //Create AssemblyReferenceLink To Store In Unresolved List
                        VECSharpLink assemblyReferenceLink = CreateAssemblyReferenceLink(childItem);
                        AddToUnresolvedAssemblyReferenceLinks(childRef, assemblyReferenceLink);
                    }
                    catch (Exception ex)
                    {
                        string message = "Assembly Reference Creation Failed For: " + childRef.FullName;
                        WriteErrorLog("CreateAssemblyReferences Failed", message, TraceLevel.Warning, ex);
                    }
                }
            }
        }

        private VECSharpItem CreateAssemblyReferenceItem(AssemblyNameReference childRef)
        {
            // Name is the bare assembly name for display, while OnlyName adds the version so two
            // versions stay distinct.
            VECSharpItem childItem = new VECSharpItem() { Name = childRef.Name, Type = VEItemType.CS_AssemblyReference, FullName = childRef.FullName };
            SetItemDisplayIconAttribute(childItem, VEDisplayIconType.CS_Assembly);
            DecompileSourceCode(VEDecompileSourceType.AssemblyReference, childRef, childItem);
            childItem.SetOnlyName(GetAssemblyOnlyName(childRef.Name, childRef.Version.ToString()));
            return childItem;
        }

        private void CreateModuleReferencesItem(VECSharpItem parentItem, ModuleDefinition module)
        {
            if (module != null)
            {
                VECSharpItem childItem;
                foreach (ModuleReference childRef in
                    from r in module.ModuleReferences
                    select r into m
                    orderby m.Name
                    select m)
                {
                    try
                    {
                        // A module reference is skipped when the folder already has a child under
                        // the same module name.
                        if (parentItem.Children.ContainsKey(childRef.Name))
                            continue;
                        childItem = CreateModuleReferenceItem(childRef);
                        parentItem.AddChild(childItem);
                        AddToLocalItems(childRef, childItem);
                    }
                    catch (Exception ex)
                    {
                        string message = "Module Reference Creation Failed For: " + childRef.Name;
                        WriteErrorLog("CreateModuleReferences Failed", message, TraceLevel.Warning, ex);
                    }
                }
            }
        }

        private VECSharpItem CreateModuleReferenceItem(ModuleReference moduleRef)
        {
            // Module references carry only a name, so Name, FullName and OnlyName are all the
            // same.
            VECSharpItem childItem = new VECSharpItem() { Name = moduleRef.Name, Type = VEItemType.CS_ModuleReference, FullName = moduleRef.Name };
            SetItemDisplayIconAttribute(childItem, VEDisplayIconType.CS_ModuleReference);
            DecompileSourceCode(VEDecompileSourceType.ModuleReference, moduleRef, childItem);
            childItem.SetOnlyName(moduleRef.Name);
            return childItem;
        }

        /// <summary>
        /// Creates the resources item.
        /// </summary>
        /// <param name="parentAssembly">The parent assembly.</param>
        /// <param name="module">The module.</param>
        private void CreateResourcesItem(VEAssemblyItem parentAssembly, ModuleDefinition module)
        {
            // Builds one child per embedded resource in name order. It also gathers a combined
            // text for the folder: a "// name (type, attributes)" line per resource, followed by
            // the resource's own text, each followed by a blank line. The inner try skips one
            // failing resource, and the outer try logs a failure of the whole folder.
            try
            {
                VECSharpItem resourceFolderItem = CreateResourceFolderItem();
                parentAssembly.AddChild(resourceFolderItem);
                string sourceCode = string.Empty;
                StringBuilder sbSourceCode = new StringBuilder();
                foreach (Resource resource in from m in module.Resources
                                              orderby m.Name
                                              select m)
                {
                    try
                    {
                        string resourceSourceCode = string.Empty;
                        // Returns null for resources that are not embedded, and those get no item.
                        VECSharpItem resourceItem = CreateResourceItemAsILSPY(resource, out resourceSourceCode);
                        if (resourceItem != null)
                        {
                            resourceFolderItem.AddChild(resourceItem);
                            AddToLocalItems(resource, resourceItem);
                            string resourceComment = GetResourceSourceCommentLine(resource);
                            AppendToStrinBuilder(sbSourceCode, resourceComment);
                            if (!string.IsNullOrEmpty(resourceSourceCode))
                                AppendToStrinBuilder(sbSourceCode, resourceSourceCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        string message = "Resource Creation Failed For: " + resource.Name;
                        WriteErrorLog("CreateResources Failed", message, TraceLevel.Warning, ex);
                    }

                    // Progress advances once per resource, including ones that failed or produced
                    // no item.
                    ReportProgress();
                }
                sourceCode = sbSourceCode.ToString();
                // The combined text is recorded as the folder's source only when at least one
                // resource contributed text.
                if (!string.IsNullOrEmpty(sourceCode))
                    CreateSourceCodeInfo(resourceFolderItem, sourceCode);
            }
            catch (Exception ex)
            {
                string message = "Resource Folder Creation Failed For Assembly: " + parentAssembly.FullName;
                WriteErrorLog("CreateResources Failed", message, TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Adds the line plus an empty line, so entries are separated by a blank line. It does
        /// nothing for a null builder or empty text.
        /// </summary>
        private static void AppendToStrinBuilder(StringBuilder sbSourceCode, string line)
        {
            if (sbSourceCode == null || string.IsNullOrEmpty(line))
                return;
            sbSourceCode.AppendLine(line);
            sbSourceCode.AppendLine();
        }

        private VECSharpItem CreateResourceFolderItem()
        {
            VECSharpItem resourceFolderItem = new VECSharpItem() { Name = "Resources", Type = VEItemType.CS_Resource };
            SetItemDisplayIconAttribute(resourceFolderItem, VEDisplayIconType.CS_Resource);
            resourceFolderItem.FullName = resourceFolderItem.Name;
            resourceFolderItem.SetOnlyName(resourceFolderItem.Name);
            return resourceFolderItem;
        }

        private VECSharpItem CreateResourceItem(Resource resource, out string sourceCode)
        {
            VECSharpItem resourceItem = new VECSharpItem() { Name = resource.Name, Type = VEItemType.CS_Resource, FullName = resource.Name };
            SetItemDisplayIconAttribute(resourceItem, VEDisplayIconType.CS_Resource);
            sourceCode = DecompileSourceCode(VEDecompileSourceType.Resource, resource, resourceItem);
            resourceItem.SetOnlyName(resource.Name);
            return resourceItem;
        }

        /// <summary>
        /// ILSPY Manipulations To Create Resource Item
        /// </summary>
        /// <param name="resource"></param>
        /// <returns></returns>
        private VECSharpItem CreateResourceItemAsILSPY(Resource resource, out string sourceCode)
        {
            // Only embedded resources are turned into items; any other Resource kind returns null.
            // ResourceItemFactory tries the specific formats first, and CreateResourceItem is the
            // generic fallback. Text written by either goes into sbSourceCode and is returned
            // through sourceCode.
            sourceCode = string.Empty;
            VECSharpItem resourceItem = null;
            StringBuilder sbSourceCode = new StringBuilder();
            EmbeddedResource er = resource as EmbeddedResource;
            if (er == null)
                return resourceItem;
            var key = er.Name;
            Stream data = er.GetResourceStream();
            if (er != null)
                resourceItem = ResourceItemFactory(key, data, resource, sbSourceCode);
            if (resourceItem == null)
                resourceItem = CreateResourceItem(key, data, resource, sbSourceCode);
            // A source id of 0 is taken to mean no creator recorded source for the item, so the
            // resource's comment line is recorded as its text instead.
            if (resourceItem != null && resourceItem.SourceCodeExtractedId == 0)
            {
                string resourceComment = GetResourceSourceCommentLine(resource);
                CreateSourceCodeInfo(resourceItem, resourceComment);
            }
            sourceCode = sbSourceCode.ToString();
            return resourceItem;
        }

        private string GetResourceSourceCommentLine(Resource resource)
        {
            // For example, an embedded public resource "App.Strings.resources" gives "//
            // App.Strings.resources (Embedded, Public)".
            string result = string.Format("// {0} ({1}, {2})", resource.Name, resource.ResourceType, resource.Attributes);
            return result;
        }

        /// <summary>
        /// Tries the creators in a fixed order, and the first non-null result wins: cursor, icon,
        /// image list, image, XML, .resources, XAML, BAML. The first four also accept non-stream
        /// objects (Icon, ImageListStreamer, Image) coming from .resources entries. The last four
        /// need a Stream, and stream stays null for other data, so those creators return null. It
        /// returns null when nothing matches, for example "data.bin".
        /// </summary>
        private VECSharpItem ResourceItemFactory(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            string fileExtension = string.Empty;
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            VECSharpItem serializedItem = null;
            Stream stream = null;
            if (data is Stream)
                stream = (Stream)data;

            serializedItem = CreateCursorResourceItem(key, data, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateIconResourceItem(key, data, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateImageListResourceItem(key, data, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateImageResourceItem(key, data, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateXMLResourceItem(key, stream, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateResourcesFileResourceItem(key, stream, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateXAMLResourceItem(key, stream, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            serializedItem = CreateBAMLResourceItem(key, stream, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;

            return serializedItem;
        }

        /// <summary>
        /// Handles one entry inside a .resources file or an image list. An unmatched stream still
        /// becomes a plain resource item with no source text. Any other unmatched object gives
        /// null, so the caller can list it as an other entry.
        /// </summary>
        private VECSharpItem CreateResourceEntry(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            VECSharpItem serializedItem = null;
            serializedItem = ResourceItemFactory(key, data, resource, sbSourceCode);
            if (serializedItem != null)
                return serializedItem;
            Stream stream = data as Stream;
            if (stream != null)
            {
                serializedItem = new VECSharpItem() { Name = key, FullName = key };
                serializedItem.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(serializedItem, VEDisplayIconType.CS_Resource);
                serializedItem.SetOnlyName(serializedItem.Name);
                return serializedItem;
            }
            return null;
        }

        private VECSharpItem CreateResourceItem(string key, Stream data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
            item.SetItemType(VEItemType.CS_Resource);
            SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
            item.SetOnlyName(item.Name);
            string sourceCode = DecompileSourceCode(VEDecompileSourceType.Resource, resource, item);
            AppendToStrinBuilder(sbSourceCode, sourceCode);
            return item;
        }

        /// <summary>
        /// Only keys ending in ".cur" (case-insensitive) match. The stream is recorded as base64
        /// image source with that extension.
        /// </summary>
        private VECSharpItem CreateCursorResourceItem(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (!(data is Stream))
                return null;
            string[] extensions = { ".cur" };
            foreach (string ext in extensions)
            {
                if (key.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                {
                    VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                    item.SetItemType(VEItemType.CS_Resource);
                    SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                    item.SetOnlyName(item.Name);
                    SetItemResourceTypeAttribute(item, RESOURCE_IMAGE);
                    CreateImageSourceCodeInfo(item, data, ext);
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches an Icon object, which is saved to a MemoryStream in .ico form first, or a stream
        /// whose key ends in ".ico". Both cases set the multiple-images attribute to "1" and use
        /// the icon recorder.
        /// </summary>
        private VECSharpItem CreateIconResourceItem(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (data is Icon)
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                MemoryStream stream = new MemoryStream();
                ((Icon)data).Save(stream);
                data = stream;
                SetItemResourceTypeAttribute(item, RESOURCE_IMAGE);
                SetItemResourceMultipleImagesAttribute(item, "1");
                CreateIconImageSourceCodeInfo(item, data, ".ico");
                return item;
            }
            else if (data is Stream && key.EndsWith(".ico", StringComparison.OrdinalIgnoreCase))
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                SetItemResourceTypeAttribute(item, RESOURCE_IMAGE);
                SetItemResourceMultipleImagesAttribute(item, "1");
                CreateIconImageSourceCodeInfo(item, data, ".ico");
                return item;
            }
            return null;
        }

        /// <summary>
        /// Unpacks an ImageListStreamer through a WinForms ImageList. Each image becomes a child
        /// named by its position (Image0, Image1, ...). The counter advances even when an entry
        /// gives no item, so names keep the list index.
        /// </summary>
        private VECSharpItem CreateImageListResourceItem(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (data is ImageListStreamer)
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                var list = new ImageList();
                list.ImageStream = (ImageListStreamer)data;
                int i = 0;
                foreach (Image img in list.Images)
                {
                    // An Image object reaches CreateImageResourceItem through ResourceItemFactory
                    // and becomes a BMP image item.
                    VECSharpItem image = CreateResourceEntry("Image" + i.ToString(), img, resource, sbSourceCode);
                    if (image != null)
                    {
                        SetItemResourceTypeAttribute(image, RESOURCE_IMAGE);
                        item.AddChild(image);
                    }
                    i++;
                }
                return item;
            }
            return null;
        }

        /// <summary>
        /// An Image object is re-encoded as BMP and recorded with ".bmp", whatever its original
        /// format. A stream matches only on the extensions .png, .gif, .bmp and .jpg, compared
        /// case-insensitively, so a ".jpeg" key does not match here.
        /// </summary>
        private VECSharpItem CreateImageResourceItem(string key, object data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            string[] extensions = { ".png", ".gif", ".bmp", ".jpg" };
            if (data is Image)
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                MemoryStream stream = new MemoryStream();
                ((Image)data).Save(stream, ImageFormat.Bmp);
                data = stream;
                SetItemResourceTypeAttribute(item, RESOURCE_IMAGE);
                CreateImageSourceCodeInfo(item, data, ".bmp");
                return item;
            }
            else if (!(data is Stream))
                return null;
            foreach (string ext in extensions)
            {
                if (key.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                {
                    VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                    item.SetItemType(VEItemType.CS_Resource);
                    SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                    item.SetOnlyName(item.Name);
                    SetItemResourceTypeAttribute(item, RESOURCE_IMAGE);
                    CreateImageSourceCodeInfo(item, data, ext);
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches keys ending in .xml, .xsd or .xslt. The stream is read as text through
        /// VEResourceSourceGenerator, recorded as the item's source, and appended to the combined
        /// text.
        /// </summary>
        private VECSharpItem CreateXMLResourceItem(string key, Stream data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            string[] extensions = { ".xml", ".xsd", ".xslt" };
            if (data == null)
                return null;
            foreach (string ext in extensions)
            {
                if (key.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                {
                    VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                    item.SetItemType(VEItemType.CS_Resource);
                    SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                    item.SetOnlyName(item.Name);
                    SetItemResourceTypeAttribute(item, RESOURCE_FILE);
                    string sourceCode = VEResourceSourceGenerator.GetSourceCodeFromStream(data);
                    CreateSourceCodeInfo(item, sourceCode);
                    AppendToStrinBuilder(sbSourceCode, sourceCode);
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses a ".resources" stream with ResourceReader after rewinding it. A stream that is
        /// not in that format makes the constructor throw ArgumentException, and the method returns
        /// null so the factory keeps trying. Entries are read in key order: strings go to a string
        /// table, byte arrays and other objects become child items where a creator matches, and the
        /// rest are listed with their type name and display text. The two lists are then written as
        /// XML source.
        /// </summary>
        private VECSharpItem CreateResourcesFileResourceItem(string key, Stream data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (key.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                var stringTableEntries = new ObservableCollection<KeyValuePair<string, string>>();
                var otherEntries = new ObservableCollection<SerializedObjectRepresentation>();
                // ResourceReader reads from the current position, so the stream is rewound first.
                data.Position = 0;
                ResourceReader reader = null;
                try
                {
                    reader = new ResourceReader(data);
                }
                catch (ArgumentException)
                {
                    return null;
                }
                try
                {
                    foreach (DictionaryEntry entry in from DictionaryEntry e in reader
                                                      orderby e.Key.ToString()
                                                      select e)
                    {
                        string keyName = entry.Key.ToString();
                        if (entry.Value is string)
                        {
                            stringTableEntries.Add(new KeyValuePair<string, string>(keyName, (string)entry.Value));
                            continue;
                        }
                        else if (entry.Value is byte[])
                        {
                            // A byte array is wrapped in a MemoryStream so the stream-based
                            // creators can test it by its key's extension.
                            VECSharpItem serializeItem = CreateResourceEntry(keyName, new MemoryStream((byte[])entry.Value), resource, sbSourceCode);
                            item.AddChild(serializeItem);
                        }
                        else
                        {
                            VECSharpItem serializeItem = CreateResourceEntry(keyName, entry.Value, resource, sbSourceCode);
                            if (serializeItem != null)
                                item.AddChild(serializeItem);
                            else if (entry.Value != null)
                            {
                                Type type = entry.Value.GetType();
                                if (type != null)
                                {
                                    string objectType = type.FullName;
                                    // A CultureInfo is shown by its DisplayName; other objects are
                                    // shown by their ToString.
                                    if (entry.Value is System.Globalization.CultureInfo)
                                    {
                                        otherEntries.Add(new SerializedObjectRepresentation(keyName, objectType, ((System.Globalization.CultureInfo)entry.Value).DisplayName));
                                    }
                                    else
                                    {
                                        otherEntries.Add(new SerializedObjectRepresentation(keyName, objectType, entry.Value.ToString()));
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
                finally
                {
                    // The reader is closed even when enumeration fails; entries collected up to
                    // the failure are still written out.
                    reader.Close();
                }
                SetItemResourceTypeAttribute(item, RESOURCE_RESOURCEFILE);
                string sourceCode = CreateResourceFileXMLContent(stringTableEntries, otherEntries);
                CreateSourceCodeInfo(item, sourceCode);
                AppendToStrinBuilder(sbSourceCode, sourceCode);
                return item;
            }
            return null;
        }

        /// <summary>
        /// Writes a &lt;Strings&gt; document with one &lt;String Key Value&gt; per string entry,
        /// then an &lt;OtherEntries&gt; document with Key, Type and Value per other entry. For
        /// example, ("Title", "Hello") becomes &lt;String Key="Title" Value="Hello" /&gt; inside
        /// &lt;Strings&gt;. It returns an empty string when both lists are empty.
        /// </summary>
        private string CreateResourceFileXMLContent(ICollection<KeyValuePair<string, string>> stringTableEntries, ICollection<SerializedObjectRepresentation> otherEntries)
        {
            string sourceCode = string.Empty;
            XDocument doc = null;
            XDocument doc2 = null;

            StringBuilder sb = new StringBuilder();

            if (stringTableEntries != null && stringTableEntries.Count != 0)
            {
                doc = new XDocument(
                    new XElement("Strings", from stringEntry in stringTableEntries
                                            select new XElement("String", new XAttribute("Key", stringEntry.Key), new XAttribute("Value", stringEntry.Value)))
                    );
                sb.AppendLine(doc.ToString());
            }
            if (otherEntries != null && otherEntries.Count != 0)
            {
                doc2 = new XDocument(new XElement("OtherEntries", from otherEntry in otherEntries
                                                                  select new XElement("OtherEntry", new XAttribute("Key", otherEntry.Key), new XAttribute("Type", otherEntry.Type), new XAttribute("Value", otherEntry.Value))));
                sb.AppendLine(doc2.ToString());
            }
            if (doc != null || doc2 != null)
                sourceCode = sb.ToString();
            return sourceCode;
        }

        /// <summary>
        /// Matches keys ending in ".xaml"; the stream is read as plain text in the same way as XML
        /// resources.
        /// </summary>
        private VECSharpItem CreateXAMLResourceItem(string key, Stream data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (key.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && data != null)
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                SetItemResourceTypeAttribute(item, RESOURCE_FILE);
                string sourceCode = VEResourceSourceGenerator.GetSourceCodeFromStream(data);
                CreateSourceCodeInfo(item, sourceCode);
                AppendToStrinBuilder(sbSourceCode, sourceCode);
                return item;
            }
            return null;
        }

        /// <summary>
        /// Matches keys ending in ".baml". The stream is rewound and decoded into markup text by
        /// VEBAMLSourceCodeGenerator, using the assembly being parsed and an
        /// IgnoringExceptionsAssemblyResolver.
        /// </summary>
        private VECSharpItem CreateBAMLResourceItem(string key, Stream data, Resource resource, StringBuilder sbSourceCode)
        {
            if (string.IsNullOrEmpty(key) || data == null || resource == null)
                return null;
            if (key.EndsWith(".baml", StringComparison.OrdinalIgnoreCase) && data != null)
            {
                VECSharpItem item = new VECSharpItem() { Name = key, FullName = key };
                item.SetItemType(VEItemType.CS_Resource);
                SetItemDisplayIconAttribute(item, VEDisplayIconType.CS_Resource);
                item.SetOnlyName(item.Name);
                SetItemResourceTypeAttribute(item, RESOURCE_FILE);
                data.Position = 0;
                VEBAMLSourceCodeGenerator bamlWriter = new VEBAMLSourceCodeGenerator();
                // The extracted assembly is passed so types named in the BAML can be looked up.
                string sourceCode = bamlWriter.CreateBAMLSourceCode(new IgnoringExceptionsAssemblyResolver(), ExtractedAssembly, data);
                CreateSourceCodeInfo(item, sourceCode);
                AppendToStrinBuilder(sbSourceCode, sourceCode);
                return item;
            }
            return null;
        }
        #endregion

        #region Namespace Creation Related Methods
        /// <summary>
        /// Walks the main module's top-level types in full-name order and groups them under
        /// namespace items stored in assemblyItem.Namespaces. A type with an empty namespace, such
        /// as the &lt;Module&gt; type Cecil lists for each module, is grouped under the assembly's
        /// name. Each type has its own try/catch, so one failure skips only that type.
        /// </summary>
        private void CreateNamespaceAndTypeItem(ModuleDefinition moduleDefinition, VEAssemblyItem assemblyItem)
        {
            foreach (TypeDefinition type in from t in moduleDefinition.Types
                                            orderby t.FullName
                                            select t)
            {
                string ns = string.IsNullOrEmpty(type.Namespace) ? ExtractedAssembly.Name.Name : type.Namespace;

                try
                {
                    VECSharpItem namespaceItem = null;
                    // Namespace items are created on first use and reused for every later type in
                    // the same namespace.
                    if (assemblyItem.HasNamespaces())
                        assemblyItem.Namespaces.TryGetValue(ns, out namespaceItem);
                    if (namespaceItem == null)
                    {
                        namespaceItem = CreateNamespaceItem(ns, ns);
                        assemblyItem.AddNamespaces(namespaceItem);
                    }
                    // A type is skipped when its namespace already holds a child under the type's
                    // full name.
                    if (!namespaceItem.Children.ContainsKey(type.FullName))
                    {
                        VECSharpItem typeItem = CreateTypeItem(type);
                        // The line map belongs to a single type's text, so it is cleared before
                        // the next type builds its own.
                        ClearLineHelperData();
                        if (typeItem != null)
                            namespaceItem.AddChild(typeItem);
                    }

                    // Finally Sort Namespaces Also
                    foreach (var sortedNs in assemblyItem.Namespaces.Values.OrderBy(n => n.Name))
                    {
                        // After each type, every namespace collected so far is passed to
                        // assemblyItem.AddChild in name order.
                        assemblyItem.AddChild(sortedNs);
                    }
                }
                catch (Exception ex)
                {
                    string message = "Namespace Creation Failed For: " + ns;
                    WriteErrorLog("CreateNamespaces Failed", message, TraceLevel.Warning, ex);
                }
                // Progress advances once per top-level type, whether or not it succeeded.
                ReportProgress();
            }
        }

        private VECSharpItem CreateNamespaceItem(string namespaceName, string fullName)
        {
            VECSharpItem namespaceItem = new VECSharpItem { Name = namespaceName, Type = VEItemType.CS_Namespace, FullName = fullName };
            SetItemDisplayIconAttribute(namespaceItem, VEDisplayIconType.CS_Namespace);
            DecompileSourceCode(VEDecompileSourceType.Namespace, namespaceItem.Name, namespaceItem);
            namespaceItem.SetOnlyName(namespaceName);
            return namespaceItem;
        }
        #endregion

        #region Type Related Methods

        /// <summary>
        /// Create TypeItem For The given TypeDefinition
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <returns> VECSharpItem </returns>
        private VECSharpItem CreateTypeItem(TypeDefinition type)
        {
            VECSharpItem typeItem = null;
            if (type == null)
                return typeItem;
            try
            {
                VETextOutput textOutput = new VETextOutput();
                typeItem = new VECSharpItem();
                CreateType(typeItem, type, 0);
                // isNestedType is false, so the text is recorded and typeItem's
                // SourceCodeExtractedId becomes the recorded id, which child items then copy.
                string sourceCode = DecompileSourceCode(VEDecompileSourceType.Type, type, typeItem, textOutput, false);
                // Empty text means there are no offsets to work from, so the metadata-only path is
                // used instead.
                if (string.IsNullOrEmpty(sourceCode))
                {
                    CreateChildItemsForTypeAsILSPY(type, typeItem);
                    CreateBaseTypeItemLinks(type, typeItem);
                    return typeItem;
                }
                // Create Line Info For The Type So That Offset Or Index Can Be Converted To Line Number
                CreateLineNumbers(sourceCode, typeItem.FullName);
                // Call Before CreateItems
                if (ReferencesByTarget == null)
                    ReferencesByTarget = new Dictionary<object, List<ReferenceSegment>>();
                // Must come before item creation: SetItemLocationInfo looks definitions up in
                // ReferencesByTarget. The dictionary is shared across all types of the run.
                CreateReferencesByTarget(textOutput, ReferencesByTarget);
                CreateBaseTypeItemLinks(type, typeItem);
                // The type's own definition maps to typeItem; every other definition in the text
                // becomes a child item.
                this.ItemsAndLinkCreationFromTextOutput(typeItem, type, textOutput);
                // Create The Default Constructor Item When The Type Has No Constructor Item
                CreateDefaultChildItemForTypeItem(type, textOutput, typeItem, false);
            }
            catch (Exception ex)
            {
                string message = "Type Creation Failed For: " + type.FullName;
                WriteErrorLog("CreateType Failed", message, TraceLevel.Warning, ex);
            }
            return typeItem;
        }

        /// <summary>
        /// Create Nested TypeItem For The given TypeDefinition
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <param name="textOutput">VETextOutput</param>
        /// <param name="SourceCodeExtractedId">int</param>
        /// <returns> VECSharpItem </returns>
        private VECSharpItem CreateNestedTypeItem(TypeDefinition type, VETextOutput textOutput, int SourceCodeExtractedId)
        {
            VECSharpItem typeItem = null;
            if (type == null)
                return typeItem;
            try
            {
                typeItem = new VECSharpItem();
                CreateType(typeItem, type, SourceCodeExtractedId);
                CreateBaseTypeItemLinks(type, typeItem);
            }
            catch (Exception ex)
            {
                string message = "Nested Type Creation Failed For: " + type.FullName;
                WriteErrorLog("CreateNestedType Failed", message, TraceLevel.Warning, ex);
            }
            return typeItem;
        }

        /// <summary>
        /// Returns early only when the type has no base type and no interfaces. Otherwise both
        /// kinds of reference are queued for ProcessBaseTypeLinks.
        /// </summary>
        private void CreateBaseTypeItemLinks(TypeDefinition type, VECSharpItem typeItem)
        {
            if (type.BaseType == null && (type.Interfaces == null || type.Interfaces.Count <= 0))
                return;
            AddUnresolvedBaseTypeReference(type, typeItem);
            AddUnresolvedTypeInterfacesReference(type, typeItem);
        }

        /// <summary>
        /// Queues the direct base type, for example System.Object for a plain class.
        /// </summary>
        private void AddUnresolvedBaseTypeReference(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (type.BaseType == null) || (typeItem == null))
                return;
            if (type.BaseType != null)
                AddToLocalUnresolvedBaseTypeLinks(type.BaseType, typeItem);
        }

        /// <summary>
        /// Queues each interface listed on the type itself. Interfaces inherited through the base
        /// type are not listed on this type, so they are not queued here.
        /// </summary>
        private void AddUnresolvedTypeInterfacesReference(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (type.Interfaces == null) || (typeItem == null))
                return;
            foreach (TypeReference interfaceType in type.Interfaces)
            {
                AddToLocalUnresolvedBaseTypeLinks(interfaceType, typeItem);
            }
        }

        /// <summary>
        /// Safe to call before any helper exists; it only clears a helper that is already there.
        /// </summary>
        private void ClearLineHelperData()
        {
            if (lineHelper == null)
                return;
            lineHelper.ClearData();
        }

        /// <summary>
        /// Create Line Numbers For The Source Code
        /// </summary>
        /// <param name="sourceCode">String</param>
        /// <param name="typeItemFullName">string</param>
        private void CreateLineNumbers(string sourceCode, string typeItemFullName)
        {
            // Creates a new helper for every type, so offsets are always read against the current
            // type's text. Empty text leaves the existing helper untouched.
            if (string.IsNullOrEmpty(sourceCode))
                return;
            try
            {
                lineHelper = new CSharpSourceCodeLineHelper();
                lineHelper.CreateLineNumbersForSourceCode(sourceCode);
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Line Numbers Creation Failed For: " + typeItemFullName;
                WriteErrorLog("CreateLineNumbers Failed", message, TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Returns null when no helper exists or the lookup throws. Callers then leave the line
        /// number unset.
        /// </summary>
        private LineInfo GetLineNumber(int start)
        {
            if (lineHelper == null)
                return null;
            try
            {
                return lineHelper.GetLineNumber(start);
            }
            catch (Exception ex)
            {
                WriteErrorLog("GetLineNumber Failed", "", TraceLevel.Warning, ex);
                return null;
            }
        }

        private void SetItemLineNumber(VECSharpItem item)
        {
            // Uses the item's StartIndex, so it must be called after SetIndexInfo has given the
            // item its offsets.
            LineInfo line = GetLineNumber(item.StartIndex);
            if (line != null)
                item.LineNumber = line.Line;
        }

        private void SetLinkLineNumber(VECSharpLink link)
        {
            // Uses the link's start offset within the current type's text.
            LineInfo line = GetLineNumber(link.StartIndex);
            if (line != null)
                link.LineNumber = line.Line;
        }

        /// <summary>
        /// Keeps only segments flagged IsLocalTarget, meaning spots where a definition is declared
        /// in the text, and groups them by the defined object.
        /// </summary>
        private void CreateReferencesByTarget(VETextOutput textOutput, Dictionary<object, List<ReferenceSegment>> ReferencesByTarget)
        {
            if (textOutput == null || textOutput.references == null)
                return;
            foreach (var item in textOutput.references)
            {
                if (item.IsLocalTarget)
                    AddToReferencesByTarget(ReferencesByTarget, item);
            }
        }

        /// <summary>
        /// The list is created on first sight of a reference, and segments are appended in the
        /// order they come from the text output.
        /// </summary>
        private void AddToReferencesByTarget(Dictionary<object, List<ReferenceSegment>> ReferencesByTarget, ReferenceSegment refItem)
        {
            List<ReferenceSegment> value = null;
            if (!ReferencesByTarget.TryGetValue(refItem.Reference, out value))
            {
                value = new List<ReferenceSegment>();
                ReferencesByTarget.Add(refItem.Reference, value);
            }
            value.Add(refItem);
        }

        /// <summary>
        /// Adds children the text may not show as definitions. Types that are not classes by
        /// Cecil's IsClass flag, such as interfaces, get nothing. An enum gets its value field, and
        /// a delegate gets its runtime methods. Any other class gets one instance constructor when
        /// no child constructor item exists yet.
        /// </summary>
        private void CreateDefaultChildItemForTypeItem(TypeDefinition type, VETextOutput textOutput, VECSharpItem typeItem, bool isNestedType)
        {
            if ((typeItem == null) || (type == null))
                return;
            if (!type.IsClass)
                return;
            if (type.IsEnum)
                CreateEnumSpecialFieldItem(type, typeItem, textOutput);
            else if (typeItem.Type == VEItemType.CS_Delegate)
                CreateDelegateDefaultMethodItems(type, typeItem, textOutput);
            else
            {
                bool hasConstructor = false;
                // Check Constructor Exists Or Not
                if (typeItem.HasChild())
                    hasConstructor = HasConstructorItem(typeItem);
                if (!hasConstructor) // Default Constructor Should Be Generated If Not Exists
                    CreateConstructorItem(type, typeItem, textOutput);
            }
        }

        /// <summary>
        /// Returns the first constructor with no parameters that is not a static constructor, or
        /// null for a type without methods.
        /// </summary>
        private MethodDefinition HasDefaultConstructorItem(TypeDefinition type)
        {
            if ((type == null) || (type.Methods == null) || (type.Methods.Count == 0))
                return null;
            MethodDefinition result = type.Methods.
                FirstOrDefault(x => x.IsConstructor && x.Parameters.Count == 0 && ((!IsStaticConstructor(x.Name))));
            return result;
        }

        /// <summary>
        /// True when some child is a constructor item whose name does not begin with ".cctor".
        /// Because names come from GetMethodText, a static constructor is named ".cctor() : Void"
        /// and is not counted.
        /// </summary>
        private bool HasConstructorItem(VECSharpItem typeItem)
        {
            if (typeItem.Children.Values == null || typeItem.Children.Values.Count == 0)
                return false;
            var childs = typeItem.Children.Values.ToList().Where(x => x.Type == VEItemType.CS_Constructor || x.Type == VEItemType.CS_Constructor).ToList();
            if ((childs == null) || (childs.Count == 0))
                return false;
            else
                return childs.Where(x => (!IsStaticConstructor(x.Name))).Count() > 0;
        }

        /// <summary>
        /// Is Static Constructor
        /// </summary>
        /// <param name="name">string</param>
        /// <returns></returns>
        private bool IsStaticConstructor(string name)
        {
            // Case-insensitive prefix test, so it matches both a method definition name ".cctor"
            // and an item name such as ".cctor() : Void".
            return name.ToLower().StartsWith(".cctor");
        }

        /// <summary>
        /// The special-name field of an enum is the instance field that holds the value; it is
        /// added as a child with its location taken from the text, if it has one there.
        /// </summary>
        private void CreateEnumSpecialFieldItem(TypeDefinition type, VECSharpItem typeItem, VETextOutput textOutput)
        {
            if ((type == null) || (typeItem == null))
                return;
            FieldDefinition def = type.Fields.FirstOrDefault(x => x.IsSpecialName);
            if (def == null)
                return;
            VECSharpItem item = new VECSharpItem();
            CreateFiled(item, def, typeItem.SourceCodeExtractedId);
            SetItemLocationInfo(item, def, textOutput);
            if (typeItem.AddChild(item))
                AddToLocalItems(def, item);
        }

        /// <summary>
        /// Adds each delegate method that is not yet in localItems; methods already created from
        /// the text are skipped.
        /// </summary>
        private void CreateDelegateDefaultMethodItems(TypeDefinition type, VECSharpItem typeItem, VETextOutput textOutput)
        {
            if ((typeItem == null) || (type == null))
                return;
            if (!type.HasMethods)
                return;
            foreach (MethodDefinition methodDef in type.Methods)
            {
                VECSharpItem checkItem = IsItemExistsInLocalItems(methodDef);
                if (checkItem != null)
                    continue;
                VECSharpItem item = new VECSharpItem();
                CreateMethodItem(methodDef, item, typeItem.SourceCodeExtractedId);
                SetItemLocationInfo(item, methodDef, textOutput);
                if (typeItem.AddChild(item))
                    AddToLocalItems(methodDef, item);
            }
        }

        /// <summary>
        /// Picks the first instance constructor in metadata order. It may have parameters, and
        /// types without one get nothing.
        /// </summary>
        private void CreateConstructorItem(TypeDefinition type, VECSharpItem typeItem, VETextOutput textOutput)
        {
            if ((typeItem == null) || (type == null))
                return;
            MethodDefinition methodDef = type.Methods.FirstOrDefault(x => x.IsConstructor && (!IsStaticConstructor(x.Name)));
            if (methodDef == null)
                return;
            VECSharpItem item = new VECSharpItem();
            CreateMethodItem(methodDef, item, typeItem.SourceCodeExtractedId);
            SetItemLocationInfo(item, methodDef, textOutput);
            if (typeItem.AddChild(item))
                AddToLocalItems(methodDef, item);
        }

        /// <summary>
        /// Turns one type's text output into items and links, in steps that depend on each other.
        /// First, items are created for every definition and attached to a parent. Then locations
        /// are set from the declaration segments, parentless items are placed, and nested types get
        /// default children. Next, the offset container tree is built and each reference segment
        /// becomes a link on its container item. Last, comments are parsed from the same text.
        /// </summary>
        private void ItemsAndLinkCreationFromTextOutput(VECSharpItem typeItem, object definition, VETextOutput textOutput)
        {
            if ((typeItem == null) || (definition == null) || (textOutput == null))
                return;
            // Without both references and definitions there is nothing to create or link, so it
            // returns before typeItem is registered.
            if (!(((textOutput.references != null) && (textOutput.references.Count() != 0)) && ((textOutput.DefinitionLookup.definitions != null) && textOutput.DefinitionLookup.definitions.Count() != 0)))
                return;
            var definitions = textOutput.DefinitionLookup.definitions.Keys;
            // Store ParentLess Items Here
            // Ex: Lamdba Variable Or Return Object Variable
            // Some Items Will Not Have Parent Item, So Finally Clean Those Items
            // Add To Assembly Directly
            List<VECSharpItem> parentlessItems = new List<VECSharpItem>();
            // Store The Items Which Requires Default Constructor Creation At The Last
            Dictionary<object, VECSharpItem> requireDefaultItems = new Dictionary<object, VECSharpItem>();
            foreach (object def in definitions)
            {
                VECSharpItem item = null;
                // The type's own definition is mapped to the item already built for it instead of
                // creating a new one.
                if (def == definition)
                {
                    item = typeItem;
                    AddToLocalItems(def, item);
                }
                else
                {
                    bool needToAddToAssembly;
                    bool isParentCollection;
                    object differentDefinitionItem;
                    // needToAddToAssembly is true for nested types, isParentCollection is true for
                    // accessor methods, and differentDefinitionItem is set when a lambda parameter
                    // produced its method's item instead.
                    item = CreateItem(def, typeItem.SourceCodeExtractedId, textOutput, out needToAddToAssembly, out isParentCollection, out differentDefinitionItem);
                    if (item != null)
                    {
                        // Nested types are collected here to get default children after locations
                        // are known.
                        if (needToAddToAssembly)
                            requireDefaultItems.Add(def, item);

                        VECSharpItem parentItem = null;
                        // Property And Event Accessor Methods Find Their Parent In The Parent Collection
                        if (isParentCollection)
                            parentItem = FindParentItem(localParentItems, def);
                        else
                            parentItem = FindParentItem(localItems, item.DeclaringType);
                        if (parentItem != null)
                           parentItem.AddChild(item);
                        else
                        {
                            VECSharpItem typeItemForRef = null;
                            // A variable's parent is the method that declares its IL variable,
                            // found through localVariables. Its FullName is then regenerated from
                            // that parent.
                            if (item.Type == VEItemType.CS_Variable)
                            {
                                //Provide ParentLess Item To Local Variables Index
                                ILVariable variable = (ILVariable)def;
                                if (variable == null)
                                    parentlessItems.Add(item);
                                else
                                {
                                    VariableDefinition originalVariable = variable.OriginalVariable;
                                    if (originalVariable == null)
                                        parentlessItems.Add(item);
                                    else
                                    {
                                        localVariables.TryGetValue(originalVariable, out typeItemForRef);
                                        if (typeItemForRef != null)
                                            typeItemForRef.AddChild(item);
                                        else
                                            parentlessItems.Add(item);
                                        //To Get Proper Full Name Of Variable Item
                                        item.FullName = item.GenerateFullName(item.Parent);
                                    }
                                }
                            }
                            else
                            {
                                // Items of other kinds with no parent found are placed later by
                                // offset.
                                parentlessItems.Add(item);
                            }
                        }
                    }

                    // This Is Written Only For Resolving The link Position In Text View
                    // 1) MembersRef.Fields Item Will Be Added In typeItem
                    // 2) But Link Creation Uses The MembersRef object definition
                    //So Create A Link For MembersRef.Field Definition
                    if (item != null)
                    {
                        // The item was built for the method that owns a lambda parameter, so it is
                        // registered under the method. A target segment spanning the method's
                        // references is added for its location. For example, references at 120-130
                        // and 400-410 give one segment from 120 to 410.
                        if (differentDefinitionItem != null)
                        {
                            // We Need All Reference Locations (Eventhough NetTypes) Associated With Definition
                            var references = textOutput.references.Where(x => x.Length > 0 && x.Reference == differentDefinitionItem).ToList();
                            if (references != null && references.Count > 0)
                            {
                                // Cloned so widening EndOffset does not change the segment stored
                                // in textOutput.references.
                                ReferenceSegment newSegment = CloneReferenceSegment(references.FirstOrDefault());
                                if (references.Count > 1)
                                {
                                    newSegment.EndOffset = references.LastOrDefault().EndOffset;
                                }
                                AddToReferencesByTarget(ReferencesByTarget, newSegment);
                            }
                            // Registered under the method definition, not the parameter, so links
                            // to the method resolve to this item.
                            AddToLocalItems(differentDefinitionItem, item);
                        }
                        else
                            AddToLocalItems(def, item);
                    }
                }
            }
            // Sets offsets, container span and line number for every registered item. Items that
            // already have location info, such as those from earlier types, are left as they are.
            foreach (KeyValuePair<object, VECSharpItem> localItem in localItems)
            {
                SetItemLocationInfo(localItem.Value, localItem.Key, textOutput);
            }

            // Each item without a parent goes to the item whose offset range encloses it, or to
            // the type item when none does. FindItemContainer rebuilds the container tree for each
            // such item so earlier placements are taken into account.
            foreach (VECSharpItem parentLess in parentlessItems)
            {
                // ParentLess Items Are Added To Their Container Item, Else To The Type Item
                VECSharpItem containerItem = FindItemContainer(typeItem, parentLess);
                if(containerItem != null)
                    containerItem.AddChild(parentLess);
                else
                    typeItem.AddChild(parentLess);
                // To Update Proper FullName For Variable Items Once They added as a proper child
                if (parentLess.Type == VEItemType.CS_Variable)
                    parentLess.FullName = parentLess.GenerateFullName(parentLess.Parent);
            }
            // The list is local, so clearing it only releases the references early.
            parentlessItems.Clear();

            // Runs after locations are set, so the default members added to nested types get their
            // positions too.
            foreach (KeyValuePair<object, VECSharpItem> entry in requireDefaultItems)
            {
                CreateDefaultChildItemForTypeItem(entry.Key as TypeDefinition, textOutput, entry.Value, true);
            }
            requireDefaultItems.Clear();

            // Here We Have Container For All Child Items, Intha Container Enna Panranu Na, Child Kku Parenta Kudukarathu
            BuildContainerItems(typeItem);

            // Declarations (IsLocalTarget) and call-parenthesis or comma segments are not links.
            // Every other reference segment becomes one link.
            foreach (ReferenceSegment item in textOutput.references)
            {
                if (item.IsLocalTarget || item.IsMethodCallParenAndComma)
                    continue;
                // CreateLink also reads the line number from the current type's line map.
                VECSharpLink link = CreateLink(item);
                link.Reference = item;
                // The source is the innermost item whose range covers the link's offsets; it comes
                // from the container tree built just above.
                VECSharpItem parentItem = FindLinkContainer(link);
                if (parentItem != null)
                {
                    // Direct Item Value Has Been Given For Source, So, Need To Set The Inner Value Of Link.Source
                    link.Source = parentItem;
                    link.SourceCodeExtractedId = parentItem.SourceCodeExtractedId;
                    parentItem.AddSourceLink(link);
                }
                // Store Source-less Link Also In LocalUnresolvedLinksByReference
                // Keep Iterating Till We Get SourceItem
                // Because, Intha Reference Ku Vunderaana En Source Mavattenguthu Mudla Paakanum
                AddToLocalUnresolvedLinksByReference(link.Reference.Reference, link);
            }

            // Clean Container Items
            ClearContainerData(containerHelper);

            //Now Create Comments And Add It To TypeItem

            List<VECSharpItem> CommentItems = ParseCSharpComments(typeItem, textOutput.PrepareDocument(), Engine);
            // ParseCSharpComments returns null when parsing fails, and AddCommentsToTypeItem then
            // does nothing.
            AddCommentsToTypeItem(CommentItems, typeItem);
        }

        /// <summary>
        /// Attaches each parsed comment to the nearest item found through a comments container
        /// tree, or to the type item when none is found. Each comment is named with a per-container
        /// counter, so repeated names stay distinct: two comments named "Comment" in one method
        /// become "Comment#1" and "Comment#2". Comments go straight into Children, not through
        /// AddChild.
        /// </summary>
        private void AddCommentsToTypeItem(List<VECSharpItem> CommentItems, VECSharpItem typeItem)
        {
            if(typeItem == null || CommentItems == null || CommentItems.Count == 0)
                return;
            BuildCommentsContainerItems(typeItem);
            Dictionary<string, int> containersCommentsCount = new Dictionary<string,int>();
            foreach(var comment in CommentItems)
            {
                VECSharpItem containerItem = FindImmediateItem(typeItem, comment);
                if (containerItem == null)
                    containerItem = typeItem;
                // The counter key combines the container's full name and the comment's name, so
                // each name is counted separately in each container.
                string containerID = containerItem.FullName.GenerateID(comment.Name);
                string commentName = comment.Name;
                int count = GetCommentsInContainer(containersCommentsCount, containerID);
                commentName = commentName + "#" + count;
                comment.OnlyName = commentName;
                comment.Parent = containerItem;
                comment.SourceCodeExtractedId = containerItem.SourceCodeExtractedId;
                // The comment takes the container's source id because its offsets refer to the
                // same text.
                containerItem.Children.Add(commentName, comment);
            }
            ClearCommentsContainerData(containerHelper);
        }

        /// <summary>
        /// One-based counter per key: the first call for a key returns 1, the next returns 2, and
        /// so on.
        /// </summary>
        private int GetCommentsInContainer(Dictionary<string, int> containersCommentsCount, string key)
        {
            int value = 0;
            if(!containersCommentsCount.TryGetValue(key, out value))
            {
                value = 1;
                containersCommentsCount.Add(key,value);
            }
            else
            {
                value++;
                containersCommentsCount[key] = value;
            }
            return value;
        }

        /// <summary>
        /// Create Item For The given Definition
        /// </summary>
        /// <param name="definitionItem">object</param>
        /// <param name="SourceCodeExtractedId">int</param>
        /// <param name="textOutput">VETextOutput</param>
        /// <param name="isNestedTypeItem">bool</param>
        /// <param name="findMethodInParentCollection">bool</param>
        /// <param name="differentDefinitionItem">out object</param>
        /// <returns>VECSharpItem </returns>
        private VECSharpItem CreateItem(object definitionItem, int SourceCodeExtractedId, VETextOutput textOutput, out bool isNestedTypeItem, out bool findMethodInParentCollection, out object differentDefinitionItem)
        {
            // Chooses how to build an item from the definition's runtime type and reports three
            // facts to the caller through out parameters. A ParameterDefinition yields an item
            // only when its method is not an accessor and is not yet in localItems. In that case a
            // method item is built and the method is returned in differentDefinitionItem. Any
            // unknown kind becomes a generic object item.
            isNestedTypeItem = false;
            findMethodInParentCollection = false;
            differentDefinitionItem = null;
            if (definitionItem == null)
                return null;
            VECSharpItem item = new VECSharpItem();

            if (definitionItem is TypeDefinition)
            {
                isNestedTypeItem = true;
                TypeDefinition typedef = (TypeDefinition)definitionItem;
                // Nested types are built from metadata and take their members from the same text
                // output.
                item = CreateNestedTypeItem(typedef, textOutput, SourceCodeExtractedId);
            }
            else if (definitionItem is FieldDefinition)
            {
                FieldDefinition memberDef = (FieldDefinition)definitionItem;
                CreateFiled(item, memberDef, SourceCodeExtractedId);
            }
            else if (definitionItem is PropertyDefinition)
            {
                PropertyDefinition memberDef = (PropertyDefinition)definitionItem;
                CreatePropertyItem(item, memberDef, SourceCodeExtractedId);
            }
            else if (definitionItem is EventDefinition)
            {
                EventDefinition memberDef = (EventDefinition)definitionItem;
                CreateEventItem(memberDef, item, SourceCodeExtractedId);
            }
            else if (definitionItem is MethodDefinition)
            {
                MethodDefinition memberDef = (MethodDefinition)definitionItem;
                CreateMethodItem(memberDef, item, SourceCodeExtractedId);
                // Accessors are flagged so the caller finds their parent in localParentItems.
                findMethodInParentCollection = IsPropertyOrEventMethod(memberDef);
            }
            else if (definitionItem is ParameterDefinition)
            {
                item = null;
                //Ex: Lambda Variables That Are Invoking A Method As Argument Will Be Here
                ParameterDefinition def = (ParameterDefinition)definitionItem;
                if (def != null && def.Method != null)
                {
                    MethodDefinition methodDef = (MethodDefinition)def.Method;
                    // An accessor's item is built through its property or event, so a parameter of
                    // an accessor gives no item.
                    if (IsPropertyOrEventMethod(methodDef))
                        return item;
                    if (methodDef != null)
                    {
                        if (!IsMethodInLocalItems(localItems, methodDef))
                        {
                            VECSharpItem memberItem = new VECSharpItem();
                            CreateMethodItem(methodDef, memberItem, SourceCodeExtractedId);
                            findMethodInParentCollection = IsPropertyOrEventMethod(methodDef);
                            differentDefinitionItem = methodDef;
                            item = memberItem;
                        }
                    }
                }
                
            }
            else if (definitionItem is ILVariable)
            {
                ILVariable variableDefinition = (ILVariable)definitionItem;
                CreateILVariableItem(item, variableDefinition, SourceCodeExtractedId);
            }
            else
            {
                // Any other object, such as a non-definition reference, becomes an item named by
                // its ToString.
                CreateCSharpObjectItem(item, definitionItem, SourceCodeExtractedId);
            }
            return item;
        }

        /// <summary>
        /// Also records the getter, setter and other methods in localParentItems, so their items
        /// later attach under this property.
        /// </summary>
        private void CreatePropertyItem(VECSharpItem item, PropertyDefinition def, int SourceCodeExtractedId)
        {
            CreateProperty(item, def, SourceCodeExtractedId);
            MapPropertyMethods(item, def);
        }

        private void MapPropertyMethods(VECSharpItem item, PropertyDefinition def)
        {
            if (def.GetMethod != null)
                AddToLocalParents(def.GetMethod, item);
            if (def.SetMethod != null)
                AddToLocalParents(def.SetMethod, item);
            if (def.HasOtherMethods)
            {
                foreach (MethodDefinition dm in def.OtherMethods)
                    AddToLocalParents(dm, item);
            }
        }

        /// <summary>
        /// Also records the add, remove, invoke and other methods in localParentItems, so their
        /// items later attach under this event.
        /// </summary>
        private void CreateEventItem(EventDefinition eventDef, VECSharpItem item, int SourceCodeExtractedId)
        {
            CreateEvent(item, eventDef, SourceCodeExtractedId);
            MapEventMethodsRelation(eventDef, item);
        }

        private void MapEventMethodsRelation(EventDefinition eventDef, VECSharpItem item)
        {
            if (eventDef.AddMethod != null)
                AddToLocalParents(eventDef.AddMethod, item);
            if (eventDef.RemoveMethod != null)
                AddToLocalParents(eventDef.RemoveMethod, item);
            if (eventDef.InvokeMethod != null)
                AddToLocalParents(eventDef.InvokeMethod, item);
            if (eventDef.HasOtherMethods)
            {
                foreach (MethodDefinition dm in eventDef.OtherMethods)
                    AddToLocalParents(dm, item);
            }
        }

        /// <summary>
        /// Creates parameter children. Body variables are only mapped to this method in
        /// localVariables; no variable items are made here, because the ILVariable definitions
        /// found in the text create them.
        /// </summary>
        private void CreateMethodItem(MethodDefinition def, VECSharpItem item, int SourceCodeExtractedId)
        {
            CreateMethod(def, item, SourceCodeExtractedId);
            if (def.HasParameters)
                CreateParameters(item, def);
            if (def.HasBody)
            {
                if (def.Body.HasVariables)
                    MapMethodVariablesRelation(item, def.Body);
            }
        }

        private void MapMethodVariablesRelation(VECSharpItem parentItem, MethodBody body)
        {
            foreach (VariableDefinition v in body.Variables)
                AddToLocalVariable(v, parentItem);
        }

        /// <summary>
        /// Name is the referenced object's ToString and offsets come from the segment. The line
        /// number needs the current type's line map. The caller sets link.Reference afterwards.
        /// </summary>
        private VECSharpLink CreateLink(ReferenceSegment reference)
        {
            if (reference == null)
                return null;
            VECSharpLink newlink = new VECSharpLink();
            newlink.Name = reference.Reference.ToString();
            newlink.StartIndex = reference.StartOffset;
            newlink.EndIndex = reference.EndOffset;
            SetLinkLineNumber(newlink);
            return newlink;
        }

        /// <summary>
        /// The reference item is both the link's source and holder, and the link is added to its
        /// source links here. The destination assembly is matched later by whoever reads
        /// UnresolvedAssemblyReferenceLinks.
        /// </summary>
        private VECSharpLink CreateAssemblyReferenceLink(VECSharpItem assemblyReference)
        {
            if (assemblyReference == null)
                return null;
            VECSharpLink newlink = new VECSharpLink();
            newlink.Name = assemblyReference.OnlyName;
            newlink.Source = assemblyReference;
            newlink.SourceCodeExtractedId = assemblyReference.SourceCodeExtractedId;
            newlink.TypeOfLink = VELinkType.CS_Assembly_Reference;
            assemblyReference.AddSourceLink(newlink);
            return newlink;
        }

        /// <summary>
        /// Picked over the object overload when the argument's static type is TypeDefinition; both
        /// do a plain lookup and give null for a null key.
        /// </summary>
        private VECSharpItem FindParentItem(Dictionary<object, VECSharpItem> localItems, TypeDefinition typeDefinition)
        {
            if (typeDefinition == null)
                return null;
            VECSharpItem parentItem = null;
            localItems.TryGetValue(typeDefinition, out parentItem);
            return parentItem;
        }

        private VECSharpItem FindParentItem(Dictionary<object, VECSharpItem> localParentItems, object definitionItem)
        {
            if (definitionItem == null)
                return null;
            VECSharpItem parentItem = null;
            localParentItems.TryGetValue(definitionItem, out parentItem);
            return parentItem;
        }

        /// <summary>
        /// Parse The Comments Of The Type Source Code
        /// </summary>
        /// <param name="typeItem">VECSharpItem</param>
        /// <param name="typeSourceCode">string</param>
        /// <param name="engine">IVEProvider</param>
        /// <returns>Comment Items Or Null When Parsing Fails</returns>
        private List<VECSharpItem> ParseCSharpComments(VECSharpItem typeItem, string typeSourceCode, IVEProvider engine)
        {
            // Runs the comments lexer and parser from the ANTLR 3 runtime over the type's text.
            // The SourceInfo carries the type item's source id, full name, parser id (empty when
            // null) and text. Any exception gives null rather than a partial list.
            try
            {
                CSharpCommentsLexer lexer = new CSharpCommentsLexer(new ANTLRStringStream(typeSourceCode), engine);
                CommonTokenStream tokens = new CommonTokenStream(lexer);
                CSharpCommentsParser parser = new CSharpCommentsParser(tokens, engine);
                SourceInfo sourceInfo = new SourceInfo(typeItem.SourceCodeExtractedId, typeItem.FullName, typeItem.ParserId ?? string.Empty, typeSourceCode);
                lexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);
                parser.start();
                return parser.Comments;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region ILSPY Item Creation
        private void CreateFieldsAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            foreach (FieldDefinition fieldDef in type.Fields.OrderBy(m => m.Name))
            {
                VECSharpItem fieldItem = new VECSharpItem();
                CreateFiled(fieldItem, fieldDef, typeItem.SourceCodeExtractedId);
                if (typeItem.AddChild(fieldItem))
                    AddToLocalItems(fieldDef, fieldItem);
            }
        }

        /// <summary>
        /// Properties in name order. Each property item gets its accessor methods as children
        /// before it is added to the type.
        /// </summary>
        private void CreatePropertiesAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            foreach (PropertyDefinition propertyDef in type.Properties.OrderBy(m => m.Name))
            {
                VECSharpItem propertyItem = new VECSharpItem();
                CreatePropertyAsILSPY(typeItem, propertyDef, propertyItem);
            }
        }

        /// <summary>
        /// Unlike the text path, accessor items are attached directly as children of the property
        /// here, not through localParentItems.
        /// </summary>
        private void CreatePropertyAsILSPY(VECSharpItem typeItem, PropertyDefinition propertyDef, VECSharpItem propertyItem)
        {
            if ((typeItem == null) || (propertyDef == null) || (propertyItem == null))
                return;
            CreateProperty(propertyItem, propertyDef, typeItem.SourceCodeExtractedId);
            if (propertyDef.GetMethod != null)
                CreateMethodForPropertyOrEvent(propertyItem, propertyDef.GetMethod);
            if (propertyDef.SetMethod != null)
                CreateMethodForPropertyOrEvent(propertyItem, propertyDef.SetMethod);
            if (propertyDef.HasOtherMethods)
            {
                foreach (MethodDefinition dm in propertyDef.OtherMethods)
                    CreateMethodForPropertyOrEvent(propertyItem, dm);
            }
            if (typeItem.AddChild(propertyItem))
                AddToLocalItems(propertyDef, propertyItem);
        }

        /// <summary>
        /// Events in name order, each built by CreateEventAsILSPY.
        /// </summary>
        private void CreateEventsAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            foreach (EventDefinition eventDef in type.Events.OrderBy(m => m.Name))
            {
                VECSharpItem eventItem = new VECSharpItem();
                CreateEventAsILSPY(typeItem, eventDef, eventItem);
            }
        }

        /// <summary>
        /// Add, remove, invoke and other methods become children of the event item before the event
        /// is added to the type.
        /// </summary>
        private void CreateEventAsILSPY(VECSharpItem typeItem, EventDefinition eventDef, VECSharpItem eventItem)
        {
            if ((typeItem == null) || (eventDef == null) || (eventItem == null))
                return;
            CreateEvent(eventItem, eventDef, typeItem.SourceCodeExtractedId);
            if (eventDef.AddMethod != null)
                CreateMethodForPropertyOrEvent(eventItem, eventDef.AddMethod);
            if (eventDef.RemoveMethod != null)
                CreateMethodForPropertyOrEvent(eventItem, eventDef.RemoveMethod);
            if (eventDef.InvokeMethod != null)
                CreateMethodForPropertyOrEvent(eventItem, eventDef.InvokeMethod);
            if (eventDef.HasOtherMethods)
            {
                foreach (MethodDefinition dm in eventDef.OtherMethods)
                    CreateMethodForPropertyOrEvent(eventItem, dm);
            }
            if (typeItem.AddChild(eventItem))
                AddToLocalItems(eventDef, eventItem);
        }

        /// <summary>
        /// Builds a full method item, with parameters and variables, under any parent. It is used
        /// for accessors, delegate methods and constructors.
        /// </summary>
        private void CreateMethodForPropertyOrEvent(VECSharpItem parentItem, MethodDefinition methodDef)
        {
            if ((methodDef == null) || (parentItem == null))
                return;
            VECSharpItem methodItem = new VECSharpItem();
            CreateMethodAsILSPY(parentItem, methodDef, methodItem);
            if (parentItem.AddChild(methodItem))
                AddToLocalItems(methodDef, methodItem);
        }

        /// <summary>
        /// Methods in name order, skipping every accessor returned by
        /// CecilExtensions.GetAccessorMethods, since those already sit under their property or
        /// event.
        /// </summary>
        private void CreateMethodsAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            HashSet<MethodDefinition> accessorMethods = CecilExtensions.GetAccessorMethods(type);
            foreach (MethodDefinition methodDef in type.Methods.OrderBy(m => m.Name))
            {
                if (accessorMethods.Contains(methodDef))
                    continue;
                VECSharpItem methodItem = new VECSharpItem();
                CreateMethodAsILSPY(typeItem, methodDef, methodItem);
                if (typeItem.AddChild(methodItem))
                    AddToLocalItems(methodDef, methodItem);
            }
        }

        /// <summary>
        /// Unlike CreateMethodItem, this creates variable items as children, because there is no
        /// text output to supply them.
        /// </summary>
        private void CreateMethodAsILSPY(VECSharpItem typeItem, MethodDefinition methoddef, VECSharpItem methodItem)
        {
            if ((methoddef == null) || (typeItem == null) || (methodItem == null))
                return;
            CreateMethod(methoddef, methodItem, typeItem.SourceCodeExtractedId);
            if (methoddef.HasParameters)
                CreateParameters(methodItem, methoddef);
            if (methoddef.HasBody)
            {
                if (methoddef.Body.HasVariables)
                    CreateVariablesAsILSPY(methodItem, methoddef.Body);
            }
        }

        /// <summary>
        /// A variable item is registered in localItems only when AddChild accepts it.
        /// </summary>
        private void CreateVariablesAsILSPY(VECSharpItem parentItem, MethodBody body)
        {
            if ((parentItem == null) || (body == null))
                return;
            foreach (VariableDefinition v in body.Variables)
            {
                VECSharpItem variableItem = new VECSharpItem();
                CreateVariableAsILSPY(v, variableItem, parentItem.SourceCodeExtractedId);
                if (parentItem.AddChild(variableItem))
                    AddToLocalItems(v, variableItem);
            }
        }

        /// <summary>
        /// Name falls back to ToString when the variable has no name; FullName is always the
        /// variable's ToString.
        /// </summary>
        private void CreateVariableAsILSPY(VariableDefinition def, VECSharpItem variableItem, int SourceCodeExtractedId)
        {
            variableItem.Name = string.IsNullOrEmpty(def.Name) ? def.ToString() : def.Name;
            variableItem.FullName = def.ToString();
            variableItem.SetItemType(VEItemType.CS_Variable);
            variableItem.SourceCodeExtractedId = SourceCodeExtractedId;
            SetItemDisplayIconAttribute(variableItem, VEDisplayIconType.CS_Variable);
            variableItem.SetOnlyName(variableItem.Name);
        }

        /// <summary>
        /// Metadata-only counterpart of CreateDefaultChildItemForTypeItem. Here any constructor
        /// child, including a static one, counts as existing, and the fallback is the first
        /// constructor in metadata order.
        /// </summary>
        private void CreateDefaultChildsForTypeAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            if (!type.IsClass)
                return;
            if (type.IsEnum)
            {
                FieldDefinition def = type.Fields.FirstOrDefault(x => x.IsSpecialName);
                if (def != null)
                {
                    VECSharpItem item = new VECSharpItem();
                    CreateFiled(item, def, typeItem.SourceCodeExtractedId);
                    if (typeItem.AddChild(item))
                        AddToLocalItems(def, item);
                }
            }
            else if (typeItem.Type == VEItemType.CS_Delegate)
            {
                if (!type.HasMethods)
                    return;
                foreach (MethodDefinition methodDef in type.Methods)
                    CreateMethodForPropertyOrEvent(typeItem, methodDef);
            }
            else
            {
                bool hasConstructor = false;
                if (typeItem.HasChild())
                    hasConstructor = typeItem.Children.Values.ToList().Where(x => x.Type == VEItemType.CS_Constructor || x.Type == VEItemType.CS_Constructor).Count() > 0;
                if (!hasConstructor)
                {
                    MethodDefinition constructorDef = type.Methods.FirstOrDefault(x => x.IsConstructor);
                    if (constructorDef != null)
                        CreateMethodForPropertyOrEvent(typeItem, constructorDef);
                }
            }
        }

        /// <summary>
        /// Nested types in name order. Each is built completely, including its own nested types,
        /// before being added.
        /// </summary>
        private void CreateNestedTypesAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            if ((type == null) || (typeItem == null))
                return;
            foreach (TypeDefinition nestedTypeDef in type.NestedTypes.OrderBy(m => m.Name))
            {
                VECSharpItem nestedTypeItem = new VECSharpItem();
                CreateNestedTypeAsILSPY(typeItem, nestedTypeDef, nestedTypeItem);
                if (typeItem.AddChild(nestedTypeItem))
                    AddToLocalItems(nestedTypeDef, nestedTypeItem);
            }
        }

        /// <summary>
        /// Recurses through CreateChildItemsForTypeAsILSPY, so any depth of nesting is covered; the
        /// nested type shares the outer type's source id.
        /// </summary>
        private void CreateNestedTypeAsILSPY(VECSharpItem typeItem, TypeDefinition nestedTypeDef, VECSharpItem nestedTypeItem)
        {
            if ((typeItem == null) || (nestedTypeDef == null) || (nestedTypeItem == null))
                return;
            CreateType(nestedTypeItem, nestedTypeDef, typeItem.SourceCodeExtractedId);
            CreateBaseTypeItemLinks(nestedTypeDef, nestedTypeItem);
            CreateChildItemsForTypeAsILSPY(nestedTypeDef, nestedTypeItem);
        }

        /// <summary>
        /// Create Child Items Directly From The Type Definition When No Source Code Is Available
        /// </summary>
        /// <param name="type">TypeDefinition</param>
        /// <param name="typeItem">VECSharpItem</param>
        private void CreateChildItemsForTypeAsILSPY(TypeDefinition type, VECSharpItem typeItem)
        {
            // Nested types, fields, properties, events and methods are added in that order.
            // Accessors are left out of the methods through the accessor set, so this order is not
            // needed for that.
            CreateNestedTypesAsILSPY(type, typeItem);
            CreateFieldsAsILSPY(type, typeItem);
            CreatePropertiesAsILSPY(type, typeItem);
            CreateEventsAsILSPY(type, typeItem);
            CreateMethodsAsILSPY(type, typeItem);
        }

        /// <summary>
        /// Copies every local item into localPublicItems under its FullName, or its Name when
        /// FullName is empty. For a repeated key, the first item copied is kept.
        /// </summary>
        private void CreateExternalItems()
        {
            foreach (KeyValuePair<object, VECSharpItem> localItem in localItems)
            {
                string key = !string.IsNullOrEmpty(localItem.Value.FullName) ? localItem.Value.FullName : localItem.Value.Name;
                if (!localPublicItems.ContainsKey(key))
                    localPublicItems.Add(key, localItem.Value);
            }
        }
        #endregion

        #region Source Code Related Methods
        /// <summary>
        /// Uses a fresh VETextOutput, for callers that only need the text and not its reference
        /// segments.
        /// </summary>
        private string DecompileSourceCode(VEDecompileSourceType nodeType, object type, VECSharpItem item, bool isNestedType = false)
        {
            return DecompileSourceCode(nodeType, type, item, new VETextOutput(), isNestedType);
        }

        /// <summary>
        /// Sends the definition to the generator method for its node type, cast with "as" so a
        /// mismatched object arrives as null. It then prepares the document text and records it as
        /// the item's source unless isNestedType is true. Any exception is logged with the
        /// assembly, its path and the item name, and gives null, which callers treat like empty
        /// text.
        /// </summary>
        private string DecompileSourceCode(VEDecompileSourceType nodeType, object definition, VECSharpItem item, VETextOutput textOutput, bool isNestedType)
        {
            try
            {
                switch (nodeType)
                {
                    case VEDecompileSourceType.Assembly:
                        VESourceGenerator.DecompileAssembly(definition as AssemblyDefinition, textOutput);
                        break;
                    case VEDecompileSourceType.References:
                        VESourceGenerator.DecompileReferences(definition as ModuleDefinition, textOutput);
                        break;
                    case VEDecompileSourceType.AssemblyReference:
                        VESourceGenerator.DecompileAssemblyReference(definition as AssemblyNameReference, textOutput);
                        break;
                    case VEDecompileSourceType.ModuleReference:
                        VESourceGenerator.DecompileModuleReference(definition as ModuleReference, textOutput);
                        break;
                    case VEDecompileSourceType.Resource:
                        VESourceGenerator.DecompileResource(definition as Resource, textOutput);
                        break;
                    case VEDecompileSourceType.Namespace:
                        VESourceGenerator.DecompileNamespace(definition as string, textOutput);
                        break;
                    case VEDecompileSourceType.Type:
                        VESourceGenerator.DecompileType(definition as TypeDefinition, textOutput, AssemblyFilePath);
                        break;
                    case VEDecompileSourceType.BaseType:
                        VESourceGenerator.DecompileBaseType(definition as TypeReference, textOutput);
                        break;
                    case VEDecompileSourceType.Field:
                        VESourceGenerator.DecompileField(definition as FieldDefinition, textOutput);
                        break;
                    case VEDecompileSourceType.Property:
                        VESourceGenerator.DecompileProperty(definition as PropertyDefinition, textOutput);
                        break;
                    case VEDecompileSourceType.Method:
                        VESourceGenerator.DecompileMethod(definition as MethodDefinition, textOutput);
                        break;
                    case VEDecompileSourceType.Event:
                        VESourceGenerator.DecompileEvent(definition as EventDefinition, textOutput);
                        break;
                }
                // The same text the segment offsets refer to, so line numbers and containers line
                // up with it.
                string sourceCode = textOutput.PrepareDocument();
                if (!isNestedType)
                    CreateSourceCodeInfo(item, sourceCode);
                return sourceCode;
            }
            catch (Exception ex)
            {
                string message = "DecompileSourceCode Failed: " + Environment.NewLine
                                + "For Assembly: " + ExtractedAssembly.FullName + Environment.NewLine
                                + "Assembly Path: " + AssemblyFilePath + Environment.NewLine
                                + "VEItem: " + item.FullName;
                WriteErrorLog("DecompileSourceCode Failed", message, TraceLevel.Warning, ex);
                return null;
            }
        }

        /// <summary>
        /// Records the text through VECSharpDataRecoder under the shared lock, passing the item's
        /// current id. The item then takes the ID of the VESourceCodeInfo made from the returned
        /// id. Null or empty text, or a null item, records nothing.
        /// </summary>
        private void CreateSourceCodeInfo(VECSharpItem item, string sourceCode)
        {
            if (string.IsNullOrEmpty(sourceCode) || item == null)
                return;
            lock (SourceCodeLocker)
            {
                int sourceCodeId = VECSharpDataRecoder.RecordSourceCode(this.Engine, sourceCode, item.SourceCodeExtractedId);
                VESourceCodeInfo sourceCodeInfo = VESourceCodeInfo.Create(sourceCodeId, sourceCode);
                item.SourceCodeExtractedId = sourceCodeInfo.ID;
            }
        }

        /// <summary>
        /// Records an image stream as base64 text tagged with its file extension, and stores the
        /// returned id on the item.
        /// </summary>
        private void CreateImageSourceCodeInfo(VECSharpItem item, object sourceCode, string fileExtension)
        {
            if (sourceCode == null || item == null)
                return;
            lock (SourceCodeLocker)
            {
                int sourceCodeId = 0;
                sourceCodeId = VECSharpDataRecoder.RecordImageToBase64SourceCode(this.Engine, sourceCode, item.SourceCodeExtractedId, fileExtension);
                item.SourceCodeExtractedId = sourceCodeId;
            }
        }

        /// <summary>
        /// Same as CreateImageSourceCodeInfo, but through the icon recorder, for .ico data.
        /// </summary>
        private void CreateIconImageSourceCodeInfo(VECSharpItem item, object sourceCode, string fileExtension)
        {
            if (sourceCode == null || item == null)
                return;
            lock (SourceCodeLocker)
            {
                int sourceCodeId = 0;
                sourceCodeId = VECSharpDataRecoder.RecordIconImageToBase64SourceCode(this.Engine, sourceCode, item.SourceCodeExtractedId, fileExtension);
                item.SourceCodeExtractedId = sourceCodeId;
            }
        }
        #endregion

        #region Container Related Methods

        /// <summary>
        /// Positions an item from the segments where its definition is declared. The first segment
        /// with non-zero length gives its index range. The container range runs from the first
        /// segment's start to the last segment's end, including zero-length ones. For example,
        /// segments (50,50), (60,66) and (300,300) give index 60-66 and container 50-300. An item
        /// with location info already, or with no segments, is left unchanged.
        /// </summary>
        private void SetItemLocationInfo(VECSharpItem item, object definition, VETextOutput textOutput)
        {
            if (item == null)
                return;
            if (item.HasLocationInfo)
                return;
            List<ReferenceSegment> targets = null;
            ReferencesByTarget.TryGetValue(definition, out targets);
            if (targets == null)
                return;
            ReferenceSegment targetDefIndex = targets.FirstOrDefault(x => x.Length > 0);
            if (targetDefIndex == null)
                return;
            item.SetIndexInfo(targetDefIndex.StartOffset, targetDefIndex.EndOffset);
            ReferenceSegment firstOne = targets.FirstOrDefault();
            ReferenceSegment lastOne = targets.LastOrDefault();
            if (firstOne == null && lastOne == null)
                return;
            // Set Item Container Info As Item Start And End Index
            item.SetContainerIndexInfo(firstOne.StartOffset, lastOne.EndOffset);
            SetItemLineNumber(item);
        }

        /// <summary>
        /// Accepts null so callers can clear before any helper was built.
        /// </summary>
        private void ClearContainerData(CSharpContainerItemHelper containerHelper)
        {
            if (containerHelper == null)
                return;
            containerHelper.ClearData();
        }

        /// <summary>
        /// Builds a fresh offset tree of the type item's descendants. On failure the error is
        /// logged and the helper stays, so later lookups may find no container.
        /// </summary>
        private void BuildContainerItems(VECSharpItem typeItem)
        {
            if (typeItem == null)
                return;
            containerHelper = new CSharpContainerItemHelper();
            try
            {
                containerHelper.BuildContainerItems(typeItem);

            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Build Container Items Failed For Type: " + typeItem.FullName;
                WriteErrorLog("BuildContainerItems Failed", message, TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Builds a separate tree used only to attach comments; ClearCommentsContainerData releases
        /// it.
        /// </summary>
        private void BuildCommentsContainerItems(VECSharpItem typeItem)
        {
            if (typeItem == null)
                return;
            containerHelper = new CSharpContainerItemHelper();
            try
            {
                containerHelper.BuildCommentsContainerItems(typeItem);
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Build Comments Container Items Failed For Type: " + typeItem.FullName;
                WriteErrorLog("BuildCommentsContainerItems Failed", message, TraceLevel.Warning, ex);
            }
        }

        private void ClearCommentsContainerData(CSharpContainerItemHelper containerHelper)
        {
            if (containerHelper == null)
                return;
            containerHelper.ClearCommentsData();
        }

        /// <summary>
        /// Returns null when no helper exists or the lookup throws.
        /// </summary>
        private VECSharpItem FindContainerItem(VECSharpItem childItem)
        {
            VECSharpItem containerItem = null;
            try
            {
                if(containerHelper != null)
                    containerItem = containerHelper.FindItemContainer(childItem);
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Find Item Container Failed For Child Item: " + childItem.FullName;
                WriteErrorLog("FindContainerItem Failed", message, TraceLevel.Warning, ex);
            }
            return containerItem;
        }

        /// <summary>
        /// Builds the tree, looks up once and clears it, so each call sees the children added by
        /// earlier calls.
        /// </summary>
        private VECSharpItem FindItemContainer(VECSharpItem typeItem, VECSharpItem childItem)
        {
            if (typeItem == null || childItem == null)
                return null;
            VECSharpItem containerItem = null;
            BuildContainerItems(typeItem);
            containerItem = FindContainerItem(childItem);
            ClearContainerData(containerHelper);
            return containerItem;
        }

        /// <summary>
        /// Searches the comments tree from BuildCommentsContainerItems for the nearest item to the
        /// comment.
        /// </summary>
        private VECSharpItem FindImmediateItem(VECSharpItem typeItem, VECSharpItem childItem)
        {
            VECSharpItem containerItem = null;
            try
            {
                if (containerHelper != null)
                    containerItem = containerHelper.FindImmediateItemToCommentItem(childItem);
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Find Immediate Item Failed For Child Item: " + childItem.FullName;
                WriteErrorLog("FindImmediateItem Failed", message, TraceLevel.Warning, ex);
            }
            return containerItem;
        }

        /// <summary>
        /// Must be called after BuildContainerItems for the current type and before
        /// ClearContainerData, as the link loop does.
        /// </summary>
        private VECSharpItem FindLinkContainer(VECSharpLink link)
        {
            if (link == null)
                return null;
            VECSharpItem parentItem = null;
            try
            {
                if(containerHelper != null)
                    parentItem = containerHelper.FindLinkContainer(link);
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "Find Link Container Failed For: " + link.Name;
                WriteErrorLog("FindLinkContainer Failed", message, TraceLevel.Warning, ex);
            }
            return parentItem;
        }
        #endregion

        #region Post Process
        private void PostProcessItems(VEAssemblyItem assemblyItem)
        {
            FillSourceLinks();
        }

        /// <summary>
        /// Adds each pending link whose Source is a VECSharpItem to that item's source links.
        /// </summary>
        private void FillSourceLinks()
        {
            foreach (var links in LocalUnresolvedLinksByReference.Values)
            {
                foreach (var link in links)
                {
                    VECSharpItem parentItem = link.Source as VECSharpItem;
                    if (parentItem != null)
                        parentItem.AddSourceLink(link);
                }
            }
        }

        /// <summary>
        /// Method, field and type references are resolved first, then base types and interfaces.
        /// </summary>
        private void PostProcessLinks(bool resolveNetGACLink)
        {
            ProcessLinks(resolveNetGACLink);
            ProcessBaseTypeLinks(resolveNetGACLink);
        }

        /// <summary>
        /// Resolves each reference group through its first link, since every link in a group points
        /// at the same object. A group is unmatched when no local item holds that object. It is
        /// then kept for .NET-library targets only when ResolveAgainstNetGAC is set. For a method
        /// on a generic instance it is retried through the resolved method definition, and in all
        /// other cases it goes to the unresolved list. Nothing is done when this assembly is itself
        /// a .NET library and resolveNetGACLink is false.
        /// </summary>
        private void ProcessLinks(bool resolveNetGACLink)
        {
            //If Its NetGAC , Then Just Return
            if (IsNetGAC && !resolveNetGACLink)
                return;

            foreach (var localRef in LocalUnresolvedLinksByReference)
            {
                List<VECSharpLink> links = localRef.Value;
                var link1 = links.FirstOrDefault();
                if (link1 == null)
                    continue;
                VECSharpItem destinationItem = FindLinkDestinationItem(link1);
                if (destinationItem != null)
                    ResolveAllLinks(links, destinationItem);
                else
                {
                    if (IsNetGACLink(link1))
                    {
                        // We Need To Add It To Final List Only When, ResolveAgainstNetGAC Setting Was Set As True
                        // Normally Its Not Required
                        if (ResolveAgainstNetGAC)
                            AddToUnresolvedLinksByReference(localRef);
                    }
                    else
                    {
                        // For example, a call to List<int>.Add refers to a method on a generic
                        // instance type, which is not a key in localItems.
                        MethodReference genericMethodReference = IsGenericTypeMethodReference(link1.Reference.Reference);
                        if (genericMethodReference != null)
                        {
                            // Cecil's Resolve maps the reference to its definition. When it gives
                            // null, FindItem returns null and the group stays unresolved.
                            MethodDefinition localMethod = genericMethodReference.Resolve();
                            // The generic-method fallback is switched off here because the
                            // reference has already been resolved to a definition.
                            destinationItem = FindItem(localMethod, false);
                            if (destinationItem != null)
                                ResolveAllLinks(links, destinationItem);
                            else
                                AddToUnresolvedLinksByReference(localRef);
                        }
                        else
                        {

                            AddToUnresolvedLinksByReference(localRef);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets each link's destination, registers it on the destination item, and copies the
        /// destination's link type onto it.
        /// </summary>
        private void ResolveAllLinks(List<VECSharpLink> links, VECSharpItem destinationItem)
        {
            if (links == null || links.Count == 0 || destinationItem == null)
                return;
            foreach (VECSharpLink link in links)
            {
                link.Destination = destinationItem;
                destinationItem.AddLink(link);
                // This Will Be Used In PostProcessBaseTypeLink.
                // Finally Assembly references LinkType Will Be Set Using This LinkType
                link.SetLinkType(destinationItem.LinkType);
            }
        }

        /// <summary>
        /// Returns the reference as a MethodReference only when its declaring type is a generic
        /// instance, for example Dictionary&lt;string, int&gt;; otherwise it returns null.
        /// </summary>
        private MethodReference IsGenericTypeMethodReference(object reference)
        {
            if (reference == null)
                return null;

            if (!(reference is MethodReference))
                return null;

            MethodReference mRef = reference as MethodReference;
            if (mRef.DeclaringType.IsGenericInstance)
                return mRef;
            return null;
        }

        /// <summary>
        /// Find Destination Item For The given VECSharpLink
        /// </summary>
        /// <param name="localRef">VECSharpLink</param>
        /// <returns>VECSharpItem Destination Of VECSharpLink</returns>
        private VECSharpItem FindLinkDestinationItem(VECSharpLink localRef)
        {
            // Looks up the object the link's segment refers to.
            if (localRef == null || localRef.Reference == null)
                return null;
            object reference = localRef.Reference.Reference;
            return FindItem(reference);
        }

        /// <summary>
        /// Tries the reference itself first. A generic method instance such as Foo&lt;int&gt;() is
        /// a separate object from its definition, so it falls back to ElementMethod, the method it
        /// was made from.
        /// </summary>
        private VECSharpItem FindItem(object reference, bool findAsGenericMethod = true)
        {
            if (reference == null)
                return null;
            VECSharpItem item = null;
            if (!localItems.TryGetValue(reference, out item))
            {
                if (!findAsGenericMethod)
                    return item;
                // Some Generic Methods Will Not Resolved To Actual MethodDefinition
                // So Resolve It Manually
                GenericInstanceMethod genericMethod = reference as GenericInstanceMethod;
                if (genericMethod != null)
                {
                    localItems.TryGetValue(genericMethod.ElementMethod, out item);
                }
            }
            return item;
        }

        /// <summary>
        /// Runs whether or not the assembly is a .NET library. A base reference with no local item
        /// moves, with all its type items, to UnresolvedBaseTypeLinks.
        /// </summary>
        private void ProcessBaseTypeLinks(bool resolveNetGACLink)
        {
            foreach (var localTypeRef in LocalUnresolvedBaseTypeLinks)
            {
                VECSharpItem ancestorItem = FindAncestorItem(localTypeRef.Key);
                if (ancestorItem == null)
                    UnresolvedBaseTypeLinks.Add(localTypeRef.Key, localTypeRef.Value);
                else
                    CreateAncestorLinkForAllBaseItems(localTypeRef.Key, localTypeRef.Value, ancestorItem);
            }
        }

        private void CreateAncestorLinkForAllBaseItems(TypeReference typeReference, List<VECSharpItem> typeItems, VECSharpItem ancestorItem)
        {
            if (typeReference == null || typeItems == null || typeItems.Count == 0 || ancestorItem == null)
                return;
            foreach (var typeItem in typeItems)
            {
                CreateAncestorLink(typeItem, ancestorItem, typeReference);
            }
        }

        /// <summary>
        /// Looks up the reference object directly. For a generic instance base it resolves to the
        /// open definition and looks that up instead. Other non-local references give null.
        /// </summary>
        private VECSharpItem FindAncestorItem(TypeReference reference)
        {
            if (reference == null)
                return null;
            VECSharpItem item;
            if (!localItems.TryGetValue(reference, out item))
            {
                // By Default GenericInstanceType Will Not Be Resolved, Since Hashcode Is Not Matching
                // So, First Resolve The Generic Instance To Find Proper Item, Else Reference Will Be Always Null
                // Example : MDPermissionsHandler : MonoDevelop.Ide.Extensions.AuthenticationHandler<System.Boolean>
                var ge = reference as GenericInstanceType;
                TypeDefinition typeDef;
                if (ge != null)
                {
                    typeDef = ge.Resolve();
                    if (typeDef == null)
                        return item;
                    localItems.TryGetValue(typeDef, out item);
                }
            }
            return item;
        }

        /// <summary>
        /// The base-type link is registered on both ends, and the ancestor is appended to the type
        /// item's Ancestors.
        /// </summary>
        private void CreateAncestorLink(VECSharpItem typeItem, VECSharpItem ancestorItem, TypeReference linkReference)
        {
            if (typeItem == null || ancestorItem == null || linkReference == null)
                return;
            VECSharpLink link = new VECSharpLink();
            link.Name = linkReference.FullName;
            link.Destination = ancestorItem;
            link.Source = typeItem;
            link.SourceCodeExtractedId = typeItem.SourceCodeExtractedId;
            link.TypeOfLink = VELinkType.CS_BaseType_Reference;
            ancestorItem.AddLink(link);
            typeItem.AddSourceLink(link);
            SetAncestor(link, ancestorItem);
        }

        /// <summary>
        /// link.Source must be a VECSharpItem. The Ancestors list is created on first use and
        /// appended to without checking for repeats.
        /// </summary>
        public static void SetAncestor(VECSharpLink link, VECSharpItem ancestorItem)
        {
            VECSharpItem typeItem = link.Source as VECSharpItem;
            if (typeItem.Ancestors == null)
                typeItem.Ancestors = new List<VECSharpItem>();
            typeItem.Ancestors.Add(ancestorItem);
        }

        /// <summary>
        /// Takes the metadata scope of a type reference, or of the declaring type of a field,
        /// property, event or method reference. It is true when the scope name is in
        /// NetLibraryListHepler.netLibs. As a side effect it sets link.ScopeName to that scope
        /// name, or to the reference's CLR type name when there is no scope or the kind is not one
        /// of those.
        /// </summary>
        private bool IsNetGACLink(VECSharpLink link)
        {
            if (link == null || link.Reference == null)
                return false;
            object reference = link.Reference.Reference;
            IMetadataScope scope = null;
            if (reference is TypeReference)
            {
                TypeReference typeRef = (TypeReference)reference;
                scope = typeRef.Scope;
            }
            else if (reference is FieldReference)
            {
                FieldReference freRef = (FieldReference)reference;
                scope = freRef.DeclaringType.Scope;
            }
            else if (reference is PropertyReference)
            {
                PropertyReference propRef = (PropertyReference)reference;
                scope = propRef.DeclaringType.Scope;
            }
            else if (reference is EventReference)
            {
                EventReference evefRef = (EventReference)reference;
                scope = evefRef.DeclaringType.Scope;
            }
            else if (reference is MethodReference)
            {
                MethodReference methodRef = (MethodReference)reference;
                scope = methodRef.DeclaringType.Scope;
            }
            else
            {
                link.ScopeName = reference.GetType().FullName;
                return false;
            }
            if (scope != null)
            {
                link.ScopeName = scope.Name;
                return NetLibraryListHepler.netLibs.Contains(scope.Name);
            }
            link.ScopeName = reference.GetType().FullName;
            return false;
        }
        #endregion

        #region Miscellaneous
        /// <summary>
        /// Gets the memory count in mb.
        /// </summary>
        /// <returns></returns>
        public long GetMemoryCountInMB()
        {
            // Forces a full collection first so the figure contains less garbage. It reports the
            // whole process working set, not just the managed heap, and integer division rounds
            // down: 157286400 bytes gives 150.
            GC.Collect();
            var process = Process.GetCurrentProcess();
            process.Refresh();
            return process.WorkingSet64 / MEGABYTE;
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="lineHelper">The line helper.</param>
        /// <param name="timeElapsed">The time elapsed.</param>
        /// <param name="beforProcessMemory">The befor process memory.</param>
        /// <param name="memory">The memory.</param>
        /// <returns></returns>
        private string GetMessage(string title, string typeName, CSharpSourceCodeLineHelper lineHelper, TimeSpan timeElapsed, long beforProcessMemory, long memory)
        {
            // Builds a multi-line diagnostic text. The line-helper counts show 0 when no helper is
            // given.
            string typeNameTemplate = "Type Name: {0}";
            string noOfLinesTemplate = "No of Lines: {0}";
            string lineNumberSlotTemplate = "LINENUMBERSLOT: {0}";
            string dictionaryCountTemplate = "DictionaryCount: {0}";
            string timeTemplate = "Time: {0}";
            string memoryTemplate = "Memory: {0}";

            string message = title + Environment.NewLine
                            + string.Format(typeNameTemplate, typeName) + Environment.NewLine
                            + string.Format(noOfLinesTemplate, lineHelper != null ? lineHelper.GetTotalLinesCount() : 0) + Environment.NewLine
                            + string.Format(lineNumberSlotTemplate, lineHelper != null ? lineHelper.GetLineNumberSlot() : 0) + Environment.NewLine
                            + string.Format(dictionaryCountTemplate, lineHelper != null ? lineHelper.GetLineMapperCount() : 0) + Environment.NewLine
                            + string.Format(timeTemplate, timeElapsed.ToString()) + Environment.NewLine
                            + "Before " + string.Format(memoryTemplate, beforProcessMemory) + Environment.NewLine
                            + "After " + string.Format(memoryTemplate, memory) + Environment.NewLine;

            return message;
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="timeElapsed">The time elapsed.</param>
        /// <param name="beforProcessMemory">The befor process memory.</param>
        /// <param name="memory">The memory.</param>
        /// <returns></returns>
        private string GetMessage(string title, string typeName, TimeSpan timeElapsed, long beforProcessMemory, long memory)
        {
            // Shorter variant with time and before/after memory but no line-helper figures.
            string typeNameTemplate = "Type Name: {0}";
            string timeTemplate = "Time: {0}";
            string memoryTemplate = "Memory: {0}";

            string message = title + Environment.NewLine
                            + string.Format(typeNameTemplate, typeName) + Environment.NewLine
                            + string.Format(timeTemplate, timeElapsed.ToString()) + Environment.NewLine
                            + "Before " + string.Format(memoryTemplate, beforProcessMemory) + Environment.NewLine
                            + "After " + string.Format(memoryTemplate, memory) + Environment.NewLine;

            return message;
        }

        private string GetMessage(string title, string typeName, TimeSpan timeElapsed)
        {
            // Shortest variant; unlike the other two, it ends without a trailing newline.
            string typeNameTemplate = "Type Name: {0}";
            string timeTemplate = "Time: {0}";

            string message = title + Environment.NewLine
                            + string.Format(typeNameTemplate, typeName) + Environment.NewLine
                            + string.Format(timeTemplate, timeElapsed.ToString());

            return message;
        }
        /// <summary>
        /// Immutable key, type name and display text of one non-string .resources entry, written as
        /// an OtherEntry element.
        /// </summary>
        internal class SerializedObjectRepresentation
        {
            public SerializedObjectRepresentation(string key, string type, string value)
            {
                this.Key = key;
                this.Type = type;
                this.Value = value;
            }

            public string Key { get; private set; }
            public string Type { get; private set; }

            public string Value { get; private set; }
        }

        #endregion

        #region FileInfo LogRelated
        /// <summary>
        /// Set once by SetDateFolderName and kept for later calls. The format has minute
        /// resolution, so runs started in the same minute share a name.
        /// </summary>
        string DateFolder { get; set; }

        internal void SetDateFolderName()
        {
            if (string.IsNullOrEmpty(DateFolder))
                DateFolder = DateTime.Now.ToString("yyyyMMdd_HHmm");
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars lists with '_'; on Windows,
        /// "a:b" becomes "a_b".
        /// </summary>
        internal string GetValidFileName(string filename)
        {
            foreach (char invalid in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(invalid, '_');
            }
            return filename;
        }

        /// <summary>
        /// Creates the directory if needed, then appends the content as one line while holding the
        /// shared file lock, so concurrent writers do not interleave. A failure is passed to
        /// WriteLog instead of being thrown.
        /// </summary>
        internal void WriteContentToFile(string fileContent, string filepath)
        {
            try
            {
                string dirPath = Path.GetDirectoryName(filepath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                lock (fileWriteLocker)
                {
                    using (StreamWriter sw = File.AppendText(filepath))
                    {
                        sw.WriteLine(fileContent);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = Environment.NewLine + "For File: " + filepath + Environment.NewLine + "FileContent: " + fileContent;
                WriteLog("WriteContentToFile Failed", message, System.Diagnostics.TraceLevel.Warning, ex);
            }
        }

        internal void WriteTypeTextOutputDetails(VECSharpItem item, string sourceCode, VETextOutput textOutput)
        {
        }

        /// <summary>
        /// Receives the item already registered and the one that was rejected, from
        /// AddToLocalItems, AddToLocalVariable and AddToLocalParents.
        /// </summary>
        internal void WriteToItemFile(VECSharpItem foundItem, VECSharpItem item, bool isVariableItem, bool isParentCollection = false)
        {
        }

        /// <summary>
        /// Lays out the details of the registered item and then of the rejected item, separated by
        /// dashed rules.
        /// </summary>
        private static StringBuilder GetItemParentTemplateEx(VECSharpItem foundItem, VECSharpItem item)
        {
            
            StringBuilder sb = new StringBuilder(10);
            sb.AppendLine("Found Item");
            sb.AppendLine("------------------------");
            GetItemDetailTemplate(foundItem, sb);
            sb.AppendLine("------------------------------------------------------------------------");
            sb.AppendLine("New  Item");
            sb.AppendLine("------------------------");
            GetItemDetailTemplate(item, sb);
            sb.AppendLine("---------------------------------------------------------------------------------------------------------------------------");
            return sb;
        }

        /// <summary>
        /// Writes name, full name and type, then the same three fields for the parent when there is
        /// one.
        /// </summary>
        private static void GetItemDetailTemplate(VECSharpItem item, StringBuilder sb)
        {
            sb.AppendLine("Item Name:" + item.Name);
            sb.AppendLine("Item FullName:" + item.FullName);
            sb.AppendLine("Item Type:" + item.Type.ToString());
            if (item.Parent != null)
            {
                sb.AppendLine("Parent Name:" + item.Parent.Name);
                sb.AppendLine("Parent FullName:" + item.Parent.FullName);
                sb.AppendLine("Parent Type:" + item.Parent.Type.ToString());
            }
        }

        /// <summary>
        /// One line each for the found and new items, with "-" for the parent name and full name
        /// when an item has no parent.
        /// </summary>
        private static StringBuilder GetItemParentTemplate(VECSharpItem foundItem, VECSharpItem item)
        {
            string itemTemplate = "Item :- Name:|{0} || FullName:|{1} || Parent:|{2} || FullName:|{3}";
            StringBuilder sb = new StringBuilder(10);
            if (foundItem.Parent != null)
                sb.AppendLine("Found " + string.Format(itemTemplate, foundItem.Name, foundItem.FullName, foundItem.Parent.Name, foundItem.Parent.FullName));
            else
                sb.AppendLine("Found " + string.Format(itemTemplate, foundItem.Name, foundItem.FullName, "-", "-"));

            if (item.Parent != null)
                sb.AppendLine("New  " + string.Format(itemTemplate, item.Name, item.FullName, item.Parent.Name, item.Parent.FullName));
            else
                sb.AppendLine("New  " + string.Format(itemTemplate, item.Name, item.FullName, "-", "-"));
            sb.AppendLine("=====================================================================================");
            return sb;
        }
        #endregion
    }
}
