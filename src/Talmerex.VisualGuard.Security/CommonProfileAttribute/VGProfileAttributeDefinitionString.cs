/*
 * Defines a string-typed profile attribute definition that limits a value by minimum length,
 * maximum length and an optional regular expression. CheckValue tests a value against these
 * limits, ValidateAttributeValue only checks that a value is a string, and
 * ValidateAttributeDefinitionCore checks that the limits themselves are consistent. The default
 * value is stored only when the definition supports defaults. Custom serialization writes named
 * entries through a VGSerializationVersionning helper, and the private constructor reads the same
 * names back.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// This class represents an attribute of type String for user profile attribute.
    ///
    /// It can be used to specify a minimum length, a maximum length
    ///  and a regular expression for the attribute's value.
    /// </summary>
    [Serializable]
    public class VGProfileAttributeDefinitionString : VGProfileAttributeDefinition<string>, ISerializable
    {
        /// <summary>
        /// Shared by every instance. Its order sets the order of characters in InvalidCharMessage,
        /// and IsValidatedForSpecialCharacters tests membership against it.
        /// </summary>
        private static readonly List<char> lstDefaultInvalidChars = new List<char>(new char[] {'\\',
                                  '/',
                                  '?',
                                  '*',
                                  '%',
                                  ';',
                                  '\'',
                                  '\"',
                                  ':',
                                  '|',
                                  '[',
                                  ']',
                                  '+',
                                  '=',
                                  ','
         });

        private string InvalidCharMessage
        {
            get
            {
                // The field starts as Empty, so the text is built on the first read and cached
                // after that.
                if (string.IsNullOrEmpty(_invalidCharMessage))
                {
                    StringBuilder strBldr = new StringBuilder();
                    strBldr.AppendLine("Invalid chars");
                    strBldr.AppendLine("=================================");

                    // A separator is added after every character except the last, so the list
                    // reads like "\, /, ?" and has no trailing comma.
                    for (var i = 0; i <= lstDefaultInvalidChars.Count - 1; i++)
                    {
                        strBldr.Append(lstDefaultInvalidChars[i].ToString());
                        if (i != lstDefaultInvalidChars.Count - 1)
                            strBldr.Append(", ");
                    }
                    _invalidCharMessage = strBldr.ToString();
                }
                return _invalidCharMessage;
            }
        }

        /// <summary>
        /// Specifies the minimum number of characters that can be entered for attribute's value.
        /// </summary>
        [Description("Specifies the minimum number of characters that can be entered for attribute's value.")]
        [DisplayName("Min Length")]
        public int MinLength
        {
            get { return _minLength; }
            set
            {
                // Zero is allowed. The setters do not compare MinLength with MaxLength;
                // ValidateAttributeDefinitionCore does that.
                if (value < 0)
                {
                    throw new VGInvalidOperationException("MinLength can not be a negative number");
                }

                _minLength = value;
            }
        }

        /// <summary>
        /// Specifies the maximum number of characters that can be entered for attribute's value.
        /// </summary>
        [Description("Specifies the maximum number of characters that can be entered for attribute's value.")]
        [DisplayName("Max Length")]
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                if (value < 0)
                {
                    throw new VGInvalidOperationException("MaxLength can not be a negative number");
                }

                _maxLength = value;
            }
        }

        /// <summary>
        /// Specifies the regular expression for attribute's value.
        /// </summary>
        [Description("Specifies the regular expression for attribute's value.")]
        [DisplayName("Regular Expression")]
        public string RegularExpression
        {
            get { return _regularExpression; }
            set { _regularExpression = value; }
        }

        private int _minLength = 0;
        private string _invalidCharMessage = string.Empty;
        /// <summary>
        /// With int.MaxValue as the maximum, a new definition has no practical upper length limit.
        /// </summary>
        private int _maxLength = int.MaxValue;
        private string _regularExpression = string.Empty;
        private string _defaultValue = string.Empty;

        /// <summary>
        /// This field is not serialized directly. GetObjectData fills it before writing, and the
        /// deserialization constructor rebuilds it from the SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGProfileAttributeDefinitionString()
        {
            // These assignments go through the property setters, so their negative-value checks
            // run.
            MinLength = 0;
            MaxLength = int.MaxValue;
            DataTypeEnum = VGCommonProfileDataType.String;
        }

        public override string Parse(object value)
        {
            // Convert.ToString turns a null object into an empty string rather than null.
            return Convert.ToString(value);
        }

        private bool IsValidatedForSpecialCharacters(string input)
        {
            bool isValidated = true;
            string strStringToCheck = input; // The string to check

            // Stops at the first listed character. For example, "a;b" returns false at index 1.
            for (int i = 0; i < strStringToCheck.Length; i++)
            {
                char c = strStringToCheck[i];

                if (lstDefaultInvalidChars.Contains(c))
                {
                    isValidated = false;
                    break;
                }
            }

            return isValidated;
        }

        public override bool CheckValue(string value, out Exception ex)
        {
            // The value must not be null, because its Length is read first. The minimum is checked
            // before the maximum, so the error reports whichever limit fails first.
            if (value.Length < MinLength)
            {
                ex = new VGInvalidOperationException("The length of the string should be greater than or equal to Minimum Length, Minimum length is : " + MinLength);
                return false;
            }
            else if (value.Length > MaxLength)
            {
                ex = new VGInvalidOperationException("The length of the string should be less than or equal to Maximum Length, Maximum length is : " + MaxLength);
                return false;
            }

            //Check for Custom Regular Expression
            if (!string.IsNullOrEmpty(RegularExpression) && !string.IsNullOrEmpty(value))
            {
                try
                {
                    // IsMatch succeeds if the pattern matches anywhere in the value unless the
                    // pattern is anchored. For example, "\d" accepts "a1b". IgnoreCase makes
                    // letter checks case-insensitive.
                    Regex objRE = new Regex(RegularExpression, RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.IgnoreCase);
                    if (!objRE.IsMatch(value.ToString()))
                    {
                        ex = new VGInvalidOperationException("Value does not meet validation expression criteria.");
                        return false;
                    }
                }
                catch (Exception e)
                {
                    // Errors from building or running the regex, such as an invalid pattern, are
                    // returned through ex instead of being thrown.
                    ex = e;
                    return false;
                }
            }

            ex = null;
            return true;
        }

        public override string DefaultValue
        {
            get
            {
                // When defaults are unsupported, the getter returns Empty whatever the field
                // holds.
                if (IsDefaultValueSupported)
                    return _defaultValue;
                else
                    return string.Empty;
            }
            set
            {
                // if the value is first set as null set it to Empty string
                if (value == null)
                {
                    // A null default is stored as Empty without any validation.
                    _defaultValue = string.Empty;
                }
                else
                {
                    if (IsDefaultValueSupported)
                    {
                        // The value goes through the one-argument CheckValue overload before it is
                        // stored.
                        CheckValue(value);
                        _defaultValue = value;
                    }
                    else
                    {
                        // The field is cleared before the comparison, so an empty string is
                        // accepted silently. Any other value throws, and the field is left empty.
                        _defaultValue = string.Empty;
                        if (value != _defaultValue)
                        {
                            throw new VGInvalidOperationException("'Is DefaultValue Supported' must be True, to set the default Value.");
                        }
                    } 
                }
            }
        }

        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //serialize using serialization version

            _serializationValues.SetValue<int>("maxLength", _maxLength);
            // These key names must match the ones the deserialization constructor reads.
            _serializationValues.SetValue<int>("minLength", _minLength);
            _serializationValues.SetValue<bool>("isDefaultValueSupported", _isDefaultValueSupported);
            _serializationValues.SetValue<string>("defaultValue", _defaultValue);
            _serializationValues.SetValue<string>("regularExpression", _regularExpression);
            _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum);

            // Copies the collected entries into the formatter's SerializationInfo.
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGProfileAttributeDefinitionString(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // Fields are assigned directly here, so the negative-value checks in the setters do
            // not run on deserialized data.
            _maxLength = _serializationValues.GetValue<int>("maxLength");
            _minLength = _serializationValues.GetValue<int>("minLength");

            _isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
            _defaultValue = _serializationValues.GetValue<string>("defaultValue");
            _regularExpression = _serializationValues.GetValue<string>("regularExpression");

            // datatypeEnum is read only when present. If it is missing, _datatypeEnum keeps the
            // value it had before this constructor body ran.
            if (_serializationValues.ContainsKey("datatypeEnum"))
                _datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum");
        }

        public override bool ValidateAttributeValue(object value, out Exception ex)
        {
            //First Check whether value is string or not

            if (!(value is string))
            {
                // A null value is not a string, so it fails here. Length and regex are not checked
                // by this method; CheckValue does that.
                ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : System.String");
                return false;
            }

            ex = null;
            return true;
        }

        protected override bool ValidateAttributeDefinitionCore(out Exception ex)
        {
            // Equal limits are rejected too. For example, MinLength 5 with MaxLength 5 fails.
            if (MinLength >= MaxLength)
            {
                ex = new VGInvalidOperationException("MinLength must be less than MaxLength");
                return false;
            }

            try
            {
                //Custom Regular Expression Validation
                if (!string.IsNullOrEmpty(RegularExpression))
                {
                    // Matching the empty string is just a way to make the pattern compile, so a
                    // malformed pattern raises ArgumentException. No options are passed here,
                    // unlike the options CheckValue uses.
                    Regex.Match("", RegularExpression);
                }
            }
            catch (ArgumentException)
            {
                ex = new VGInvalidOperationException("Regular Expression defined for attribute is not valid.");
                return false;
            }

            ex = null;
            return true;
        }

        [Browsable(false)]
        public override string AttributeDefinitionDescription
        {
            get
            {
                // With the constructor defaults this reads "Min Length : 0, Max Length :
                // 2147483647". Browsable(false) hides the property from property grids.
                return string.Format("Min Length : {0}, Max Length : {1}", MinLength, MaxLength);
            }
        }
    }
}
