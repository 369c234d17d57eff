/*
 * Represents one reference found while parsing PowerBuilder source. Each link carries its position
 * in the text, the item it starts from and what is known about its target, and it can be
 * serialized with protobuf-net. Static factories build links from ANTLR tokens or rule results
 * during parsing, copy an existing link onto a new token span, or connect two items with a fixed
 * link kind. GetLinkType turns a pair of item kinds into a link kind in two steps: the source kind
 * picks a private helper, and that helper maps the destination kind. Most factories set only some
 * of the fields, so what a caller can rely on depends on which factory made the link.
 */
#region using

using System;
using System.Collections.Generic;

using ProtoBuf;

using Antlr.Runtime;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

#endregion using

namespace Talmerex.VisualExpert.ParserV2.Model
{
	/// <summary>
	/// The Serializable and ProtoContract attributes allow both binary and protobuf-net
	/// serialization. Only members tagged with ProtoMember take part in the protobuf form.
	/// </summary>
	[Serializable()]
	[ProtoContract]
	public class VEPowerBuilderLink : VEParserLinkBase
	{
		#region Data Members

		/// <summary>
		/// Protobuf field numbers 2 to 11 identify these members in serialized data, so renumbering
		/// or reusing one breaks reading of data written earlier. LinkID is copied from another
		/// link by some factories, built from parent and rule text by one, and cleared to null by
		/// the factories that attach a destination item.
		/// </summary>
		[ProtoMember(2)]
		public string LinkID { get; set; }

		/// <summary>
		/// Set by the caller or copied from another link. The factories that attach a destination
		/// item reset it to that item's Type.
		/// </summary>
		[ProtoMember(3)]
		public VEItemType DestinationType { get; set; }

		/// <summary>
		/// In this class, only the two DataWindow dynamic factories set this to true; every other
		/// factory leaves it false.
		/// </summary>
		[ProtoMember(4)]
		public bool IsResolved { get; set; }

		/// <summary>
		/// No factory here sets or copies IsGlobal, IsArraySetup or IsDWColumnLinkGenerated, so
		/// links made or cloned here start with all three false.
		/// </summary>
		[ProtoMember(5)]
		public bool IsGlobal { get; set; }

		[ProtoMember(6)]
		public bool IsArraySetup { get; set; }

		[ProtoMember(7)]
		public bool IsDWColumnLinkGenerated { get; set; }

		/// <summary>
		/// Nullable, so a null value is distinct from a decided false. No factory here sets it.
		/// </summary>
		[ProtoMember(8)]
		public bool? IsArray { get; set; }

		/// <summary>
		/// AsReference makes protobuf-net write a shared instance once and restore the same object
		/// on read, so a link reachable from several places is not duplicated. No factory here
		/// fills or copies this list.
		/// </summary>
		[ProtoMember(9, AsReference = true)]
		public List<VEPowerBuilderLink> Parameters { get; set; }

		/// <summary>
		/// Also tracked by reference, so links that shared one expression object still share it
		/// after deserialization.
		/// </summary>
		[ProtoMember(10, AsReference = true)]
		public VEExpressionInfo ExpressionInfo { get; set; }

		/// <summary>
		/// Not set or copied by any factory in this class.
		/// </summary>
		[ProtoMember(11)]
		public string NamedParameter { get; set; }

		#endregion Data Members

		/// <summary>
		/// Every factory below starts from this constructor. It leaves all members at their
		/// defaults, so Parameters is null until a caller assigns a list.
		/// </summary>
		public VEPowerBuilderLink()
		{
		}

		/// <summary>
		/// Builds a separate item of type Virtual named after this link. The item is neither
		/// attached to this link nor added anywhere, so the caller must store it.
		/// </summary>
		public VEPowerBuilderItem VirtualItem()
		{
			VEPowerBuilderItem result = new VEPowerBuilderItem();
			result.Name = Name;
			result.Type = VEItemType.Virtual;
			// The extracted id is fixed at -1 rather than copied from the link's
			// SourceCodeExtractedId.
			result.SourceCodeExtractedId = -1;
			// Children are keyed ignoring case, so names differing only in letter case share one
			// entry. Both collections start empty so callers can add to them at once.
			result.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
			result.Links = new List<VEParserLinkBase>();

			return result;
		}

		/// <summary>
		/// Grows the link to end at the stop token. The token text is appended to Name with nothing
		/// between, and EndIndex moves to the token's last character. StartIndex, LineNumber and
		/// CharPositionInLine keep the values of the first token. Example: Name "dw_1" extended by
		/// a token ".Retrieve" becomes "dw_1.Retrieve". Text of any tokens between the old end and
		/// stop is not added to Name.
		/// </summary>
		public void ExtendLinkTo(IToken stop)
		{
			Name = Name + stop.Text;
			EndIndex = stop.StopIndex;
		}

		/// <summary>
		/// Re-targets an existing link onto one token. Extracted id, LinkID, Source and
		/// DestinationType come from sourceLink, while Name and every position field come from the
		/// token. Destination, TypeOfLink, the flags and Parameters are not carried over.
		/// </summary>
		public static VEPowerBuilderLink New(VEPowerBuilderLink sourceLink, IToken token)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceLink.SourceCodeExtractedId;
			link.Name = token.Text;
			link.LinkID = sourceLink.LinkID;
			link.Source = sourceLink.Source;
			link.DestinationType = sourceLink.DestinationType;
			link.StartIndex = token.StartIndex;
			link.EndIndex = token.StopIndex;
			link.LineNumber = token.Line;
			link.CharPositionInLine = token.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Builds a link covering the text matched by a parser rule. Name is the rule's text read
		/// from the token stream, and the span runs from the Start token's first character to the
		/// Stop token's last. Line and column come from the Start token, and LinkID stays null.
		/// </summary>
		public static VEPowerBuilderLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, ParserRuleReturnScope<IToken> ruleResult, ITokenStream input)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceCodeId;
			link.Name = ruleResult.Text(input);
			link.Source = source;
			link.DestinationType = destinationType;

			if (ruleResult != null)
			{
				link.StartIndex = ruleResult.Start.StartIndex;
				link.EndIndex = ruleResult.Stop.StopIndex;
				link.LineNumber = ruleResult.Start.Line;
				link.CharPositionInLine = ruleResult.Start.CharPositionInLine;
			}

			return link;
		}

		/// <summary>
		/// Works like the rule-result overload, but also builds a LinkID from the enclosing rule's
		/// text, a bar and this rule's text. This gives the same name different IDs inside
		/// different enclosing expressions. Example: parent text "a.b" and rule text "b" give
		/// LinkID "a.b|b" and Name "b". Position comes from the inner rule only.
		/// </summary>
		public static VEPowerBuilderLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, ParserRuleReturnScope<IToken> parentRuleResult, ParserRuleReturnScope<IToken> ruleResult, ITokenStream input)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			string text = ruleResult.Text(input);
			link.SourceCodeExtractedId = sourceCodeId;
			link.LinkID = parentRuleResult.Text(input) + "|" + text;
			link.Name = text;
			link.Source = source;
			link.DestinationType = destinationType;
			link.StartIndex = ruleResult.Start.StartIndex;
			link.EndIndex = ruleResult.Stop.StopIndex;
			link.LineNumber = ruleResult.Start.Line;
			link.CharPositionInLine = ruleResult.Start.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Single-token form of the rule-result factory: Name and position come from the token, and
		/// LinkID stays null.
		/// </summary>
		public static VEPowerBuilderLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, IToken token)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceCodeId;
			link.Name = token.Text;
			link.Source = source;
			link.DestinationType = destinationType;
			link.StartIndex = token.StartIndex;
			link.EndIndex = token.StopIndex;
			link.LineNumber = token.Line;
			link.CharPositionInLine = token.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// The span runs from start to stop, but Name joins only those two tokens' texts. Tokens
		/// between them are covered by StartIndex and EndIndex yet left out of Name. Identity
		/// fields are copied from sourceLink, as in the one-token overload.
		/// </summary>
		public static VEPowerBuilderLink New(VEPowerBuilderLink sourceLink, IToken start, IToken stop)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceLink.SourceCodeExtractedId;
			link.Name =  start.Text + stop.Text;
			link.LinkID = sourceLink.LinkID;
			link.Source = sourceLink.Source;
			link.DestinationType = sourceLink.DestinationType;

			link.StartIndex = start.StartIndex;
			link.EndIndex = stop.StopIndex;
			link.LineNumber = start.Line;
			link.CharPositionInLine = start.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Positions the link at the item itself rather than at a token and names it with the given
		/// text. The result is typed as the base class, and DestinationType, Destination and LinkID
		/// are not set.
		/// </summary>
		public static VEParserLinkBase New(int SourceCodeId, VEParserItemBase item, string text)
		{
			VEParserLinkBase link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = SourceCodeId;
			link.Name = text;
			link.Source = item;
			link.StartIndex = item.StartIndex;
			link.EndIndex = item.EndIndex;
			link.LineNumber = item.LineNumber;
			link.CharPositionInLine = item.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Connects two items, naming the link after the destination and taking extracted id and
		/// position from the parsed link item. This overload and the next have the same body; the
		/// compiler picks this one when both items are statically VEPowerBuilderItem. TypeOfLink
		/// and DestinationType are not set here.
		/// </summary>
		public static VEParserLinkBase New(VEPowerBuilderLink item, VEPowerBuilderItem destinationItem, VEPowerBuilderItem sourceItem)
		{
			VEParserLinkBase link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = item.SourceCodeExtractedId;
			link.Name = destinationItem.Name;
			link.Source = sourceItem;
			link.Destination = destinationItem;
			link.StartIndex = item.StartIndex;
			link.EndIndex = item.EndIndex;
			link.LineNumber = item.LineNumber;
			link.CharPositionInLine = item.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// General form for any item types, with the same behavior as the overload above.
		/// </summary>
		public static VEParserLinkBase New(VEPowerBuilderLink item, VEParserItemBase destinationItem, VEParserItemBase sourceItem)
		{
			VEParserLinkBase link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = item.SourceCodeExtractedId;
			link.Name = destinationItem.Name;
			link.Source = sourceItem;
			link.Destination = destinationItem;
			link.StartIndex = item.StartIndex;
			link.EndIndex = item.EndIndex;
			link.LineNumber = item.LineNumber;
			link.CharPositionInLine = item.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Copies a parsed link's name, source and position, points it at the given destination and
		/// applies an explicit link kind. LinkID, DestinationType and the flags are not copied from
		/// sourecLink.
		/// </summary>
		public static VEParserLinkBase New(VEPowerBuilderLink sourecLink, VEParserItemBase destinationItem, VELinkType linkType)
		{
			VEParserLinkBase link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourecLink.SourceCodeExtractedId;
			link.Name = sourecLink.Name;
			link.Source = sourecLink.Source;
			link.Destination = destinationItem;
			link.StartIndex = sourecLink.StartIndex;
			link.EndIndex = sourecLink.EndIndex;
			link.LineNumber = sourecLink.LineNumber;
			link.CharPositionInLine = sourecLink.CharPositionInLine;
			link.TypeOfLink = linkType;

			return link;
		}

		/// <summary>
		/// Creates an already resolved PBDWDynamicProperty link from source to destination. It is
		/// named after the destination and placed at the source item's span and line.
		/// CharPositionInLine is not assigned here, unlike the other position fields.
		/// </summary>
		public static VEPowerBuilderLink CreateDataWindowDynamicPropertyLink(VEPowerBuilderItem source, VEPowerBuilderItem destination)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = destination.Name;
			link.LinkID = null;
			link.Source = source;
			link.DestinationType = destination.Type;
			link.Destination = destination;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBDWDynamicProperty;
			link.IsResolved = true;
			
			link.StartIndex = source.StartIndex;
			link.EndIndex = source.EndIndex;
			link.LineNumber = source.LineNumber;

			return link;
		}

		/// <summary>
		/// Unlike the other factories, this changes and returns the link it is given instead of a
		/// new one. Every holder of that link therefore sees the new destination, kind and resolved
		/// state. LinkID is cleared, while Name and position keep their parsed values.
		/// </summary>
		public static VEPowerBuilderLink CreateDataWindowDynamicReferenceLink(VEPowerBuilderLink link, VEParserItemBase destination)
		{
			link.LinkID = null;
			link.DestinationType = destination.Type;
			link.Destination = destination;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBDWDynamicReference;
			link.IsResolved = true;

			return link;
		}

		/// <summary>
		/// Uses link kind PBDWReference and fills Destination. No position is set, and IsResolved
		/// stays false.
		/// </summary>
		public static VEPowerBuilderLink CreateDataTypeLink(VEPowerBuilderItem source, VEPowerBuilderItem destination)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = destination.Name;
			link.LinkID = null;
			link.Source = source;
			link.DestinationType = destination.Type;
			link.Destination = destination;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBDWReference;

			return link;
		}

		/// <summary>
		/// Same shape as CreateDataTypeLink but with kind PBAncestor. No position is set, and
		/// IsResolved stays false.
		/// </summary>
		public static VEPowerBuilderLink CreateAncestorLink(VEPowerBuilderItem source, VEPowerBuilderItem destination)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = destination.Name;
			link.LinkID = null;
			link.Source = source;
			link.DestinationType = destination.Type;
			link.Destination = destination;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBAncestor;

			return link;
		}

		/// <summary>
		/// Returns a VEDependantLink rather than a VEPowerBuilderLink. Its Name and LinkID are both
		/// the item's name, and no Destination or position is set.
		/// </summary>
		public static VEDependantLink CreateOverriddenLink(VEParserItemBase source)
		{
			VEDependantLink link = new VEDependantLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = source.Name;
			link.LinkID = source.Name;
			link.Source = source;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBOverriddenLink;

			return link;
		}

		/// <summary>
		/// Maps a pair of item kinds to a link kind. Each helper knows the same twelve destination
		/// kinds and returns its own ...ToUnKnown value for any other. Source kinds outside the
		/// twelve listed here go to UnknownTo. Example: a Table source and Column destination pass
		/// through TableTo and give TableToColumn.
		/// </summary>
		public static VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
		{
			switch (Source.Type)
			{
				case VEItemType.Virtual:
					return VirtualTo(Destination.Type);
				case VEItemType.Application:
					return ApplicationTo(Destination.Type);
				case VEItemType.File:
					return FileTo(Destination.Type);
				case VEItemType.Method:
					return MethodTo(Destination.Type);
				// PBPbl items map to the Dll-named link kinds, both here and in every helper's
				// destination cases.
				case VEItemType.PBPbl:
					return DllTo(Destination.Type);
				case VEItemType.Server:
					return ServerTo(Destination.Type);
				case VEItemType.Database:
					return DatabaseTo(Destination.Type);
				case VEItemType.Schema:
					return SchemaTo(Destination.Type);
				case VEItemType.Table:
					return TableTo(Destination.Type);
				case VEItemType.Column:
					return ColumnTo(Destination.Type);
				case VEItemType.View:
					return ViewTo(Destination.Type);
				case VEItemType.StoredProcedure:
					return StoredProcedureTo(Destination.Type);
			}

			return UnknownTo(Destination.Type);
		}

		/// <summary>
		/// Handles any source kind that GetLinkType does not list. When the destination is unlisted
		/// too, the result is CodeRule rather than an Unknown-to-Unknown value.
		/// </summary>
		private static VELinkType UnknownTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.UnknownToVirtual;
					case VEItemType.Application:
						return VELinkType.UnknownToApplication;
					case VEItemType.File:
						return VELinkType.UnknownToFile;
					case VEItemType.Method:
						return VELinkType.UnknownToMethod;
					case VEItemType.PBPbl:
						return VELinkType.UnknownToDll;
					case VEItemType.Server:
						return VELinkType.UnknownToServer;
					case VEItemType.Database:
						return VELinkType.UnknownToDatabase;
					case VEItemType.Schema:
						return VELinkType.UnknownToSchema;
					case VEItemType.Table:
						return VELinkType.UnknownToTable;
					case VEItemType.Column:
						return VELinkType.UnknownToColumn;
					case VEItemType.View:
						return VELinkType.UnknownToView;
					case VEItemType.StoredProcedure:
						return VELinkType.UnknownToStoredProcedure;
				}

				return VELinkType.CodeRule;
		}

		/// <summary>
		/// This helper and the ones below follow one pattern: one case per destination kind, and a
		/// ...ToUnKnown result for any other kind.
		/// </summary>
		private static VELinkType VirtualTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.VirtualToVirtual;
					case VEItemType.Application:
						return VELinkType.VirtualToApplication;
					case VEItemType.File:
						return VELinkType.VirtualToFile;
					case VEItemType.Method:
						return VELinkType.VirtualToMethod;
					case VEItemType.PBPbl:
						return VELinkType.VirtualToDll;
					case VEItemType.Server:
						return VELinkType.VirtualToServer;
					case VEItemType.Database:
						return VELinkType.VirtualToDatabase;
					case VEItemType.Schema:
						return VELinkType.VirtualToSchema;
					case VEItemType.Table:
						return VELinkType.VirtualToTable;
					case VEItemType.Column:
						return VELinkType.VirtualToColumn;
					case VEItemType.View:
						return VELinkType.VirtualToView;
					case VEItemType.StoredProcedure:
						return VELinkType.VirtualToStoredProcedure;
				}

				return VELinkType.VirtualToUnKnown;
		}

		private static VELinkType StoredProcedureTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.StoredProcedureToVirtual;
					case VEItemType.Application:
						return VELinkType.StoredProcedureToApplication;
					case VEItemType.File:
						return VELinkType.StoredProcedureToFile;
					case VEItemType.Method:
						return VELinkType.StoredProcedureToMethod;
					case VEItemType.PBPbl:
						return VELinkType.StoredProcedureToDll;
					case VEItemType.Server:
						return VELinkType.StoredProcedureToServer;
					case VEItemType.Database:
						return VELinkType.StoredProcedureToDatabase;
					case VEItemType.Schema:
						return VELinkType.StoredProcedureToSchema;
					case VEItemType.Table:
						return VELinkType.StoredProcedureToTable;
					case VEItemType.Column:
						return VELinkType.StoredProcedureToColumn;
					case VEItemType.View:
						return VELinkType.StoredProcedureToView;
					case VEItemType.StoredProcedure:
						return VELinkType.StoredProcedureToStoredProcedure;
				}

				return VELinkType.StoredProcedureToUnKnown;
		}

		private static VELinkType ViewTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.ViewToVirtual;
					case VEItemType.Application:
						return VELinkType.ViewToApplication;
					case VEItemType.File:
						return VELinkType.ViewToFile;
					case VEItemType.Method:
						return VELinkType.ViewToMethod;
					case VEItemType.PBPbl:
						return VELinkType.ViewToDll;
					case VEItemType.Server:
						return VELinkType.ViewToServer;
					case VEItemType.Database:
						return VELinkType.ViewToDatabase;
					case VEItemType.Schema:
						return VELinkType.ViewToSchema;
					case VEItemType.Table:
						return VELinkType.ViewToTable;
					case VEItemType.Column:
						return VELinkType.ViewToColumn;
					case VEItemType.View:
						return VELinkType.ViewToView;
					case VEItemType.StoredProcedure:
						return VELinkType.ViewToStoredProcedure;
				}

				return VELinkType.ViewToUnKnown;
		}

		private static VELinkType ColumnTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.ColumnToVirtual;
					case VEItemType.Application:
						return VELinkType.ColumnToApplication;
					case VEItemType.File:
						return VELinkType.ColumnToFile;
					case VEItemType.Method:
						return VELinkType.ColumnToMethod;
					case VEItemType.PBPbl:
						return VELinkType.ColumnToDll;
					case VEItemType.Server:
						return VELinkType.ColumnToServer;
					case VEItemType.Database:
						return VELinkType.ColumnToDatabase;
					case VEItemType.Schema:
						return VELinkType.ColumnToSchema;
					case VEItemType.Table:
						return VELinkType.ColumnToTable;
					case VEItemType.Column:
						return VELinkType.ColumnToColumn;
					case VEItemType.View:
						return VELinkType.ColumnToView;
					case VEItemType.StoredProcedure:
						return VELinkType.ColumnToStoredProcedure;
				}

				return VELinkType.ColumnToUnKnown;
		}

		private static VELinkType TableTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.TableToVirtual;
					case VEItemType.Application:
						return VELinkType.TableToApplication;
					case VEItemType.File:
						return VELinkType.TableToFile;
					case VEItemType.Method:
						return VELinkType.TableToMethod;
					case VEItemType.PBPbl:
						return VELinkType.TableToDll;
					case VEItemType.Server:
						return VELinkType.TableToServer;
					case VEItemType.Database:
						return VELinkType.TableToDatabase;
					case VEItemType.Schema:
						return VELinkType.TableToSchema;
					case VEItemType.Table:
						return VELinkType.TableToTable;
					case VEItemType.Column:
						return VELinkType.TableToColumn;
					case VEItemType.View:
						return VELinkType.TableToView;
					case VEItemType.StoredProcedure:
						return VELinkType.TableToStoredProcedure;
				}

				return VELinkType.TableToUnKnown;
		}

		private static VELinkType SchemaTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.SchemaToVirtual;
					case VEItemType.Application:
						return VELinkType.SchemaToApplication;
					case VEItemType.File:
						return VELinkType.SchemaToFile;
					case VEItemType.Method:
						return VELinkType.SchemaToMethod;
					case VEItemType.PBPbl:
						return VELinkType.SchemaToDll;
					case VEItemType.Server:
						return VELinkType.SchemaToServer;
					case VEItemType.Database:
						return VELinkType.SchemaToDatabase;
					case VEItemType.Schema:
						return VELinkType.SchemaToSchema;
					case VEItemType.Table:
						return VELinkType.SchemaToTable;
					case VEItemType.Column:
						return VELinkType.SchemaToColumn;
					case VEItemType.View:
						return VELinkType.SchemaToView;
					case VEItemType.StoredProcedure:
						return VELinkType.SchemaToStoredProcedure;
				}

				return VELinkType.SchemaToUnKnown;
		}

		private static VELinkType DatabaseTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.DatabaseToVirtual;
					case VEItemType.Application:
						return VELinkType.DatabaseToApplication;
					case VEItemType.File:
						return VELinkType.DatabaseToFile;
					case VEItemType.Method:
						return VELinkType.DatabaseToMethod;
					case VEItemType.PBPbl:
						return VELinkType.DatabaseToDll;
					case VEItemType.Server:
						return VELinkType.DatabaseToServer;
					case VEItemType.Database:
						return VELinkType.DatabaseToDatabase;
					case VEItemType.Schema:
						return VELinkType.DatabaseToSchema;
					case VEItemType.Table:
						return VELinkType.DatabaseToTable;
					case VEItemType.Column:
						return VELinkType.DatabaseToColumn;
					case VEItemType.View:
						return VELinkType.DatabaseToView;
					case VEItemType.StoredProcedure:
						return VELinkType.DatabaseToStoredProcedure;
				}

				return VELinkType.DatabaseToUnKnown;
		}

		private static VELinkType ServerTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.ServerToVirtual;
					case VEItemType.Application:
						return VELinkType.ServerToApplication;
					case VEItemType.File:
						return VELinkType.ServerToFile;
					case VEItemType.Method:
						return VELinkType.ServerToMethod;
					case VEItemType.PBPbl:
						return VELinkType.ServerToDll;
					case VEItemType.Server:
						return VELinkType.ServerToServer;
					case VEItemType.Database:
						return VELinkType.ServerToDatabase;
					case VEItemType.Schema:
						return VELinkType.ServerToSchema;
					case VEItemType.Table:
						return VELinkType.ServerToTable;
					case VEItemType.Column:
						return VELinkType.ServerToColumn;
					case VEItemType.View:
						return VELinkType.ServerToView;
					case VEItemType.StoredProcedure:
						return VELinkType.ServerToStoredProcedure;
				}

				return VELinkType.ServerToUnKnown;
		}

		private static VELinkType DllTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.DllToVirtual;
					case VEItemType.Application:
						return VELinkType.DllToApplication;
					case VEItemType.File:
						return VELinkType.DllToFile;
					case VEItemType.Method:
						return VELinkType.DllToMethod;
					case VEItemType.PBPbl:
						return VELinkType.DllToDll;
					case VEItemType.Server:
						return VELinkType.DllToServer;
					case VEItemType.Database:
						return VELinkType.DllToDatabase;
					case VEItemType.Schema:
						return VELinkType.DllToSchema;
					case VEItemType.Table:
						return VELinkType.DllToTable;
					case VEItemType.Column:
						return VELinkType.DllToColumn;
					case VEItemType.View:
						return VELinkType.DllToView;
					case VEItemType.StoredProcedure:
						return VELinkType.DllToStoredProcedure;
				}

				return VELinkType.DllToUnKnown;
		}

		private static VELinkType MethodTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.MethodToVirtual;
					case VEItemType.Application:
						return VELinkType.MethodToApplication;
					case VEItemType.File:
						return VELinkType.MethodToFile;
					case VEItemType.Method:
						// The only same-kind case that breaks the naming pattern: Method to Method
						// yields Method_Reference, not a MethodToMethod value.
						return VELinkType.Method_Reference;
					case VEItemType.PBPbl:
						return VELinkType.MethodToDll;
					case VEItemType.Server:
						return VELinkType.MethodToServer;
					case VEItemType.Database:
						return VELinkType.MethodToDatabase;
					case VEItemType.Schema:
						return VELinkType.MethodToSchema;
					case VEItemType.Table:
						return VELinkType.MethodToTable;
					case VEItemType.Column:
						return VELinkType.MethodToColumn;
					case VEItemType.View:
						return VELinkType.MethodToView;
					case VEItemType.StoredProcedure:
						return VELinkType.MethodToStoredProcedure;
				}

				return VELinkType.MethodToUnKnown;
		}

		private static VELinkType FileTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.FileToVirtual;
					case VEItemType.Application:
						return VELinkType.FileToApplication;
					case VEItemType.File:
						return VELinkType.FileToFile;
					case VEItemType.Method:
						return VELinkType.FileToMethod;
					case VEItemType.PBPbl:
						return VELinkType.FileToDll;
					case VEItemType.Server:
						return VELinkType.FileToServer;
					case VEItemType.Database:
						return VELinkType.FileToDatabase;
					case VEItemType.Schema:
						return VELinkType.FileToSchema;
					case VEItemType.Table:
						return VELinkType.FileToTable;
					case VEItemType.Column:
						return VELinkType.FileToColumn;
					case VEItemType.View:
						return VELinkType.FileToView;
					case VEItemType.StoredProcedure:
						return VELinkType.FileToStoredProcedure;
				}

				return VELinkType.FileToUnKnown;
		}

		private static VELinkType ApplicationTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.ApplicationToVirtual;
					case VEItemType.Application:
						return VELinkType.ApplicationToApplication;
					case VEItemType.File:
						return VELinkType.ApplicationToFile;
					case VEItemType.Method:
						return VELinkType.ApplicationToMethod;
					case VEItemType.PBPbl:
						return VELinkType.ApplicationToDll;
					case VEItemType.Server:
						return VELinkType.ApplicationToServer;
					case VEItemType.Database:
						return VELinkType.ApplicationToDatabase;
					case VEItemType.Schema:
						return VELinkType.ApplicationToSchema;
					case VEItemType.Table:
						return VELinkType.ApplicationToTable;
					case VEItemType.Column:
						return VELinkType.ApplicationToColumn;
					case VEItemType.View:
						return VELinkType.ApplicationToView;
					case VEItemType.StoredProcedure:
						return VELinkType.ApplicationToStoredProcedure;
				}

				return VELinkType.ApplicationToUnKnown;
		}

		/// <summary>
		/// Copies identity, endpoints, link kind and position into a new instance. Source and
		/// Destination are the same item objects as in the original. Unlike ShallowClone, this does
		/// not copy DestinationType, so the copy keeps the default value.
		/// </summary>
		public static VEPowerBuilderLink New(VEPowerBuilderLink source)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = source.Name;
			link.LinkID = source.LinkID;
			link.Source = source.Source;
			link.Destination = source.Destination;
			link.TypeOfLink = source.TypeOfLink;
			link.StartIndex = source.StartIndex;
			link.EndIndex = source.EndIndex;
			link.LineNumber = source.LineNumber;
			link.CharPositionInLine = source.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Returns null when there is no source item. The menu name becomes both Name and LinkID,
		/// and the kind is PBDataType.
		/// </summary>
		public static VEPowerBuilderLink CreateMenuNameLink(VEPowerBuilderItem sourceItem, VEPowerBuilderItem destinationItem, string menuName)
		{
			if (sourceItem == null)
				return null;

			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceItem.SourceCodeExtractedId;
			link.Name = menuName;
			link.LinkID = menuName;
			link.Source = sourceItem;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.PBDataType;
			// destinationItem supplies only the position and is not stored as Destination, so it
			// must be non-null whenever sourceItem is.
			link.StartIndex = destinationItem.StartIndex;
			link.EndIndex = destinationItem.EndIndex;
			link.LineNumber = destinationItem.LineNumber;
			link.CharPositionInLine = destinationItem.CharPositionInLine;

			return link;
		}

		/// <summary>
		/// Gets a new VEPowerBuilderLink instance without Parameters.
		/// </summary>
		public static VEPowerBuilderLink ShallowClone(VEPowerBuilderLink source)
		{
			// Besides Parameters, the flags, IsArray, ExpressionInfo and NamedParameter are also
			// not copied. Source and Destination are shared with the original. DestinationType is
			// copied, which New(VEPowerBuilderLink) does not do.
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = source.Name;
			link.LinkID = source.LinkID;
			link.Source = source.Source;
			link.Destination = source.Destination;
			link.TypeOfLink = source.TypeOfLink;
			link.DestinationType = source.DestinationType;
			link.StartIndex = source.StartIndex;
			link.EndIndex = source.EndIndex;
			link.LineNumber = source.LineNumber;
			link.CharPositionInLine = source.CharPositionInLine;

			return link;
		}
	}
}
