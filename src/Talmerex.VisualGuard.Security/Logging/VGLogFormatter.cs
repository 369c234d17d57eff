/*
 * Turns a log entry into text by replacing bracketed tokens in a template or in caller-supplied
 * text. Format(log) starts from the template, inserts the message and title, then passes the
 * result to ParseText. ParseText fills in the entry's fixed fields, then its named properties
 * through [p:key] tokens, then the newline and tab tokens, and last the unnamed properties through
 * VGCommonHelper.FormatString. Fixed tokens match case-sensitively, property tokens
 * case-insensitively.
 */
using System;
using System.Collections;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.Logging
{
    internal sealed class VGLogFormatter : Talmerex.VisualGuard.Security.Common.VGILogFormatter
	{
        private const string timeStampToken = "[timestamp]";
        private const string messageToken = "[message]";
        private const string userIdToken = "[userid]";
        private const string userNameToken = "[username]";
        private const string applicationIdToken = "[applicationid]";
        private const string eventIdToken = "[eventid]";
        private const string severityToken = "[severity]";
        private const string titleToken = "[title]";
        private const string machineToken = "[machine]";
        private const string newLineToken = "[newline]";
        private const string tabToken = "[tab]";
        private const string propertyTokenStart = "[p:";

        /// <summary>
        /// Never null or empty after construction, because an empty or null argument is replaced by
        /// SR.DefaultLogTemplate.
        /// </summary>
        private string template;
        
        static VGLogFormatter()
        {
        }

        public VGLogFormatter()
            :this((string)null)
        {
        }

        public VGLogFormatter(string template)
        {
            if (template == null || template.Length == 0)
            {
                this.template = SR.DefaultLogTemplate;
            }
            else
            {
                this.template = template;
            }
        }

        /// <summary>
        /// Formats the caller's text instead of the template; [message] and [title] are not
        /// replaced on this path.
        /// </summary>
        public string Format(VGLogEntry log, string text)
        {
            return ParseText(log, text);
        }

        public string Format(VGLogEntry log)
        {
            string result = template;
            // A null entry yields the template unchanged, tokens included.
            if (log != null)
            {
                // Message and title go in before ParseText runs, so tokens written inside them,
                // e.g. a message containing [userid], are expanded too.
                result = result.Replace(messageToken, log.Message);
                result = result.Replace(titleToken, log.Title);
                result = ParseText(log, result);
            }
            return result;
        }

        private static string ParseText(VGLogEntry log, string textToParse)
        {
            int index = textToParse.IndexOf('[');
            // Returns early only when there is no '[' and no unnamed properties; with unnamed
            // properties but no '[', it skips to the unnamed-property formatting at the end.
            if (index < 0 && (log.UnnamedProperties == null || log.UnnamedProperties.Length == 0)) return textToParse;

            if (index >= 0)
            {
                textToParse = textToParse.Replace(userIdToken, log.UserId);
                textToParse = textToParse.Replace(userNameToken, log.UserName);
                // Each new search for '[' skips the next group of replacements once no token can
                // remain.
                index = textToParse.IndexOf('[');

                if (index >= 0)
                {
                    textToParse = textToParse.Replace(applicationIdToken, log.ApplicationId);
                    textToParse = textToParse.Replace(eventIdToken, log.EventId.ToString(CultureInfo.CurrentCulture));
                    textToParse = textToParse.Replace(severityToken, log.Severity.ToString());
                    textToParse = textToParse.Replace(machineToken, log.MachineName);
                    textToParse = textToParse.Replace(timeStampToken,
                        log.TimeStamp.ToString(CultureInfo.CurrentCulture));
                }
                index = textToParse.IndexOf('[');
                if (index >= 0)
                {
                    if (log.Properties != null && log.Properties.Count > 0)
                    {
                        foreach (DictionaryEntry entry in log.Properties)
                        {
                            // Stops processing all remaining properties as soon as no [p: token is
                            // left.
                            index = textToParse.IndexOf(propertyTokenStart, index);
                            if (index < 0) { break; }
                            string propName = propertyTokenStart + entry.Key?.ToString() + "]";
                            // Property tokens match case-insensitively, so [P:Key] and [p:key]
                            // both take the value stored under key.
                            index = textToParse.IndexOf(propName, index, StringComparison.OrdinalIgnoreCase);
                            // Property values must be strings; any other type makes this cast
                            // throw InvalidCastException.
                            string propValue = (string)entry.Value;

                            while (index >= 0)
                            {
                                // A token that ends the text is replaced by cutting the string
                                // there, e.g. "A[p:id]" with id = 7 becomes "A7".
                                if (index + propName.Length >= textToParse.Length)
                                {
                                    textToParse = textToParse.Substring(0, index) + propValue;
                                    break;
                                }
                                else
                                {
                                    textToParse = textToParse.Substring(0, index) + propValue +
                                                  textToParse.Substring(index + propName.Length);
                                    // The search resumes after the inserted value, so a value that
                                    // contains the token is not replaced again; e.g.
                                    // "A[p:id]B[p:id]" with id = 7 becomes "A7B7" in two passes.
                                    index += propValue.Length;
                                    index = textToParse.IndexOf(propName, index,
                                                                StringComparison.OrdinalIgnoreCase);
                                }
                            }
                            // The next property searches again from the start of the text.
                            index = 0;
                        }

                    }
                }

                // Runs after the property pass, so [newline] or [tab] inside a property value also
                // becomes a line break or a tab.
                textToParse = textToParse.Replace(newLineToken, Environment.NewLine);
                textToParse = textToParse.Replace(tabToken, "\t");
            }

            if (log.UnnamedProperties != null && log.UnnamedProperties.Length != 0)
            {
                // A FormatException is wrapped with a localized message and traced, and the text
                // is returned without the unnamed values applied.
                try 
                {	
                    textToParse = Common.VGCommonHelper.FormatString(textToParse, log.UnnamedProperties);
                } 
                catch (FormatException exception)
                {
                    VGTrace.TraceException(new FormatException(SR.LogFormatException(exception.Message), exception));
                }                
            }
            return textToParse;
        }
    }
}
