/*
 * Extension helpers that turn macro types and source-code languages into VEAIContentType values,
 * plus small string and Guid checks. A content type name is built from a prefix ("MR_" plus the
 * macro type name), optionally followed by "_" and a language short code. That name is then parsed
 * case-insensitively into VEAIContentType, and Other is returned when no member matches.
 * GetVESoucerCodeContentType instead maps a language straight to a SourceCode_ member, and its
 * suffixes match the short codes used here.
 */
using Talmerex.VisualExpert.AI.Common.Models;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.AI.Common.Helper
{
    public static class CommonHelper
    {
        /// <summary>
        /// Returns true only for Guid.Empty; a Guid is a value type and can never be null.
        /// </summary>
        public static bool IsNullOrEmpty(this Guid guid) 
        {
            return guid == Guid.Empty;
        }

        /// <summary>
        /// Languages outside the five listed map to SourceCode_Unknown.
        /// </summary>
        public static VEAIContentType GetVESoucerCodeContentType(this VEAISourceCodeLanguage sourceCodeLanguage) 
        {
            return sourceCodeLanguage switch
            {
                VEAISourceCodeLanguage.PowerBuilder => VEAIContentType.SourceCode_PB,
                VEAISourceCodeLanguage.Pl_Sql => VEAIContentType.SourceCode_PL,
                VEAISourceCodeLanguage.SqlServer => VEAIContentType.SourceCode_TS,
                VEAISourceCodeLanguage.CSharp => VEAIContentType.SourceCode_CSharp,
                VEAISourceCodeLanguage.GenericSQL => VEAIContentType.SourceCode_SQL,
                _ => VEAIContentType.SourceCode_Unknown,
            };
        }

        public static VEAIContentType GetVEAIContentType(this VEAIMacroType macroType, VEAISourceCodeLanguage? sourceCodeLanguage = null)
        {
            return GetVEAIContentType(macroType.GetVEAIMacroTypePrefix(), sourceCodeLanguage);
        }

        /// <summary>
        /// Example: prefix "MR_X" with PowerBuilder builds "MR_X_PB", and because TryParse ignores
        /// case it would match a member spelled MR_x_pb. With a null language the prefix is parsed
        /// on its own, and a null prefix is treated as empty.
        /// </summary>
        public static VEAIContentType GetVEAIContentType(this string preFix, VEAISourceCodeLanguage? sourceCodeLanguage = null)
        {
            StringBuilder sb = new StringBuilder(preFix ?? string.Empty);

            if (sourceCodeLanguage is not null)
            {
                // Languages outside the switch get "Unknown", so the built name ends in
                // "_Unknown".
                var languageShortCode = sourceCodeLanguage.Value.GetVEAISourceCodeLanguageShortCode();

                if (languageShortCode is not null)
                {
                    sb.Append("_");
                    sb.Append(languageShortCode);
                }
            }


            // Attempt to parse as enum
            if (Enum.TryParse(sb.ToString(), ignoreCase: true, out VEAIContentType contentType))
            {
                return contentType;
            }

            // fallback
            return VEAIContentType.Other;
        }

        /// <summary>
        /// Collapses each run of two or more backslashes that sits right before a lowercase n, t or
        /// r into one backslash. For example, three backslashes then n become a single backslash
        /// then n. Lone backslashes, and runs before any other character, stay as they are. The
        /// lookahead leaves the letter itself in place. Null is returned unchanged.
        /// </summary>
        public static string RemoveDuplicateEscapeChar(string input) 
        {
            if (input == null)
            {
                return input;
            }

            // Pattern explanation:
            // \\{2,}  => two or more backslashes
            // (?=[ntr]) => followed by n, t, or r
            string pattern = @"\\{2,}(?=[ntr])";

            // Replacement is just a single backslash
            string replacement = @"\";

            return Regex.Replace(input, pattern, replacement);
        }

        /// <summary>
        /// For a value with no named member, ToString gives its number, for example "MR_99".
        /// </summary>
        static string GetVEAIMacroTypePrefix(this VEAIMacroType macroType)
        {
            return "MR_" + macroType.ToString();
        }

        static string GetVEAISourceCodeLanguageShortCode(this VEAISourceCodeLanguage sourceCodeLanguage)
        {
            return sourceCodeLanguage switch
            {
                VEAISourceCodeLanguage.PowerBuilder => "PB",
                VEAISourceCodeLanguage.Pl_Sql => "PL",
                VEAISourceCodeLanguage.SqlServer => "TS",
                VEAISourceCodeLanguage.CSharp => "CSharp",
                VEAISourceCodeLanguage.GenericSQL => "SQL",
                _ => "Unknown",
            };
        }
    }
}
