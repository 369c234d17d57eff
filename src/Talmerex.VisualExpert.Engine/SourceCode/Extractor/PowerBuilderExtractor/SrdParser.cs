/*
 * Converts DataWindow source text into an XmlDocument under a root srd element. A small state
 * machine uses one regex per state and searches forward from the current position, so whitespace
 * and other separators between tokens are skipped. Names become elements, parentheses open and
 * close nesting, and values become element text or item lists.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
	public static class SrdParser
	{
		private enum ParseState
		{
			Tag,
			SubTag,
			Equal,
			Value
		};

		private static Dictionary<ParseState, Regex> PARSER = new Dictionary<ParseState, Regex>()
		{
			{ ParseState.Tag, new Regex(@"([\w\.]+)|([\)]{1})", RegexOptions.Singleline)},
			{ ParseState.SubTag, new Regex(@"([\w\.]+)|([\)]{1})", RegexOptions.Singleline)},
			{ ParseState.Equal, new Regex("(\\(|\\)|\\=(?(\\(\\()|\\(?))", RegexOptions.Singleline)},
			{ ParseState.Value, new Regex("(?(\")\"(?(~)~.|.)*?\"|(?(\\()\\(.+?\\)\\)|(\\w+\\(\\d+\\)|[^\\s\\)]+)))", RegexOptions.Singleline)}
		};

		private static Regex LIST_PARSER = new Regex(@"\([^\(\)]+?\)", RegexOptions.Singleline);
		private static Regex ITEM_PARSER = new Regex(@"\w+", RegexOptions.Singleline);

		public static XmlDocument Parse(string content)
		{
			var document = new XmlDocument();
			document.AppendChild(document.CreateElement("srd"));
			// Everything up to and including the first CRLF is skipped; when there is none, only
			// the first character is dropped.
			Parse(content.Substring(content.IndexOf("\r\n") + 2), document.DocumentElement);

			return document;
		}

		private static XmlDocument Parse(string content, XmlNode node)
		{
			var document = node.OwnerDocument;
			var state = ParseState.SubTag;

			try
			{
				// Trace of a(b=1 c=2): a becomes a child of the current node, ( switches to
				// SubTag, b is added under a, = leads to Value and sets the text 1, c is added as
				// b's sibling, and ) climbs back to a.
				for (int pos = 0; pos < content.Length;)
				{
					var match = PARSER[state].Match(content, pos);

					// When nothing further matches, parsing ends.
					if (match.Value == String.Empty)
						break;

					if (state == ParseState.Tag)
					{
						if (match.Value == ")")
						{
							node = node.ParentNode;
							state = ParseState.Tag;
						}
						else
						{
							node = node.ParentNode.AppendChild(document.CreateElement(match.Value));
							state = ParseState.Equal;
						}
					}
					else if (state == ParseState.SubTag)
					{
						if (match.Value == ")")
						{
							if (node.HasChildNodes)
								node = node.ParentNode;

							state = ParseState.Tag;
						}
						else
						{
							node = node.AppendChild(document.CreateElement(match.Value));
							state = ParseState.Equal;
						}
					}
					else if (state == ParseState.Equal)
					{
						state = ParseState.Value;

						if (match.Value == "=")
						{
							state = ParseState.Value;
						}
						else if (match.Value == ")")
						{
							// A name followed directly by ) was a bare value, so the element is
							// removed and its name becomes the parent's text.
							var tag = node.ParentNode;
							tag.RemoveChild(node);
							tag.InnerText = node.Name;
							node = tag;
							state = ParseState.Tag;
						}
						else
						{
							state = ParseState.SubTag;
						}
					}
					else if (state == ParseState.Value)
					{
						// A value that opens with (( is a list: each inner parenthesised group
						// becomes an item element, with its first word as text and its second
						// word, if any, as a type attribute.
						if (match.Value.StartsWith("(("))
						{
							var items = LIST_PARSER.Matches(match.Value);
							foreach (Match item in items)
							{
								var parameters = ITEM_PARSER.Matches(item.Value);
								var itemnode = node.AppendChild(document.CreateElement("item"));
								itemnode.InnerText = parameters[0].Value;
								if (parameters.Count > 1)
								{
									var attribute = document.CreateAttribute("type");
									attribute.Value = parameters[1].Value;
									itemnode.Attributes.Append(attribute);
								}
							}
						}
						else
						{
							// Quotes are stripped, ~" becomes " and ~~ becomes ~.
							var unquotedValue = match.Value.StartsWith("\"") ? match.Value.Substring(1, match.Length - 2).Replace("~\"", "\"").Replace("~~", "~") : match.Value;

							// A retrieve value starting with PBSELECT is itself parsed into the
							// retrieve element.
							if (node.Name == "retrieve" && unquotedValue.StartsWith("PBSELECT"))
							{
								Parse(unquotedValue, node);
							}
							else
							{
								node.InnerText = unquotedValue;
							}
						}

						state = ParseState.Tag;
					}

					pos = match.Index + match.Length;
				}
			}
			catch (Exception ex)
			{
				// Any error is rethrown wrapped, with its message prefixed by Srd Parse error.
				throw new Exception("Srd Parse error. " + ex.Message, ex);
			}

			return document;
		}
	}
}
