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
	/// A link found while parsing PowerBuilder code. It records where in the source the reference
	/// sits, what it points to and which relationship it is. Serialized both by the runtime's
	/// [Serializable] and by protobuf-net. Member tag 1 is not used in this class.
	/// </summary>
	[Serializable()]
	[ProtoContract]
	public class VEPowerBuilderLink : VEParserLinkBase
	{
		#region Data Members

		/// <summary>
		/// The protobuf tag numbers below identify the fields in stored data. Changing or reusing a
		/// number makes previously written data read into the wrong member.
		/// </summary>
		[ProtoMember(2)]
		public string LinkID { get; set; }

		[ProtoMember(3)]
		public VEItemType DestinationType { get; set; }

		[ProtoMember(4)]
		public bool IsResolved { get; set; }

		[ProtoMember(5)]
		public bool IsGlobal { get; set; }

		[ProtoMember(6)]
		public bool IsArraySetup { get; set; }

		[ProtoMember(7)]
		public bool IsDWColumnLinkGenerated { get; set; }

		/// <summary>
		/// Nullable, so "not yet determined" stays distinct from false.
		/// </summary>
		[ProtoMember(8)]
		public bool? IsArray { get; set; }

		/// <summary>
		/// AsReference keeps object identity through protobuf-net, so a parameter link shared in
		/// several places comes back as one instance.
		/// </summary>
		[ProtoMember(9, AsReference = true)]
		public List<VEPowerBuilderLink> Parameters { get; set; }

		/// <summary>
		/// Serialized by reference for the same reason as Parameters.
		/// </summary>
		[ProtoMember(10, AsReference = true)]
		public VEExpressionInfo ExpressionInfo { get; set; }

		[ProtoMember(11)]
		public string NamedParameter { get; set; }

		#endregion Data Members

		public VEPowerBuilderLink()
		{
		}

		public VEPowerBuilderItem VirtualItem()
		{
			VEPowerBuilderItem result = new VEPowerBuilderItem();
			result.Name = Name;
			result.Type = VEItemType.Virtual;
			result.SourceCodeExtractedId = -1;
			result.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
			result.Links = new List<VEParserLinkBase>();

			return result;
		}

		/// <summary>
		/// Widens the link so its text and span reach the given token. Name has the token text
		/// appended directly, with no separator. StartIndex is left as it was, so only the end
		/// moves.
		/// </summary>
		public void ExtendLinkTo(IToken stop)
		{
			Name = Name + stop.Text;
			EndIndex = stop.StopIndex;
		}

		/// <summary>
		/// Re-points an existing link at a single token. LinkID, Source, DestinationType and
		/// SourceCodeExtractedId are carried over, while the name and position come from the token.
		/// Destination, TypeOfLink and the flags are not copied.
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
		/// Names the link after the text the rule matched in the input stream, and takes the
		/// position from the rule's start and stop tokens. The span runs from Start.StartIndex to
		/// Stop.StopIndex, inclusive as in ANTLR. LinkID is left unset.
		/// </summary>
		public static VEPowerBuilderLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, ParserRuleReturnScope<IToken> ruleResult, ITokenStream input)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			link.SourceCodeExtractedId = sourceCodeId;
			link.Name = ruleResult.Text(input);
			link.Source = source;
			link.DestinationType = destinationType;

			// Position fields keep their defaults when there is no rule result.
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
		/// Like the overload above, but LinkID also records the parent rule's text. This overload
		/// always reads the position, so both rule results must be present.
		/// </summary>
		public static VEPowerBuilderLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, ParserRuleReturnScope<IToken> parentRuleResult, ParserRuleReturnScope<IToken> ruleResult, ITokenStream input)
		{
			VEPowerBuilderLink link = new VEPowerBuilderLink();

			string text = ruleResult.Text(input);
			link.SourceCodeExtractedId = sourceCodeId;
			// LinkID joins the enclosing rule's text and this rule's text with a pipe. For
			// example, a parent "dw_1.Retrieve" and a child "Retrieve" give
			// "dw_1.Retrieve|Retrieve". Two uses with the same text under different parents
			// therefore get different ids.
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
		/// Builds a link from a single token. LinkID is left unset here, unlike the overloads that
		/// copy from an existing link.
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
		/// Spans two tokens. Name is the two token texts concatenated with no separator, and
		/// anything between them is not included. The start token fixes the line and column, and
		/// the stop token fixes the end index.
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
		/// The position is copied from the item itself, so the link sits at the item's own
		/// location. Only Name comes from the text.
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
		/// A resolved link between two items, placed at the original link's location. Name comes
		/// from the destination, not from the original link. DestinationType and TypeOfLink are
		/// left at their defaults here.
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
		/// Keeps the original link's name, source and location, and attaches the given destination
		/// and relationship kind.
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
		/// A link that is already resolved on creation, so it carries IsResolved = true. It takes
		/// its span and line from the source item. CharPositionInLine is not set here.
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
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.DynamicProperty;
			link.IsResolved = true;
			
			link.StartIndex = source.StartIndex;
			link.EndIndex = source.EndIndex;
			link.LineNumber = source.LineNumber;

			return link;
		}

		/// <summary>
		/// Mutates and returns the link passed in rather than building a copy, so every holder of
		/// that instance sees the new destination, the DynamicReference type and IsResolved set to
		/// true. LinkID is cleared, and the source position is kept from the parse.
		/// </summary>
		public static VEPowerBuilderLink CreateDataWindowDynamicReferenceLink(VEPowerBuilderLink link, VEParserItemBase destination)
		{
			link.LinkID = null;
			link.DestinationType = destination.Type;
			link.Destination = destination;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.DynamicReference;
			link.IsResolved = true;

			return link;
		}

		/// <summary>
		/// Relationship kind is DataWindow, and IsResolved is left false. No position is set, so
		/// the position fields keep their defaults.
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
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.DataWindow;

			return link;
		}

		/// <summary>
		/// Extends link from an item to its ancestor. As with the data type link, no position is
		/// set and IsResolved stays false.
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
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.Extends;

			return link;
		}

		/// <summary>
		/// Returns a VEDependantLink, not a VEPowerBuilderLink. LinkID is the source's name, so
		/// overridden links are keyed by the name of the item that overrides.
		/// </summary>
		public static VEDependantLink CreateOverriddenLink(VEParserItemBase source)
		{
			VEDependantLink link = new VEDependantLink();

			link.SourceCodeExtractedId = source.SourceCodeExtractedId;
			link.Name = source.Name;
			link.LinkID = source.Name;
			link.Source = source;
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.Overriden;

			return link;
		}

		/// <summary>
		/// Picks the relationship kind from the source item's kind, then the destination's kind. A
		/// source kind not listed below falls back to the Unknown2* family. Each per-source helper
		/// returns its own *2Unknown value when the destination kind is not listed.
		/// Destination.Type is read in every branch, so both items must be non-null.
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
				case VEItemType.Library:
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

			// Reached for every source kind without its own case. Within UnknownTo, a destination
			// kind without its own case gives Unknown.
			return UnknownTo(Destination.Type);
		}

		private static VELinkType UnknownTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Unknown2Virtual;
					case VEItemType.Application:
						return VELinkType.Unknown2Application;
					case VEItemType.File:
						return VELinkType.Unknown2File;
					case VEItemType.Method:
						return VELinkType.Unknown2Method;
					case VEItemType.Library:
						return VELinkType.Unknown2Library;
					case VEItemType.Server:
						return VELinkType.Unknown2Server;
					case VEItemType.Database:
						return VELinkType.Unknown2Database;
					case VEItemType.Schema:
						return VELinkType.Unknown2Schema;
					case VEItemType.Table:
						return VELinkType.Unknown2Table;
					case VEItemType.Column:
						return VELinkType.Unknown2Column;
					case VEItemType.View:
						return VELinkType.Unknown2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Unknown2StoredProcedure;
				}

				return VELinkType.CodeRule;
		}

		private static VELinkType VirtualTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Virtual2Virtual;
					case VEItemType.Application:
						return VELinkType.Virtual2Application;
					case VEItemType.File:
						return VELinkType.Virtual2File;
					case VEItemType.Method:
						return VELinkType.Virtual2Method;
					case VEItemType.Library:
						return VELinkType.Virtual2Library;
					case VEItemType.Server:
						return VELinkType.Virtual2Server;
					case VEItemType.Database:
						return VELinkType.Virtual2Database;
					case VEItemType.Schema:
						return VELinkType.Virtual2Schema;
					case VEItemType.Table:
						return VELinkType.Virtual2Table;
					case VEItemType.Column:
						return VELinkType.Virtual2Column;
					case VEItemType.View:
						return VELinkType.Virtual2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Virtual2StoredProcedure;
				}

				return VELinkType.Virtual2Unknown;
		}

		private static VELinkType StoredProcedureTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.StoredProcedure2Virtual;
					case VEItemType.Application:
						return VELinkType.StoredProcedure2Application;
					case VEItemType.File:
						return VELinkType.StoredProcedure2File;
					case VEItemType.Method:
						return VELinkType.StoredProcedure2Method;
					case VEItemType.Library:
						return VELinkType.StoredProcedure2Library;
					case VEItemType.Server:
						return VELinkType.StoredProcedure2Server;
					case VEItemType.Database:
						return VELinkType.StoredProcedure2Database;
					case VEItemType.Schema:
						return VELinkType.StoredProcedure2Schema;
					case VEItemType.Table:
						return VELinkType.StoredProcedure2Table;
					case VEItemType.Column:
						return VELinkType.StoredProcedure2Column;
					case VEItemType.View:
						return VELinkType.StoredProcedure2View;
					case VEItemType.StoredProcedure:
						return VELinkType.StoredProcedure2StoredProcedure;
				}

				return VELinkType.StoredProcedure2Unknown;
		}

		private static VELinkType ViewTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.View2Virtual;
					case VEItemType.Application:
						return VELinkType.View2Application;
					case VEItemType.File:
						return VELinkType.View2File;
					case VEItemType.Method:
						return VELinkType.View2Method;
					case VEItemType.Library:
						return VELinkType.View2Library;
					case VEItemType.Server:
						return VELinkType.View2Server;
					case VEItemType.Database:
						return VELinkType.View2Database;
					case VEItemType.Schema:
						return VELinkType.View2Schema;
					case VEItemType.Table:
						return VELinkType.View2Table;
					case VEItemType.Column:
						return VELinkType.View2Column;
					case VEItemType.View:
						return VELinkType.View2View;
					case VEItemType.StoredProcedure:
						return VELinkType.View2StoredProcedure;
				}

				return VELinkType.View2Unknown;
		}

		private static VELinkType ColumnTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Column2Virtual;
					case VEItemType.Application:
						return VELinkType.Column2Application;
					case VEItemType.File:
						return VELinkType.Column2File;
					case VEItemType.Method:
						return VELinkType.Column2Method;
					case VEItemType.Library:
						return VELinkType.Column2Library;
					case VEItemType.Server:
						return VELinkType.Column2Server;
					case VEItemType.Database:
						return VELinkType.Column2Database;
					case VEItemType.Schema:
						return VELinkType.Column2Schema;
					case VEItemType.Table:
						return VELinkType.Column2Table;
					case VEItemType.Column:
						return VELinkType.Column2Column;
					case VEItemType.View:
						return VELinkType.Column2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Column2StoredProcedure;
				}

				return VELinkType.Column2Unknown;
		}

		private static VELinkType TableTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Table2Virtual;
					case VEItemType.Application:
						return VELinkType.Table2Application;
					case VEItemType.File:
						return VELinkType.Table2File;
					case VEItemType.Method:
						return VELinkType.Table2Method;
					case VEItemType.Library:
						return VELinkType.Table2Library;
					case VEItemType.Server:
						return VELinkType.Table2Server;
					case VEItemType.Database:
						return VELinkType.Table2Database;
					case VEItemType.Schema:
						return VELinkType.Table2Schema;
					case VEItemType.Table:
						return VELinkType.Table2Table;
					case VEItemType.Column:
						return VELinkType.Table2Column;
					case VEItemType.View:
						return VELinkType.Table2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Table2StoredProcedure;
				}

				return VELinkType.Table2Unknown;
		}

		private static VELinkType SchemaTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Schema2Virtual;
					case VEItemType.Application:
						return VELinkType.Schema2Application;
					case VEItemType.File:
						return VELinkType.Schema2File;
					case VEItemType.Method:
						return VELinkType.Schema2Method;
					case VEItemType.Library:
						return VELinkType.Schema2Library;
					case VEItemType.Server:
						return VELinkType.Schema2Server;
					case VEItemType.Database:
						return VELinkType.Schema2Database;
					case VEItemType.Schema:
						return VELinkType.Schema2Schema;
					case VEItemType.Table:
						return VELinkType.Schema2Table;
					case VEItemType.Column:
						return VELinkType.Schema2Column;
					case VEItemType.View:
						return VELinkType.Schema2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Schema2StoredProcedure;
				}

				return VELinkType.Schema2Unknown;
		}

		private static VELinkType DatabaseTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Database2Virtual;
					case VEItemType.Application:
						return VELinkType.Database2Application;
					case VEItemType.File:
						return VELinkType.Database2File;
					case VEItemType.Method:
						return VELinkType.Database2Method;
					case VEItemType.Library:
						return VELinkType.Database2Library;
					case VEItemType.Server:
						return VELinkType.Database2Server;
					case VEItemType.Database:
						return VELinkType.Database2Database;
					case VEItemType.Schema:
						return VELinkType.Database2Schema;
					case VEItemType.Table:
						return VELinkType.Database2Table;
					case VEItemType.Column:
						return VELinkType.Database2Column;
					case VEItemType.View:
						return VELinkType.Database2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Database2StoredProcedure;
				}

				return VELinkType.Database2Unknown;
		}

		private static VELinkType ServerTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Server2Virtual;
					case VEItemType.Application:
						return VELinkType.Server2Application;
					case VEItemType.File:
						return VELinkType.Server2File;
					case VEItemType.Method:
						return VELinkType.Server2Method;
					case VEItemType.Library:
						return VELinkType.Server2Library;
					case VEItemType.Server:
						return VELinkType.Server2Server;
					case VEItemType.Database:
						return VELinkType.Server2Database;
					case VEItemType.Schema:
						return VELinkType.Server2Schema;
					case VEItemType.Table:
						return VELinkType.Server2Table;
					case VEItemType.Column:
						return VELinkType.Server2Column;
					case VEItemType.View:
						return VELinkType.Server2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Server2StoredProcedure;
				}

				return VELinkType.Server2Unknown;
		}

		private static VELinkType DllTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Library2Virtual;
					case VEItemType.Application:
						return VELinkType.Library2Application;
					case VEItemType.File:
						return VELinkType.Library2File;
					case VEItemType.Method:
						return VELinkType.Library2Method;
					case VEItemType.Library:
						return VELinkType.Library2Library;
					case VEItemType.Server:
						return VELinkType.Library2Server;
					case VEItemType.Database:
						return VELinkType.Library2Database;
					case VEItemType.Schema:
						return VELinkType.Library2Schema;
					case VEItemType.Table:
						return VELinkType.Library2Table;
					case VEItemType.Column:
						return VELinkType.Library2Column;
					case VEItemType.View:
						return VELinkType.Library2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Library2StoredProcedure;
				}

				return VELinkType.Library2Unknown;
		}

		private static VELinkType MethodTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Method2Virtual;
					case VEItemType.Application:
						return VELinkType.Method2Application;
					case VEItemType.File:
						return VELinkType.Method2File;
					case VEItemType.Method:
						// A method reaching another method is the ordinary call reference, so it
						// maps to Reference and not to a Method2Method kind.
						return VELinkType.CodeRule;
					case VEItemType.Library:
						return VELinkType.Method2Library;
					case VEItemType.Server:
						return VELinkType.Method2Server;
					case VEItemType.Database:
						return VELinkType.Method2Database;
					case VEItemType.Schema:
						return VELinkType.Method2Schema;
					case VEItemType.Table:
						return VELinkType.Method2Table;
					case VEItemType.Column:
						return VELinkType.Method2Column;
					case VEItemType.View:
						return VELinkType.Method2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Method2StoredProcedure;
				}

				return VELinkType.Method2Unknown;
		}

		private static VELinkType FileTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.File2Virtual;
					case VEItemType.Application:
						return VELinkType.File2Application;
					case VEItemType.File:
						return VELinkType.File2File;
					case VEItemType.Method:
						// A file reaching a method is classed as a plain Usage, not File2Method.
						return VELinkType.Usage;
					case VEItemType.Library:
						return VELinkType.File2Library;
					case VEItemType.Server:
						// For a File source, database-side destinations map to the Usage* family
						// rather than File2*. Any new database item kind needs a matching Usage
						// entry here, or it falls through to File2Unknown.
						return VELinkType.UsageServer;
					case VEItemType.Database:
						return VELinkType.UsageDatabase;
					case VEItemType.Schema:
						return VELinkType.UsageSchema;
					case VEItemType.Table:
						return VELinkType.UsageTable;
					case VEItemType.Column:
						return VELinkType.UsageColumn;
					case VEItemType.View:
						return VELinkType.UsageView;
					case VEItemType.StoredProcedure:
						return VELinkType.UsageStoredProcedure;
				}

				return VELinkType.File2Unknown;
		}

		private static VELinkType ApplicationTo(VEItemType destinationType)
		{
				switch (destinationType)
				{
					case VEItemType.Virtual:
						return VELinkType.Application2Virtual;
					case VEItemType.Application:
						return VELinkType.Application2Application;
					case VEItemType.File:
						return VELinkType.Application2File;
					case VEItemType.Method:
						return VELinkType.Application2Method;
					case VEItemType.Library:
						return VELinkType.Application2Library;
					case VEItemType.Server:
						return VELinkType.Application2Server;
					case VEItemType.Database:
						return VELinkType.Application2Database;
					case VEItemType.Schema:
						return VELinkType.Application2Schema;
					case VEItemType.Table:
						return VELinkType.Application2Table;
					case VEItemType.Column:
						return VELinkType.Application2Column;
					case VEItemType.View:
						return VELinkType.Application2View;
					case VEItemType.StoredProcedure:
						return VELinkType.Application2StoredProcedure;
				}

				return VELinkType.Application2Unknown;
		}

		/// <summary>
		/// Copies identity, endpoints, TypeOfLink and position. DestinationType is not copied here,
		/// unlike ShallowClone. The flags, Parameters, ExpressionInfo and NamedParameter are not
		/// copied either.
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
		/// Returns null when there is no source item. The position is taken from destinationItem,
		/// so that argument must be non-null. Both Name and LinkID are the menu name, and the kind
		/// is Datatype. Destination itself is not set.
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
			link.TypeOfLink = Talmerex.VisualExpert.Common.Model.VELinkType.Datatype;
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
			// Also leaves the flags, ExpressionInfo and NamedParameter at their defaults. Source
			// and Destination are shared with the original, not duplicated.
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
