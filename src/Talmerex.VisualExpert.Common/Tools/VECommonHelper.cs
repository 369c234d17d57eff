/*
 * Provides shared helpers that other parts of the program call as static or extension methods:
 * null-or-empty tests for strings, sequences and GUIDs, culture-insensitive prefix, suffix and
 * equality tests, enum ordering and flag splitting, text shaping (URL slugs, truncation, HTML
 * stripping, joined word lists, compact K/M/B number labels), a SHA-256 hex digest, SQL command
 * timeout selection, culture lookup for a user language, and a large table of display labels for
 * icon types. The class holds no fields, so no call depends on an earlier one. Some helpers build
 * on others: GetSortedEnumNames sorts through GetSortedEnums, and GetSortedEnums and
 * ConvertListToString use the IsNullOrEmpty extensions for their guard checks.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Static, non-generic and top-level, which C# requires for a class that declares extension
    /// methods; callers get the "this" overloads as instance-style calls once this namespace is
    /// imported.
    /// </summary>
    public static class VECommonHelper
    {
        /// <summary>
        /// Because an extension method is a static call, it runs even when value is null, so
        /// callers can write s.IsNullOrEmpty() without a null check first. Whitespace-only strings
        /// such as "  " count as not empty here. For a string argument the compiler picks this
        /// overload over the generic IEnumerable&lt;char&gt; one, since string is an exact match.
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Null returns true without touching the sequence; otherwise Any() asks for the first
        /// element. For a lazy or single-pass sequence that starts enumeration, so a query may run
        /// once here and again when the caller reads it. GetSortedEnums and ConvertListToString
        /// rely on this overload for their empty checks.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> value)
        {
            return value == null || !value.Any();
        }

        /// <summary>
        /// Both a missing value and Guid.Empty count as empty, so callers can treat "not set" and
        /// "set to the empty GUID" as the same case with one test.
        /// </summary>
        public static bool IsNullOrEmpty(this Guid? value)
        {
            return value == null || value == Guid.Empty;
        }

        /// <summary>
        /// Non-nullable form: the only value treated as empty is Guid.Empty.
        /// </summary>
        public static bool IsNullOrEmpty(this Guid value)
        {
            return value == Guid.Empty;
        }

        /// <summary>
        /// Returns every declared value of T, with the values named in customOrders first, in the
        /// order they appear there, and all others after them. The comparison uses only the
        /// relative positions of listed values, so the 1-based numbers in the map could start at
        /// any base without changing the result.
        /// </summary>
        public static T[] GetSortedEnums<T>(T[] customOrders = null) where T : Enum
        {
            // Enum.GetValues yields the declared values ordered by underlying value; ToArray gives
            // a new array owned by this call, so the in-place Array.Sort below changes nothing
            // that another caller holds.
            var defaultOrder = Enum.GetValues(typeof(T)).Cast<T>().ToArray();

            // A null or empty customOrders skips the sort entirely and returns the values in
            // underlying-value order.
            if (IsNullOrEmpty(customOrders))
                return defaultOrder;

            // Map each enum to its position in customOrders (1-based)
            var index = new Dictionary<T, int>();
            // If customOrders repeats a value, only its first position is kept, because later
            // occurrences fail the ContainsKey test. With customOrders [C, A, C], C maps to 1 and
            // A to 2.
            for (int i = 0; i < customOrders.Length; i++)
            {
                if (!index.ContainsKey(customOrders[i]))
                {
                    index[customOrders[i]] = i + 1;
                }
            }

            // Sort by custom order
            Array.Sort(defaultOrder, (a, b) =>
            {
                // When neither value was listed, the comparison falls back to Enum.CompareTo,
                // which compares underlying values, so unlisted values keep their natural order
                // among themselves.
                if (!index.ContainsKey(a) && !index.ContainsKey(b))
                {
                    return a.CompareTo(b);
                }
                // A listed value always sorts before an unlisted one, whichever argument it is.
                if (!index.ContainsKey(a))
                {
                    return 1; // a goes after b
                }
                if (!index.ContainsKey(b))
                {
                    return -1; // b goes after a
                }
                // Both values listed: the smaller recorded position wins. Array.Sort is not
                // stable, but every distinct listed value has its own position, so ties here only
                // arise for enum members that share an underlying value.
                return index[a].CompareTo(index[b]);
            });

            // Worked example with an enum A=0, B=1, C=2, D=3 and customOrders [C, A]: C (position
            // 1) and A (position 2) come first, then B and D by value, giving [C, A, B, D].
            return defaultOrder;
        }

        /// <summary>
        /// Same ordering as GetSortedEnums, turned into the names from each value's ToString. With
        /// the enum above and customOrders [C, A] the result is ["C", "A", "B", "D"].
        /// </summary>
        public static string[] GetSortedEnumNames<T>(T[] customOrders = null) where T : Enum
        {
            var sortedEnums = GetSortedEnums(customOrders);
            return sortedEnums.Select(x => x.ToString()).ToArray();
        }

        /// <summary>
        /// Splits a flags value into the declared members it contains. The loop walks the members
        /// of T, not the bits, so a set bit with no named member is not reported, and a named
        /// composite member (one that combines several bits) is reported as well as its parts when
        /// all its bits are present.
        /// </summary>
        public static List<T> GetIndividualEnums<T>(T flags) where T : System.Enum
        {
            var result = new List<T>();

            // Enum.GetValues visits members in underlying-value order, so the list comes out in
            // that order.
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                // HasFlag(x) is true when every bit of x is set in flags, which always holds for a
                // zero-valued member; the Convert.ToInt64 test drops such a member. Example with
                // None=0, Read=1, Write=2, Exec=4 and flags Read|Write: None is skipped, Read and
                // Write pass, Exec fails, giving [Read, Write].
                if (flags.HasFlag(value) && Convert.ToInt64(value) != 0)
                {
                    result.Add(value);
                }
            }

            // An input of zero, or a value whose bits match no nonzero member, gives an empty list
            // rather than null.
            return result;
        }

        /// <summary>
        /// Compares with the invariant culture ignoring case, a linguistic comparison rather than
        /// an ordinal one. A null left side returns false even when b is also null, so
        /// null.EqualsIgnoreCase(null) is false, unlike string.Equals(null, null).
        /// </summary>
        public static bool EqualsIgnoreCase(this string a, string b)
        {
            // This guard is what makes the call work on a null receiver; without it the instance
            // Equals call below would throw NullReferenceException.
            if (a == null)
            {
                return false;
            }

            // A non-null a against a null b reaches string.Equals and returns false.
            return a.Equals(b, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// A null a returns false. A null b reaches string.StartsWith, which throws
        /// ArgumentNullException; an empty b returns true for any non-null a.
        /// </summary>
        public static bool StartsWithIgnoreCase(this string a, string b)
        {
            if (a == null)
            {
                return false;
            }

            return a.StartsWith(b, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Mirrors StartsWithIgnoreCase for the end of the string: null a gives false, null b
        /// throws from string.EndsWith, empty b gives true.
        /// </summary>
        public static bool EndsWithIgnoreCase(this string a, string b)
        {
            if (a == null)
            {
                return false;
            }

            return a.EndsWith(b, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Builds a URL-style slug of lowercase ASCII letters, digits and single dashes. Trace for
        /// "Crème Brûlée &amp; Co.": accents dropped gives "Creme Brulee &amp; Co.", lowercasing
        /// gives "creme brulee &amp; co.", spaces to dashes gives "creme-brulee-&amp;-co.",
        /// removing other characters gives "creme-brulee--co", collapsing dashes gives
        /// "creme-brulee-co", and the trim leaves it unchanged.
        /// </summary>
        public static string ToSlug(string value)
        {
            // Null, empty and whitespace-only input all return an empty string instead of
            // throwing.
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;

            // Normalize: remove diacritics (accents)
            var normalized = value.Normalize(NormalizationForm.FormD);
            // FormD splits a letter such as "é" into a base "e" plus a combining accent mark; the
            // loop below keeps the base and drops the mark.
            var sb = new StringBuilder();

            foreach (var c in normalized)
            {
                var unicodeCategory = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                // Only non-spacing marks are dropped. Letters with no decomposition, such as
                // non-Latin scripts, pass here but are removed later by the character filter, so
                // such input can produce an empty slug.
                if (unicodeCategory != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }

            // Lowercasing has to come before the character filter, which keeps only a-z, 0-9 and
            // "-"; uppercase letters would otherwise be deleted rather than kept.
            value = sb.ToString().ToLowerInvariant();

            // Replace spaces with dashes
            value = Regex.Replace(value, @"\s+", "-");

            // Remove invalid chars
            value = Regex.Replace(value, @"[^a-z0-9\-]", "");

            // Remove multiple dashes
            value = Regex.Replace(value, @"-+", "-");

            // Trim dashes from start/end
            return value.Trim('-');
        }

        /// <summary>
        /// Returns the SHA-256 digest of the UTF-8 bytes of input as 64 lowercase hexadecimal
        /// characters. The same input always gives the same text, so results can be compared as
        /// plain strings.
        /// </summary>
        public static string GetHash(string input)
        {
            // Null input returns null rather than throwing; an empty string is still hashed like
            // any other value.
            if (input != null)
            {
                var data = Encoding.UTF8.GetBytes(input);
                var hash = SHA256.HashData(data);
                // Convert.ToHexString emits uppercase digits, so ToLowerInvariant makes the output
                // consistently lowercase for string comparisons.
                return Convert.ToHexString(hash).ToLowerInvariant();
            }

            return null;
        }

        /// <summary>
        /// True for punctuation and symbols: "_", "@" and "#" count as special, while letters
        /// (including accented ones such as "é"), digits, spaces, tabs and other control characters
        /// do not.
        /// </summary>
        public static bool IsSpecialCharacter(this char c) => 
            !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c) && !char.IsControl(c);

        /// <summary>
        /// Cuts value to at most length characters and, by default, appends "...", so a truncated
        /// result is length + 3 characters long: "abcdef" with length 3 gives "abc...". Length
        /// counts UTF-16 code units, not visible characters.
        /// </summary>
        public static string Truncate(this string value, int length, bool addEllipsis = true)
        {
            // Null passes through as null so callers can chain this on values that may be missing.
            if (value == null)
                return null;

            // A string that already fits is returned as is, with no ellipsis added.
            if (value.Length <= length)
                return value;

            // Only reached when value is longer than length; a negative length fails here with the
            // ArgumentOutOfRangeException that Substring throws.
            var truncated = value.Substring(0, length);
            return addEllipsis ? truncated + "..." : truncated;
        }

        /// <summary>
        /// Joins items into readable text such as "a, b and c": separator goes between all but the
        /// last pair, conjunction before the last item. The list is neither sorted nor
        /// deduplicated.
        /// </summary>
        public static string ConvertListToString(this List<string> items, string separator, string conjunction)
        {
            // Null or empty lists yield an empty string; this uses the IEnumerable overload above,
            // so a null list does not throw.
            if (items.IsNullOrEmpty())
                return string.Empty;

            // A single item is returned on its own, with no separator or conjunction.
            if (items.Count == 1)
                return items[0];

            // Missing separator defaults to ", ".
            if (separator.IsNullOrEmpty())
                separator = ", ";

            // Missing conjunction falls back to the separator, so ["a", "b", "c"] with no
            // conjunction gives "a, b, c".
            if (conjunction.IsNullOrEmpty())
                conjunction = separator;

            // Two items use only the conjunction: ["a", "b"] with " and " gives "a and b", and the
            // separator is never used.
            if (items.Count == 2)
                return items[0] + conjunction + items[1];

            // Example with ["a", "b", "c"], ", " and " and ": the first two items are joined as
            // "a, b", then " and c" is appended, giving "a, b and c".
            return String.Join(separator, items.Take(items.Count - 1)) + conjunction + items.Last();
        }

        /// <summary>
        /// Sets the command timeout to the larger of the requested value and the connection's
        /// CommandTimeout, so a request can raise the limit but never lower it. With a connection
        /// timeout of 30, a request of 120 gives 120 and a request of 10 gives 30.
        /// </summary>
        public static void SetCommandTimeout(this SqlCommand command, SqlConnection connection, int commandTimeout)
        {
            // The comparison is plain integer order; a requested 0 is never greater than a
            // positive connection value, so it yields the connection value rather than 0. A null
            // connection throws when its CommandTimeout is read.
            if (commandTimeout > connection.CommandTimeout)
            {
                command.CommandTimeout = commandTimeout;
            }
            else
            {
                command.CommandTimeout = connection.CommandTimeout;
            }
        }

        /// <summary>
        /// Maps each handled language to a fixed culture; any other enum value, including one added
        /// later, falls back to en-US. GetCultureInfo returns cached read-only instances, so
        /// callers that need to change formatting settings must clone the result first.
        /// </summary>
        public static System.Globalization.CultureInfo GetCulture(this UserLanguage language) =>
            language switch
            {
                UserLanguage.EN => System.Globalization.CultureInfo.GetCultureInfo("en-US"),
                UserLanguage.FR => System.Globalization.CultureInfo.GetCultureInfo("fr-FR"),
                UserLanguage.ES => System.Globalization.CultureInfo.GetCultureInfo("es-ES"),
                UserLanguage.JA => System.Globalization.CultureInfo.GetCultureInfo("ja-JP"),
                _ => System.Globalization.CultureInfo.GetCultureInfo("en-US")         
            };

        /// <summary>
        /// Formats a number as a short label with K, M or B suffixes, for example 1234 to "1.2K"
        /// and 2500000 to "2.5M" with the default one fractional digit. Every numeric type is first
        /// turned into decimal, so the scaling and rounding below work the same for ints, longs and
        /// doubles. Any failure along the way yields "0".
        /// </summary>
        public static string ConvertToDynamicFormatWithCulture<T>(this T input, byte fractionalDigits = 1, bool needToSetSign = false, IFormatProvider culture = null)
            where T : struct, IConvertible
        {
            try
            {
                // Without an explicit provider, both parsing and output follow the current thread
                // culture, so the decimal separator can change between users.
                if (culture == null)
                    culture = System.Globalization.CultureInfo.CurrentCulture;

                // Convert to decimal first to handle all numeric types
                decimal value = Convert.ToDecimal(input, culture);

                // The prefix stays empty unless a sign is requested.
                string prefix = string.Empty;

                if (needToSetSign)
                {
                    // Only positive values get "+"; negative values already get "-" from ToString,
                    // and zero gets no sign. With needToSetSign, 1500 gives "+1.5K" and -1500
                    // gives "-1.5K".
                    prefix = value > 0 ? "+" : "";
                }

                // Each "#" is an optional digit, so trailing zeros are dropped: with two digits
                // the format is "0.##" and 1.50 prints "1.5" while 2.00 prints "2". With zero
                // digits the format is "0" and the output is a whole number.
                string format = fractionalDigits > 0 ? "0." + new string('#', fractionalDigits) : "0";

                // Magnitudes below 1000 are printed without scaling or suffix, for example 999
                // stays "999".
                if (value < 1000 && value > -1000)
                    return prefix + value.ToString(format, culture);
                // Values from 1000 up to just under a million are tried as thousands first.
                if (value < 1000000 && value > -1000000)
                {
                    // Math.Round on a decimal rounds halves to even by default: 2250 / 1000 = 2.25
                    // becomes 2.2 with one digit, and 2350 becomes 2.4.
                    decimal thousands = Math.Round(value / 1000, fractionalDigits);
                    // Rounding can push a value up to 1000: 999960 / 1000 = 999.96 rounds to
                    // 1000.0, which fails this check and falls through to the millions step, where
                    // 0.99996 rounds to 1.0 and prints "1M" instead of "1000K".
                    if (thousands < 1000 && thousands > -1000)
                        return prefix + thousands.ToString(format, culture) + "K";
                }

                // Same pattern one step up, for values below a billion in magnitude.
                if (value < 1000000000 && value > -1000000000)
                {
                    decimal millions = Math.Round(value / 1000000, fractionalDigits);
                    // As with thousands, a millions value that rounds to 1000, such as 999960000,
                    // falls through to the billions line and prints "1B".
                    if (millions < 1000 && millions > -1000)
                        return prefix + millions.ToString(format, culture) + "M";
                }

                // Billions have no upper bound or further suffix: 5 trillion prints "5000B".
                return prefix + Math.Round(value / 1000000000, fractionalDigits).ToString(format, culture) + "B";
            }
            catch
            {
                // Any exception becomes "0". This covers values that cannot be held as a decimal,
                // such as double infinity or NaN, and fractionalDigits above 28, which Math.Round
                // rejects for values large enough to reach a rounding step.
                return "0";
            }
        }

        /// <summary>
        /// Strips HTML tags and decodes entities to plain text, trimming surrounding whitespace.
        /// Example: "&lt;p&gt;Fish &amp;amp; chips&lt;/p&gt;" loses its tags to become "Fish
        /// &amp;amp; chips", then decodes to "Fish &amp; chips".
        /// </summary>
        public static string HtmlToText(this string value)
        {
            // Null, empty and whitespace-only input return an empty string.
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;

            // The lazy pattern removes each "<" up to the nearest ">", so "<b>x</b>" removes two
            // separate tags rather than one span. "." does not match a newline here, so a tag
            // written across several lines is not removed.
            var withoutTags = Regex.Replace(value, "<.*?>", string.Empty);

            // Decoding happens after tag removal. That way an encoded "&lt;b&gt;" becomes the
            // literal text "<b>" instead of being removed as a tag.
            return System.Net.WebUtility.HtmlDecode(withoutTags).Trim();
        }

        /// <summary>
        /// Returns the English display label for an icon type through one switch over the enum.
        /// Labels are not unique: prefixed and unprefixed members for the same kind of item often
        /// share one text, so a label cannot be mapped back to a single enum value, and these
        /// labels do not go through any culture lookup.
        /// </summary>
        public static string GetUserFriendlyDisplayIconTypeDescription(this VEDisplayIconType displayIconType)
        {
            // Starting from an empty string means any enum value with no case below returns ""
            // rather than null or an exception.
            var result = string.Empty;

            // Each case assigns and breaks; there is no default branch, so adding an enum member
            // without a case here silently yields an empty label.
            switch (displayIconType)
            {
                // Animation and PBAnimation both map to "Animation", one of many pairs where a
                // prefixed member reuses the unprefixed label.
                case VEDisplayIconType.Animation:
                    result = "Animation";
                    break;
                // This label and that of PBRootApplicationObject differ only in the case of
                // "object", so an exact string comparison treats them as different texts.
                case VEDisplayIconType.PBApplicationObject:
                    result = "Application object";
                    break;
                case VEDisplayIconType.Checkbox:
                    result = "Checkbox";
                    break;
                case VEDisplayIconType.Class:
                    result = "Class";
                    break;
                case VEDisplayIconType.Column:
                    result = "Column";
                    break;
                case VEDisplayIconType.CommandButton:
                    result = "Command Button";
                    break;
                case VEDisplayIconType.Cursor:
                    result = "Cursor";
                    break;
                // DW members spell the prefix out as "Datawindow" followed by the kind; the
                // matching PBDW members further down return the same strings.
                case VEDisplayIconType.DWBitmap:
                    result = "Datawindow Bitmap";
                    break;
                case VEDisplayIconType.DWButton:
                    result = "Datawindow Button";
                    break;
                case VEDisplayIconType.DWColumnTable:
                    result = "Datawindow Column Table";
                    break;
                case VEDisplayIconType.DWColumnUI:
                    result = "Datawindow Column UI";
                    break;
                case VEDisplayIconType.DWCompute:
                    result = "Datawindow Compute";
                    break;
                case VEDisplayIconType.DWCrosstab:
                    result = "Datawindow Crosstab";
                    break;
                case VEDisplayIconType.DWData:
                    result = "Datawindow Data";
                    break;
                case VEDisplayIconType.DWDataWindow:
                    result = "Datawindow Datawindow";
                    break;
                case VEDisplayIconType.DWDetail:
                    result = "Datawindow Detail";
                    break;
                case VEDisplayIconType.DWEllipse:
                    result = "Datawindow Ellipse";
                    break;
                case VEDisplayIconType.DWExport:
                    result = "Datawindow Export";
                    break;
                case VEDisplayIconType.DWFooter:
                    result = "Datawindow Footer";
                    break;
                case VEDisplayIconType.DWGraph:
                    result = "Datawindow Graph";
                    break;
                case VEDisplayIconType.DWGroup:
                    result = "Datawindow Group";
                    break;
                case VEDisplayIconType.DWGroupbox:
                    result = "Datawindow Groupbox";
                    break;
                case VEDisplayIconType.DWHeader:
                    result = "Datawindow Header";
                    break;
                case VEDisplayIconType.DWLine:
                    result = "Datawindow Line";
                    break;
                // DWObject is the one member of this group labelled with the short "DW" form;
                // PBDWObject matches it.
                case VEDisplayIconType.DWObject:
                    result = "DW Object";
                    break;
                case VEDisplayIconType.DWOle:
                    result = "Datawindow OLE";
                    break;
                case VEDisplayIconType.DWOval:
                    result = "Datawindow Oval";
                    break;
                case VEDisplayIconType.DWRectangle:
                    result = "Datawindow Rectangle";
                    break;
                case VEDisplayIconType.DWReport:
                    result = "Datawindow Report";
                    break;
                case VEDisplayIconType.DWRoundrectangle:
                    result = "Datawindow Round Rectangle";
                    break;
                case VEDisplayIconType.DWSummary:
                    result = "Datawindow Summary";
                    break;
                case VEDisplayIconType.DWTable:
                    result = "Datawindow Table";
                    break;
                case VEDisplayIconType.DWTableblob:
                    result = "Datawindow TableBlob";
                    break;
                case VEDisplayIconType.DWText:
                    result = "Datawindow Text";
                    break;
                case VEDisplayIconType.DWTree:
                    result = "Datawindow Tree";
                    break;
                // DataStore gives "Datastore" while PBDataStore gives "DataStore", so these two
                // differ only in letter case.
                case VEDisplayIconType.DataStore:
                    result = "Datastore";
                    break;
                // DataWindow and PBDataWindow share "Datawindow Object", while PBRootDataWindow is
                // labelled "DataWindow".
                case VEDisplayIconType.DataWindow:
                    result = "Datawindow Object";
                    break;
                case VEDisplayIconType.DataWindowControl:
                    result = "Datawindow Control";
                    break;
                case VEDisplayIconType.Database:
                    result = "Database";
                    break;
                case VEDisplayIconType.DatabaseProject:
                    result = "Database Project";
                    break;
                case VEDisplayIconType.Datatype:
                    result = "Datatype";
                    break;
                case VEDisplayIconType.DatePicker:
                    result = "Date Picker";
                    break;
                case VEDisplayIconType.Dll:
                    result = "DLL";
                    break;
                case VEDisplayIconType.DropdownListbox:
                    result = "Dropdown Listbox";
                    break;
                case VEDisplayIconType.DropdownPictureListbox:
                    result = "Dropdown PictureListbox";
                    break;
                case VEDisplayIconType.EditMask:
                    result = "Edit Mask";
                    break;
                case VEDisplayIconType.ExceptionItem:
                    result = "Exception";
                    break;
                case VEDisplayIconType.ExceptionMsg:
                    result = "Exception Message";
                    break;
                case VEDisplayIconType.File:
                    result = "File";
                    break;
                case VEDisplayIconType.GlobalFunction:
                    result = "Global Function";
                    break;
                // Gr members spell their prefix out as "Graph", as do the PBGr members later.
                case VEDisplayIconType.GrAxis:
                    result = "Graph Axis";
                    break;
                case VEDisplayIconType.GrDispAttr:
                    result = "Graph Display Attribute";
                    break;
                case VEDisplayIconType.Graph:
                    result = "Graph";
                    break;
                case VEDisplayIconType.Groupbox:
                    result = "Groupbox";
                    break;
                // The leading H and V letters of these control names are kept as separate letters
                // in the label, such as "H Scrollbar", and the PB versions match them.
                case VEDisplayIconType.Hprogressbar:
                    result = "H Progressbar";
                    break;
                case VEDisplayIconType.Hscrollbar:
                    result = "H Scrollbar";
                    break;
                case VEDisplayIconType.Htrackbar:
                    result = "H Trackbar";
                    break;
                case VEDisplayIconType.InkEdit:
                    result = "Ink Edit";
                    break;
                case VEDisplayIconType.InkPicture:
                    result = "Ink Picture";
                    break;
                case VEDisplayIconType.Line:
                    result = "Line";
                    break;
                case VEDisplayIconType.ListView:
                    result = "Listview";
                    break;
                case VEDisplayIconType.Listbox:
                    result = "Listbox";
                    break;
                case VEDisplayIconType.LogicalCursorName:
                    result = "Logical Cursor";
                    break;
                case VEDisplayIconType.LogicalProcName:
                    result = "Logical Procedure";
                    break;
                case VEDisplayIconType.MdiClient:
                    result = "MDI Client";
                    break;
                case VEDisplayIconType.Menu:
                    result = "Menu";
                    break;
                case VEDisplayIconType.MenuCascade:
                    result = "Menu Cascade";
                    break;
                case VEDisplayIconType.MenuCascadeControl:
                    result = "Menu Cascade Control";
                    break;
                case VEDisplayIconType.MenuControl:
                    result = "Menu Control";
                    break;
                // Method carries a "PB" label, the same as PBMethod.
                case VEDisplayIconType.Method:
                    result = "PB Method";
                    break;
                case VEDisplayIconType.MonthCalendar:
                    result = "Month Calendar";
                    break;
                case VEDisplayIconType.MultilineEdit:
                    result = "Multiline Edit";
                    break;
                case VEDisplayIconType.NameSpace:
                    result = "Namespace";
                    break;
                case VEDisplayIconType.NonVisualObject:
                    result = "Non Visual Object";
                    break;
                case VEDisplayIconType.OleControl:
                    result = "OLE Control";
                    break;
                case VEDisplayIconType.OleCustomControl:
                    result = "OLE Custom Control";
                    break;
                case VEDisplayIconType.OmControl:
                    result = "OM Control";
                    break;
                case VEDisplayIconType.OmCustomControl:
                    result = "OM Custom Control";
                    break;
                case VEDisplayIconType.OmEmbeddedControl:
                    result = "OM Embedded Control";
                    break;
                case VEDisplayIconType.Oval:
                    result = "Oval";
                    break;
                // PB-prefixed members mostly drop the prefix in their label (PBCheckbox gives
                // "Checkbox"); a few keep it, such as PBCursor, PBDLL, PBMethod, PBProject, PBSql,
                // PBStoredProcedure, PBStructure and PBSubroutine.
                case VEDisplayIconType.PBAnimation:
                    result = "Animation";
                    break;
                case VEDisplayIconType.PBAttribute:
                    result = "Attribute";
                    break;
                case VEDisplayIconType.PBAttributeParent:
                    result = "Attribute Parent";
                    break;
                case VEDisplayIconType.PBCheckbox:
                    result = "Checkbox";
                    break;
                case VEDisplayIconType.PBCommandButton:
                    result = "Command Button";
                    break;
                case VEDisplayIconType.PBComment:
                    result = "Comment";
                    break;
                case VEDisplayIconType.PBConstant:
                    result = "Constant";
                    break;
                case VEDisplayIconType.PBConstructor:
                    result = "Constructor";
                    break;
                case VEDisplayIconType.PBContent:
                    result = "Content";
                    break;
                case VEDisplayIconType.PBCursor:
                    result = "PB Cursor";
                    break;
                case VEDisplayIconType.PBDLL:
                    result = "PB DLL";
                    break;
                // PBDW members repeat the DW labels, and this group adds three with no DW
                // counterpart in this switch: PBDWAttribute, PBDWDataSource and PBDWField.
                case VEDisplayIconType.PBDWAttribute:
                    result = "Datawindow Attribute";
                    break;
                case VEDisplayIconType.PBDWBitmap:
                    result = "Datawindow Bitmap";
                    break;
                case VEDisplayIconType.PBDWButton:
                    result = "Datawindow Button";
                    break;
                case VEDisplayIconType.PBDWColumnTable:
                    result = "Datawindow Column Table";
                    break;
                case VEDisplayIconType.PBDWColumnUI:
                    result = "Datawindow Column UI";
                    break;
                case VEDisplayIconType.PBDWCompute:
                    result = "Datawindow Compute";
                    break;
                case VEDisplayIconType.PBDWCrosstab:
                    result = "Datawindow Crosstab";
                    break;
                case VEDisplayIconType.PBDWData:
                    result = "Datawindow Data";
                    break;
                case VEDisplayIconType.PBDWDataSource:
                    result = "Datawindow DataSource";
                    break;
                case VEDisplayIconType.PBDWDataWindow:
                    result = "Datawindow Datawindow";
                    break;
                case VEDisplayIconType.PBDWDetail:
                    result = "Datawindow Detail";
                    break;
                case VEDisplayIconType.PBDWEllipse:
                    result = "Datawindow Ellipse";
                    break;
                case VEDisplayIconType.PBDWExport:
                    result = "Datawindow Export";
                    break;
                case VEDisplayIconType.PBDWField:
                    result = "Datawindow Field";
                    break;
                case VEDisplayIconType.PBDWFooter:
                    result = "Datawindow Footer";
                    break;
                case VEDisplayIconType.PBDWGraph:
                    result = "Datawindow Graph";
                    break;
                case VEDisplayIconType.PBDWGroup:
                    result = "Datawindow Group";
                    break;
                case VEDisplayIconType.PBDWGroupbox:
                    result = "Datawindow Groupbox";
                    break;
                case VEDisplayIconType.PBDWHeader:
                    result = "Datawindow Header";
                    break;
                case VEDisplayIconType.PBDWLine:
                    result = "Datawindow Line";
                    break;
                case VEDisplayIconType.PBDWObject:
                    result = "DW Object";
                    break;
                case VEDisplayIconType.PBDWOle:
                    result = "Datawindow OLE";
                    break;
                case VEDisplayIconType.PBDWOval:
                    result = "Datawindow Oval";
                    break;
                case VEDisplayIconType.PBDWRectangle:
                    result = "Datawindow Rectangle";
                    break;
                case VEDisplayIconType.PBDWReport:
                    result = "Datawindow Report";
                    break;
                case VEDisplayIconType.PBDWRoundrectangle:
                    result = "Datawindow Round Rectangle";
                    break;
                case VEDisplayIconType.PBDWSummary:
                    result = "Datawindow Summary";
                    break;
                case VEDisplayIconType.PBDWTable:
                    result = "Datawindow Table";
                    break;
                case VEDisplayIconType.PBDWTableblob:
                    result = "Datawindow TableBlob";
                    break;
                case VEDisplayIconType.PBDWText:
                    result = "Datawindow Text";
                    break;
                case VEDisplayIconType.PBDWTree:
                    result = "Datawindow Tree";
                    break;
                // PBDataStore gives "DataStore", differing from DataStore only in letter case.
                case VEDisplayIconType.PBDataStore:
                    result = "DataStore";
                    break;
                case VEDisplayIconType.PBDataWindow:
                    result = "Datawindow Object";
                    break;
                case VEDisplayIconType.PBDatePicker:
                    result = "Date Picker";
                    break;
                case VEDisplayIconType.PBDestructor:
                    result = "Destructor";
                    break;
                case VEDisplayIconType.PBDropdownListbox:
                    result = "Dropdown Listbox";
                    break;
                case VEDisplayIconType.PBDropdownPictureListbox:
                    result = "Dropdown PictureListbox";
                    break;
                case VEDisplayIconType.PBEditMask:
                    result = "Edit Mask";
                    break;
                case VEDisplayIconType.PBEvent:
                    result = "Event";
                    break;
                case VEDisplayIconType.PBFunction:
                    result = "Function";
                    break;
                case VEDisplayIconType.PBFunctionObject:
                    result = "Function Object";
                    break;
                case VEDisplayIconType.PBGrAxis:
                    result = "Graph Axis";
                    break;
                case VEDisplayIconType.PBGrDispAttr:
                    result = "Graph Display Attribute";
                    break;
                case VEDisplayIconType.PBGraph:
                    result = "Graph";
                    break;
                case VEDisplayIconType.PBGraphicObject:
                    result = "Graphic Object";
                    break;
                case VEDisplayIconType.PBGroupbox:
                    result = "Groupbox";
                    break;
                case VEDisplayIconType.PBHprogressbar:
                    result = "H Progressbar";
                    break;
                case VEDisplayIconType.PBHscrollbar:
                    result = "H Scrollbar";
                    break;
                case VEDisplayIconType.PBHtrackbar:
                    result = "H Trackbar";
                    break;
                // From here the PB group also labels code-level elements such as information,
                // instance and variable entries, not just controls.
                case VEDisplayIconType.PBInformation:
                    result = "Information";
                    break;
                case VEDisplayIconType.PBInkEdit:
                    result = "Ink Edit";
                    break;
                case VEDisplayIconType.PBInkPicture:
                    result = "Ink Picture";
                    break;
                case VEDisplayIconType.PBInstance:
                    result = "Instance";
                    break;
                case VEDisplayIconType.PBLine:
                    result = "Line";
                    break;
                case VEDisplayIconType.PBListView:
                    result = "Listview";
                    break;
                case VEDisplayIconType.PBListbox:
                    result = "Listbox";
                    break;
                // PBLocalVar gets "Local Variable", while PBVariable below gets plain "Variable".
                case VEDisplayIconType.PBLocalVar:
                    result = "Local Variable";
                    break;
                case VEDisplayIconType.PBMdiClient:
                    result = "MDI Client";
                    break;
                case VEDisplayIconType.PBMenu:
                    result = "Menu";
                    break;
                case VEDisplayIconType.PBMenuCascade:
                    result = "Menu Cascade";
                    break;
                case VEDisplayIconType.PBMethod:
                    result = "PB Method";
                    break;
                case VEDisplayIconType.PBMonthCalendar:
                    result = "Month Calendar";
                    break;
                case VEDisplayIconType.PBMultilineEdit:
                    result = "Multiline Edit";
                    break;
                case VEDisplayIconType.PBNonVisualObject:
                    result = "Non Visual Object";
                    break;
                case VEDisplayIconType.PBOleControl:
                    result = "OLE Control";
                    break;
                case VEDisplayIconType.PBOleCustomControl:
                    result = "OLE Custom Control";
                    break;
                case VEDisplayIconType.PBOmControl:
                    result = "OM Control";
                    break;
                case VEDisplayIconType.PBOmCustomControl:
                    result = "OM Custom Control";
                    break;
                case VEDisplayIconType.PBOmEmbeddedControl:
                    result = "OM Embedded Control";
                    break;
                case VEDisplayIconType.PBOval:
                    result = "Oval";
                    break;
                case VEDisplayIconType.PBParameter:
                    result = "Parameter";
                    break;
                // PBPbl and PBRootPBL both give "PBL".
                case VEDisplayIconType.PBPbl:
                    result = "PBL";
                    break;
                case VEDisplayIconType.PBPicture:
                    result = "Picture";
                    break;
                case VEDisplayIconType.PBPictureButton:
                    result = "Picture Button";
                    break;
                case VEDisplayIconType.PBPictureHyperlink:
                    result = "Picture Hyperlink";
                    break;
                case VEDisplayIconType.PBPictureListbox:
                    result = "Picture Listbox";
                    break;
                case VEDisplayIconType.PBPipeLine:
                    result = "Pipeline";
                    break;
                case VEDisplayIconType.PBProject:
                    result = "PB Project";
                    break;
                case VEDisplayIconType.PBQuery:
                    result = "Query";
                    break;
                case VEDisplayIconType.PBRadioButton:
                    result = "Radio Button";
                    break;
                case VEDisplayIconType.PBRectangle:
                    result = "Rectangle";
                    break;
                case VEDisplayIconType.PBRetrieveArgument:
                    result = "Retrieve Argument";
                    break;
                case VEDisplayIconType.PBRichTextEdit:
                    result = "Rich Text Edit";
                    break;
                // PBRoot members reuse the labels of their non-root forms, for example PBRootMenu
                // and PBMenu both give "Menu"; PBRootWindows gives the singular "Window".
                case VEDisplayIconType.PBRootApplicationObject:
                    result = "Application Object";
                    break;
                case VEDisplayIconType.PBRootDataWindow:
                    result = "DataWindow";
                    break;
                case VEDisplayIconType.PBRootFunctionObject:
                    result = "Function Object";
                    break;
                case VEDisplayIconType.PBRootMenu:
                    result = "Menu";
                    break;
                case VEDisplayIconType.PBRootPBL:
                    result = "PBL";
                    break;
                case VEDisplayIconType.PBRootStructure:
                    result = "Structure";
                    break;
                case VEDisplayIconType.PBRootUserObject:
                    result = "UserObject";
                    break;
                case VEDisplayIconType.PBRootUserObjectControl:
                    result = "UserObject Control";
                    break;
                case VEDisplayIconType.PBRootWindows:
                    result = "Window";
                    break;
                case VEDisplayIconType.PBRoundRectangle:
                    result = "Round Rectangle";
                    break;
                case VEDisplayIconType.PBSingleLineEdit:
                    result = "Single Line Edit";
                    break;
                case VEDisplayIconType.PBSql:
                    result = "PB Sql";
                    break;
                case VEDisplayIconType.PBStaticHyperlink:
                    result = "Static Hyperlink";
                    break;
                case VEDisplayIconType.PBStaticText:
                    result = "Static Text";
                    break;
                case VEDisplayIconType.PBStoredProcedure:
                    result = "PB Stored Procedure";
                    break;
                case VEDisplayIconType.PBStructure:
                    result = "PB Structure";
                    break;
                case VEDisplayIconType.PBSubroutine:
                    result = "PB Subroutine";
                    break;
                case VEDisplayIconType.PBSystemObjectApplication:
                    result = "System Object Application";
                    break;
                // PBSystemType is labelled "System Element", not "System Type".
                case VEDisplayIconType.PBSystemType:
                    result = "System Element";
                    break;
                case VEDisplayIconType.PBTab:
                    result = "Tab";
                    break;
                case VEDisplayIconType.PBTreeView:
                    result = "Treeview";
                    break;
                case VEDisplayIconType.PBUserObject:
                    result = "UserObject";
                    break;
                case VEDisplayIconType.PBVariable:
                    result = "Variable";
                    break;
                case VEDisplayIconType.PBVprogressbar:
                    result = "V Progressbar";
                    break;
                case VEDisplayIconType.PBVscrollbar:
                    result = "V Scrollbar";
                    break;
                case VEDisplayIconType.PBVtrackbar:
                    result = "V Trackbar";
                    break;
                case VEDisplayIconType.PBWindow:
                    result = "Window";
                    break;
                // The PB_SQL members, with underscores, produce "PB SQL ... Statement" labels,
                // distinct from the "PB Sql" label of PBSql.
                case VEDisplayIconType.PB_SQL:
                    result = "PB SQL Statement";
                    break;
                case VEDisplayIconType.PB_SQL_Insert:
                    result = "PB SQL Insert Statement";
                    break;
                case VEDisplayIconType.PB_SQL_Delete:
                    result = "PB SQL Delete Statement";
                    break;
                case VEDisplayIconType.PB_SQL_Update:
                    result = "PB SQL Update Statement";
                    break;
                case VEDisplayIconType.PB_SQL_Select:
                    result = "PB SQL Select Statement";
                    break;
                case VEDisplayIconType.PB_SQL_Execute:
                    result = "PB SQL Execute Statement";
                    break;
                case VEDisplayIconType.Package:
                    result = "Package";
                    break;
                case VEDisplayIconType.PblPath:
                    result = "Pbl Path";
                    break;
                case VEDisplayIconType.Picture:
                    result = "Picture";
                    break;
                case VEDisplayIconType.PictureButton:
                    result = "Picture Button";
                    break;
                case VEDisplayIconType.PictureHyperlink:
                    result = "Picture Hyperlink";
                    break;
                case VEDisplayIconType.PictureListbox:
                    result = "Picture Listbox";
                    break;
                // PlSql and Plsql members, whatever their capitalisation in the enum, all show
                // "PLSQL" in their labels.
                case VEDisplayIconType.PlSqlIndex:
                    result = "PLSQL Index";
                    break;
                case VEDisplayIconType.PlSqlPath:
                    result = "PLSQL Path";
                    break;
                case VEDisplayIconType.PlSqlType:
                    result = "PLSQL Type ";
                    break;
                case VEDisplayIconType.PlSqlVirtualType:
                    result = "PLSQL Virtual Element";
                    break;
                case VEDisplayIconType.PlsqlBlock:
                    result = "PLSQL Block";
                    break;
                case VEDisplayIconType.PlsqlMainBlock:
                    result = "PLSQL Main Block";
                    break;
                case VEDisplayIconType.PlsqlView:
                    result = "PLSQL View";
                    break;
                case VEDisplayIconType.RadioButton:
                    result = "Radio Button";
                    break;
                case VEDisplayIconType.Rectangle:
                    result = "Rectangle";
                    break;
                case VEDisplayIconType.RichTextEdit:
                    result = "Rich Text Edit";
                    break;
                case VEDisplayIconType.RoundRectangle:
                    result = "Round Rectangle";
                    break;
                case VEDisplayIconType.Schema:
                    result = "Schema";
                    break;
                case VEDisplayIconType.Server:
                    result = "Server";
                    break;
                case VEDisplayIconType.SingleLineEdit:
                    result = "Single Line Edit";
                    break;
                case VEDisplayIconType.Specialkeyword:
                    result = "Special Keyword";
                    break;
                // Sql gives "SQL"; the two SqlServer node members get longer labels of their own.
                case VEDisplayIconType.Sql:
                    result = "SQL";
                    break;
                case VEDisplayIconType.SqlServerRootNode:
                    result = "SQL Server Node";
                    break;
                case VEDisplayIconType.SqlServerSuperRootNode:
                    result = "SQL Server Super Root Node";
                    break;
                case VEDisplayIconType.StaticHyperlink:
                    result = "Static Hyperlink";
                    break;
                case VEDisplayIconType.StaticText:
                    result = "Static Text";
                    break;
                // StoredProcedure and Structure, though unprefixed, return the same "PB" labels as
                // PBStoredProcedure and PBStructure.
                case VEDisplayIconType.StoredProcedure:
                    result = "PB Stored Procedure";
                    break;
                case VEDisplayIconType.Structure:
                    result = "PB Structure";
                    break;
                case VEDisplayIconType.Search:
                    result = "Search";
                    break;
                // TS members without an underscore form their own small set: TSBlock shares
                // "Block" with TS_Block, while TSIndex gives "TS Index" and TS_Index gives plain
                // "Index".
                case VEDisplayIconType.TSAseFile:
                    result = "ASE File";
                    break;
                case VEDisplayIconType.TSBlock:
                    result = "Block";
                    break;
                case VEDisplayIconType.TSIndex:
                    result = "TS Index";
                    break;
                case VEDisplayIconType.TSType:
                    result = "TS Type";
                    break;
                case VEDisplayIconType.Tab:
                    result = "Tab";
                    break;
                case VEDisplayIconType.Table:
                    result = "Table";
                    break;
                case VEDisplayIconType.Tag:
                    result = "Tag";
                    break;
                case VEDisplayIconType.TreeView:
                    result = "Treeview";
                    break;
                case VEDisplayIconType.Trigger:
                    result = "Trigger";
                    break;
                case VEDisplayIconType.User:
                    result = "User";
                    break;
                case VEDisplayIconType.UserObject:
                    result = "UserObject";
                    break;
                case VEDisplayIconType.UserObjectControl:
                    result = "UserObject Control";
                    break;
                case VEDisplayIconType.Variable:
                    result = "Variable";
                    break;
                case VEDisplayIconType.View:
                    result = "View";
                    break;
                // Virtual is shown as "Undefined Item", unlike CS_Virtual further down, which
                // shows "Virtual".
                case VEDisplayIconType.Virtual:
                    result = "Undefined Item";
                    break;
                case VEDisplayIconType.Vprogressbar:
                    result = "V Progressbar";
                    break;
                case VEDisplayIconType.Vscrollbar:
                    result = "V Scrollbar";
                    break;
                case VEDisplayIconType.Vtrackbar:
                    result = "V Trackbar";
                    break;
                case VEDisplayIconType.Window:
                    result = "Window";
                    break;
                // Generic members use plain labels, identical to the matching PL_, TS_ and DB_
                // members below.
                case VEDisplayIconType.GenericColumn:
                    result = "Column";
                    break;
                case VEDisplayIconType.GenericDatabase:
                    result = "Database";
                    break;
                case VEDisplayIconType.GenericParameter:
                    result = "Parameter";
                    break;
                case VEDisplayIconType.GenericSchema:
                    result = "Schema";
                    break;
                case VEDisplayIconType.GenericServer:
                    result = "Server";
                    break;
                case VEDisplayIconType.GenericSQLSystemObject:
                    result = "SQL System Object";
                    break;
                case VEDisplayIconType.GenericTable:
                    result = "Table";
                    break;
                // PL_ members begin here, mostly with plain labels; PL_Reserved_Word is the
                // exception with "Oracle Keywords".
                case VEDisplayIconType.PL_Alias:
                    result = "Alias";
                    break;
                case VEDisplayIconType.PL_PseudoRecord:
                    result = "PseudoRecord";
                    break;
                case VEDisplayIconType.PL_Constraint:
                    result = "Constraint";
                    break;
                case VEDisplayIconType.PL_Check:
                    result = "Check";
                    break;
                case VEDisplayIconType.PL_Reserved_Word:
                    result = "Oracle Keywords";
                    break;
                case VEDisplayIconType.PL_SQL_Execute_Immediate:
                    result = "SQL Execute Immediate";
                    break;
                case VEDisplayIconType.PL_Server:
                    result = "Server";
                    break;
                case VEDisplayIconType.PL_Database:
                    result = "Database";
                    break;
                case VEDisplayIconType.PL_Schema:
                    result = "Schema";
                    break;
                case VEDisplayIconType.PL_Role:
                    result = "Role";
                    break;
                case VEDisplayIconType.PL_Table:
                    result = "Table";
                    break;
                case VEDisplayIconType.PL_Function:
                    result = "Function";
                    break;
                case VEDisplayIconType.PL_Package:
                    result = "Package";
                    break;
                // Body members share the label of their declaration: PL_PackageBody and PL_Package
                // both give "Package", and PL_TypeBody and PL_Type both give "Type".
                case VEDisplayIconType.PL_PackageBody:
                    result = "Package";
                    break;
                case VEDisplayIconType.PL_Procedure:
                    result = "Procedure";
                    break;
                case VEDisplayIconType.PL_Type:
                    result = "Type";
                    break;
                case VEDisplayIconType.PL_TypeBody:
                    result = "Type";
                    break;
                case VEDisplayIconType.PL_Trigger:
                    result = "Trigger";
                    break;
                case VEDisplayIconType.PL_Sequence:
                    result = "Sequence";
                    break;
                case VEDisplayIconType.PL_Synonym:
                    result = "Synonym";
                    break;
                case VEDisplayIconType.PL_Column:
                    result = "Column";
                    break;
                case VEDisplayIconType.PL_Parameter:
                    result = "Parameter";
                    break;
                case VEDisplayIconType.PL_Variable:
                    result = "Variable";
                    break;
                case VEDisplayIconType.PL_Constant:
                    result = "Constant";
                    break;
                case VEDisplayIconType.PL_Subtype:
                    result = "Subtype";
                    break;
                case VEDisplayIconType.PL_Cursor:
                    result = "Cursor";
                    break;
                case VEDisplayIconType.PL_Exception_Variable:
                    result = "Exception Variable";
                    break;
                case VEDisplayIconType.PL_Pragma_Variable:
                    result = "Pragma Variable";
                    break;
                case VEDisplayIconType.PL_Record_Variable:
                    result = "Record Variable";
                    break;
                case VEDisplayIconType.PL_Record_Rowtype_Variable:
                    result = "Record Rowtype Variable";
                    break;
                case VEDisplayIconType.PL_Table_Variable:
                    result = "Table Variable";
                    break;
                case VEDisplayIconType.PL_Block:
                    result = "Block";
                    break;
                // PL_FunctionBody and PL_ProcedureBody likewise reuse "Function" and "Procedure";
                // PL_ConstructorBody below gets its own "Constructorbody" label instead.
                case VEDisplayIconType.PL_FunctionBody:
                    result = "Function";
                    break;
                case VEDisplayIconType.PL_ProcedureBody:
                    result = "Procedure";
                    break;
                // PL_ statement members read "X Statement" with no language prefix, so
                // PL_SQL_Update and TS_SQL_Update both show "Update Statement", while SQL_Update
                // shows "SQL Update Statement" and PB_SQL_Update shows "PB SQL Update Statement".
                case VEDisplayIconType.PL_SQL_Update:
                    result = "Update Statement";
                    break;
                case VEDisplayIconType.PL_SQL_Delete:
                    result = "Delete Statement";
                    break;
                case VEDisplayIconType.PL_Grant:
                    result = "Grant";
                    break;
                case VEDisplayIconType.PL_SQL_Insert:
                    result = "Insert Statement";
                    break;
                case VEDisplayIconType.PL_Merge:
                    result = "Merge Statement";
                    break;
                case VEDisplayIconType.PL_LockTable:
                    result = "LockTable";
                    break;
                case VEDisplayIconType.PL_RollBack:
                    result = "Rollback";
                    break;
                case VEDisplayIconType.PL_Set_Constraint:
                    result = "Set Constraint";
                    break;
                case VEDisplayIconType.PL_Set_Role:
                    result = "Set Role";
                    break;
                case VEDisplayIconType.PL_Set_Transaction:
                    result = "Set Transaction";
                    break;
                case VEDisplayIconType.PL_Truncate_Table:
                    result = "Truncate Table";
                    break;
                case VEDisplayIconType.PL_Comment:
                    result = "Comment";
                    break;
                case VEDisplayIconType.PL_Commit:
                    result = "Commit";
                    break;
                case VEDisplayIconType.PL_SQL_Select:
                    result = "Select Statement";
                    break;
                case VEDisplayIconType.PL_User:
                    result = "User";
                    break;
                case VEDisplayIconType.PL_Tablespace:
                    result = "Tablespace";
                    break;
                case VEDisplayIconType.PL_DatabaseLink:
                    result = "Database link";
                    break;
                case VEDisplayIconType.PL_Index:
                    result = "Index";
                    break;
                case VEDisplayIconType.PL_View:
                    result = "View";
                    break;
                case VEDisplayIconType.PL_Materialized_View_Log:
                    result = "Materialized View Log";
                    break;
                // PL_SQL gives "SQL Statement", the same text as SQL_SQL; TS_SQL later gives
                // "Transact SQL Statement".
                case VEDisplayIconType.PL_SQL:
                    result = "SQL Statement";
                    break;
                case VEDisplayIconType.PL_SQL_SystemObject:
                    result = "PL/SQL System type";
                    break;
                case VEDisplayIconType.PL_Constructor:
                    result = "Constructor";
                    break;
                case VEDisplayIconType.PL_ConstructorBody:
                    result = "Constructorbody";
                    break;
                case VEDisplayIconType.PL_File:
                    result = "PL/SQL File";
                    break;
                case VEDisplayIconType.PL_RecordType:
                    result = "Record Type";
                    break;
                case VEDisplayIconType.PL_TableType:
                    result = "Table Type";
                    break;
                // PL_VirtualProcedure and TS_VirtualProcedure both show "Undefined Procedure".
                case VEDisplayIconType.PL_VirtualProcedure:
                    result = "Undefined Procedure";
                    break;
                // Key-kind labels are shared with the TS_ keys; PL_Primary_Foreign_Key has no TS_
                // counterpart in this switch.
                case VEDisplayIconType.PL_Primary_Key:
                    result = "Primary Key";
                    break;
                case VEDisplayIconType.PL_Foreign_Key:
                    result = "Foreign Key";
                    break;
                case VEDisplayIconType.PL_Unique_Key:
                    result = "Unique Key";
                    break;
                case VEDisplayIconType.PL_Not_Null_Key:
                    result = "Not Null Key";
                    break;
                case VEDisplayIconType.PL_Null_Key:
                    result = "Null Key";
                    break;
                case VEDisplayIconType.PL_Primary_Foreign_Key:
                    result = "Primary Foreign Key";
                    break;
                // DB_ members use plain labels identical to the PL_, TS_ and Generic ones.
                case VEDisplayIconType.DB_Table:
                    result = "Table";
                    break;
                case VEDisplayIconType.DB_Procedure:
                    result = "Procedure";
                    break;
                case VEDisplayIconType.DB_Trigger:
                    result = "Trigger";
                    break;
                case VEDisplayIconType.DB_Function:
                    result = "Function";
                    break;
                case VEDisplayIconType.DB_Column:
                    result = "Column";
                    break;
                case VEDisplayIconType.DB_User:
                    result = "User";
                    break;
                case VEDisplayIconType.DB_View:
                    result = "View";
                    break;
                case VEDisplayIconType.DB_Package:
                    result = "Package";
                    break;
                case VEDisplayIconType.DB_Cursor:
                    result = "Cursor";
                    break;
                case VEDisplayIconType.DB_Synonym:
                    result = "Synonym";
                    break;
                // TS_ members begin here; TS_Null_Key and TS_SQL_Merge precede the rest of the
                // group but produce the same kinds of labels as their PL_ equivalents.
                case VEDisplayIconType.TS_Null_Key:
                    result = "Null Key";
                    break;
                case VEDisplayIconType.TS_SQL_Merge:
                    result = "Merge Statement";
                    break;
                case VEDisplayIconType.TS_Column_Calculated:
                    result = "Column Calculated";
                    break;
                case VEDisplayIconType.TS_Constraint:
                    result = "Constraint";
                    break;
                case VEDisplayIconType.TS_Server:
                    result = "Server";
                    break;
                case VEDisplayIconType.TS_Database:
                    result = "Database";
                    break;
                case VEDisplayIconType.TS_Schema:
                    result = "Schema";
                    break;
                case VEDisplayIconType.TS_Role:
                    result = "Role";
                    break;
                case VEDisplayIconType.TS_Table:
                    result = "Table";
                    break;
                case VEDisplayIconType.TS_Function:
                    result = "Function";
                    break;
                case VEDisplayIconType.TS_Procedure:
                    result = "Procedure";
                    break;
                case VEDisplayIconType.TS_Type:
                    result = "Type";
                    break;
                case VEDisplayIconType.TS_Trigger:
                    result = "Trigger";
                    break;
                case VEDisplayIconType.TS_Sequence:
                    result = "Sequence";
                    break;
                case VEDisplayIconType.TS_Synonym:
                    result = "Synonym";
                    break;
                case VEDisplayIconType.TS_TypeColumn:
                    result = "Type Column";
                    break;
                case VEDisplayIconType.TS_Column:
                    result = "Column";
                    break;
                case VEDisplayIconType.TS_Parameter:
                    result = "Parameter";
                    break;
                // As in the PL_ group, TS_ body members reuse the labels "Function" and
                // "Procedure".
                case VEDisplayIconType.TS_FunctionBody:
                    result = "Function";
                    break;
                case VEDisplayIconType.TS_ProcedureBody:
                    result = "Procedure";
                    break;
                case VEDisplayIconType.TS_SQL_Update:
                    result = "Update Statement";
                    break;
                case VEDisplayIconType.TS_SQL_Delete:
                    result = "Delete Statement";
                    break;
                case VEDisplayIconType.TS_SQL_Insert:
                    result = "Insert Statement";
                    break;
                case VEDisplayIconType.TS_Comment:
                    result = "Comment";
                    break;
                case VEDisplayIconType.TS_SQL_Select:
                    result = "Select Statement";
                    break;
                case VEDisplayIconType.TS_User:
                    result = "User";
                    break;
                case VEDisplayIconType.TS_Index:
                    result = "Index";
                    break;
                case VEDisplayIconType.TS_View:
                    result = "View";
                    break;
                case VEDisplayIconType.TS_SQL:
                    result = "Transact SQL Statement";
                    break;
                case VEDisplayIconType.TS_File:
                    result = "Transact SQL File";
                    break;
                case VEDisplayIconType.TS_VirtualProcedure:
                    result = "Undefined Procedure";
                    break;
                case VEDisplayIconType.TS_Primary_Key:
                    result = "Primary Key";
                    break;
                case VEDisplayIconType.TS_Foreign_Key:
                    result = "Foreign Key";
                    break;
                case VEDisplayIconType.TS_Unique_Key:
                    result = "Unique Key";
                    break;
                case VEDisplayIconType.TS_Not_Null_Key:
                    result = "Not Null Key";
                    break;
                // The three text-operation members get "Read Text", "Write Text" and "Update
                // Text", without a "Statement" suffix.
                case VEDisplayIconType.TS_SQL_ReadText:
                    result = "Read Text";
                    break;
                case VEDisplayIconType.TS_SQL_WriteText:
                    result = "Write Text";
                    break;
                case VEDisplayIconType.TS_SQL_UpdateText:
                    result = "Update Text";
                    break;
                // Block members distinguish try and catch blocks; TS_Block shares "Block" with
                // PL_Block and TSBlock.
                case VEDisplayIconType.TS_Block:
                    result = "Block";
                    break;
                case VEDisplayIconType.TS_Block_Try:
                    result = "Try Block";
                    break;
                case VEDisplayIconType.TS_Block_Catch:
                    result = "Catch Block";
                    break;
                case VEDisplayIconType.TS_Variable:
                    result = "Variable";
                    break;
                case VEDisplayIconType.TS_Error_Raise:
                    result = "Raise Error";
                    break;
                case VEDisplayIconType.TS_Execute:
                    result = "Execute Statement";
                    break;
                // The system-type label names the language, "TSQL System type", matching the
                // "PL/SQL System type" of PL_SQL_SystemObject.
                case VEDisplayIconType.TS_SQL_SystemObject:
                    result = "TSQL System type";
                    break;
                case VEDisplayIconType.TS_SQL_Alter:
                    result = "Alter";
                    break;
                case VEDisplayIconType.TS_SQL_Drop:
                    result = "Drop";
                    break;
                // CS_ members use plain language-element labels; CS_Struct is spelled out as
                // "Structure".
                case VEDisplayIconType.CS_Assembly:
                    result = "Assembly";
                    break;
                case VEDisplayIconType.CS_AssemblyReference:
                    result = "Assembly Reference";
                    break;
                case VEDisplayIconType.CS_Class:
                    result = "Class";
                    break;
                case VEDisplayIconType.CS_Constructor:
                    result = "Constructor";
                    break;
                case VEDisplayIconType.CS_Delegate:
                    result = "Delegate";
                    break;
                case VEDisplayIconType.CS_Enum:
                    result = "Enum";
                    break;
                case VEDisplayIconType.CS_Event:
                    result = "Event";
                    break;
                case VEDisplayIconType.CS_Field:
                    result = "Field";
                    break;
                case VEDisplayIconType.CS_Interface:
                    result = "Interface";
                    break;
                case VEDisplayIconType.CS_Library:
                    result = "Library";
                    break;
                case VEDisplayIconType.CS_Method:
                    result = "Method";
                    break;
                case VEDisplayIconType.CS_Namespace:
                    result = "Namespace";
                    break;
                case VEDisplayIconType.CS_Object:
                    result = "Object";
                    break;
                case VEDisplayIconType.CS_Parameter:
                    result = "Parameter";
                    break;
                case VEDisplayIconType.CS_Property:
                    result = "Property";
                    break;
                case VEDisplayIconType.CS_StaticClass:
                    result = "Static Class";
                    break;
                case VEDisplayIconType.CS_Struct:
                    result = "Structure";
                    break;
                case VEDisplayIconType.CS_Variable:
                    result = "Variable";
                    break;
                case VEDisplayIconType.CS_Resource:
                    result = "Resource";
                    break;
                case VEDisplayIconType.CS_ResourceFolder:
                    result = "Resource Folder";
                    break;
                case VEDisplayIconType.CS_ReferenceFolder:
                    result = "Reference Folder";
                    break;
                // CSharpProject, unlike the CS_ members, shows just "Project".
                case VEDisplayIconType.CSharpProject:
                    result = "Project";
                    break;
                case VEDisplayIconType.CS_Application:
                    result = "Application";
                    break;
                case VEDisplayIconType.CS_Virtual:
                    result = "Virtual";
                    break;
                // TS_Cursor sits apart from the TS_ group but uses the same plain "Cursor" label
                // as PL_Cursor and DB_Cursor.
                case VEDisplayIconType.TS_Cursor:
                    result = "Cursor";
                    break;
                // These two members produce labels unlike their names: PBUncomment gives
                // "Uncommented" and NumberOfObjects gives "Objects".
                case VEDisplayIconType.PBUncomment:
                    result = "Uncommented";
                    break;
                case VEDisplayIconType.NumberOfObjects:
                    result = "Objects";
                    break;
                // SQL_ statement members keep "SQL" in the label, unlike the PL_ and TS_ statement
                // members.
                case VEDisplayIconType.SQL_SQL:
                    result = "SQL Statement";
                    break;
                case VEDisplayIconType.SQL_Insert:
                    result = "SQL Insert Statement";
                    break;
                case VEDisplayIconType.SQL_Delete:
                    result = "SQL Delete Statement";
                    break;
                case VEDisplayIconType.SQL_Update:
                    result = "SQL Update Statement";
                    break;
                case VEDisplayIconType.SQL_Select:
                    result = "SQL Select Statement";
                    break;
                // EP_ members map to operator names with the prefix removed and words spaced, such
                // as "Clustered Index Scan".
                case VEDisplayIconType.EP_ClusteredIndexScan:
                    result = "Clustered Index Scan";
                    break;
                case VEDisplayIconType.EP_ComputeScalar:
                    result = "Compute Scalar";
                    break;
                case VEDisplayIconType.EP_DistinctSort:
                    result = "Distinct Sort";
                    break;
                case VEDisplayIconType.EP_FullOuterJoin:
                    result = "Full Outer Join";
                    break;
                case VEDisplayIconType.EP_IndexScan:
                    result = "Index Scan";
                    break;
                case VEDisplayIconType.EP_InnerJoin:
                    result = "Inner Join";
                    break;
                case VEDisplayIconType.EP_LeftOuterJoin:
                    result = "Left Outer Join";
                    break;
                case VEDisplayIconType.EP_RIDLookup:
                    result = "RID Lookup";
                    break;
                case VEDisplayIconType.EP_RightOuterJoin:
                    result = "Right Outer Join";
                    break;
                case VEDisplayIconType.EP_Filter:
                    result = "Filter";
                    break;
                case VEDisplayIconType.EP_MergeJoin:
                    result = "Merge Join";
                    break;
                case VEDisplayIconType.EP_KeyLookup:
                    result = "Key Lookup";
                    break;
                case VEDisplayIconType.EP_HashMatch:
                    result = "Hash Match";
                    break;
                case VEDisplayIconType.EP_TableScan:
                    result = "Table Scan";
                    break;
                case VEDisplayIconType.EP_HashJoin:
                    result = "Hash Join";
                    break;
                case VEDisplayIconType.EP_NestedLoops:
                    result = "Nested Loops";
                    break;
                case VEDisplayIconType.EP_AccessPredicate:
                    result = "Access Predicate";
                    break;
                case VEDisplayIconType.EP_FilterPredicate:
                    result = "Filter Predicate";
                    break;
                case VEDisplayIconType.EP_Sort:
                    result = "Sort";
                    break;
                case VEDisplayIconType.EP_TableAccess:
                    result = "Table Access";
                    break;
                case VEDisplayIconType.EP_IndexSeek:
                    result = "Index Seek";
                    break;
                case VEDisplayIconType.EP_ClusteredIndexSeek:
                    result = "Clustered Index Seek";
                    break;
                case VEDisplayIconType.EP_StreamAggregate:
                    result = "Stream Aggregate";
                    break;
                case VEDisplayIconType.EP_Top:
                    result = "Top";
                    break;
                // EP_UDX keeps its letters unchanged in the label.
                case VEDisplayIconType.EP_UDX:
                    result = "UDX";
                    break;
                case VEDisplayIconType.EP_UnionAll:
                    result = "Union All";
                    break;
                case VEDisplayIconType.EP_ViewOn:
                    result = "View On";
                    break;
                case VEDisplayIconType.EP_HashGroupBy:
                    result = "Hash Group By";
                    break;
                case VEDisplayIconType.EP_UnionAllPushedPredicate:
                    result = "Union All Pushed Predicate";
                    break;
                case VEDisplayIconType.EP_Assign:
                    result = "Assign";
                    break;
                case VEDisplayIconType.EP_TableValuedFunction:
                    result = "Table Valued Function";
                    break;
                // Project roots get vendor-specific labels: PL_Application shows "Oracle Project"
                // and TS_Application shows "SQL Server Project".
                case VEDisplayIconType.PL_Application:
                    result = "Oracle Project";
                    break;
                case VEDisplayIconType.TS_Application:
                    result = "SQL Server Project";
                    break;
                // Table variants: "Alias Table" is shared by TS_Alias_Table, PL_Alias_Table and
                // SQL_Alias_Table.
                case VEDisplayIconType.TS_Variable_Table:
                    result = "Variable Table";
                    break;
                case VEDisplayIconType.TS_Alias_Table:
                    result = "Alias Table";
                    break;
                case VEDisplayIconType.TS_CommonTableExp_Table:
                    result = "Common Table Expression";
                    break;
                case VEDisplayIconType.PL_Alias_Table:
                    result = "Alias Table";
                    break;
                case VEDisplayIconType.SQL_Alias_Table:
                    result = "Alias Table";
                    break;
                case VEDisplayIconType.TS_Temporary_Table:
                    result = "Temporary Table";
                    break;
                // Four stacked case labels share one body, which C# allows when the earlier labels
                // have no statements; all four code-rule members get "CodeRule".
                case VEDisplayIconType.CodeRule:
                case VEDisplayIconType.PBCodeRule:
                case VEDisplayIconType.PL_CodeRule:
                case VEDisplayIconType.TS_CodeRule:
                    result = "CodeRule";
                    break;
            }

            // Returns the matched label, or the empty string set at the start when no case
            // matched.
            return result;
        }
    }
}
