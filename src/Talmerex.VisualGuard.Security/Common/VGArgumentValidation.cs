/*
 * Guard methods that public members call to reject bad arguments. Each method either returns
 * quietly or throws ArgumentNullException or ArgumentException carrying the argument's name.
 * CheckNameValidity chains the simpler checks in a fixed order, so the first rule that fails
 * decides which exception and message the caller sees. CheckExpectedType tests the runtime type of
 * a value rather than its content.
 */
using System;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Checks the arguments received by the public members and throws the standard argument exceptions.
    /// </summary>
    public static class VGArgumentValidation
    {
        public static void CheckForNullReference(object value, string variableName)
        {
            if (value == null)
                throw new ArgumentNullException(variableName);
        }

        /// <summary>
        /// Null is checked first, so a null string gives ArgumentNullException instead of a
        /// NullReferenceException on Length.
        /// </summary>
        public static void CheckForEmptyString(string value, string variableName)
        {
            CheckForNullReference(value, variableName);
            if (value.Length == 0)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of '{0}' can not be an empty string.", variableName), variableName);
        }

        public static void CheckForEmptyGuid(Guid value, string variableName)
        {
            if (value == Guid.Empty)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of '{0}' can not be an empty Guid.", variableName), variableName);
        }

        /// <summary>
        /// The shorter overloads set allowNull and allowEmpty to true, so only the length is
        /// enforced and both null and "" pass.
        /// </summary>
        public static void CheckForLength(string value, int maxLength, string variableName)
        {
            CheckForLength(value, maxLength, variableName, true, true);
        }

        public static void CheckForLength(string value, int maxLength, string variableName, bool allowNull)
        {
            CheckForLength(value, maxLength, variableName, allowNull, true);
        }

        /// <summary>
        /// A null value returns before the length test, so with allowNull true it passes whatever
        /// maxLength is. Length counts UTF-16 chars: with maxLength 5, "abcde" passes and "abcdef"
        /// throws.
        /// </summary>
        public static void CheckForLength(string value, int maxLength, string variableName, bool allowNull, bool allowEmpty)
        {
            if (value == null)
            {
                if (!allowNull)
                    throw new ArgumentNullException(variableName);
                return;
            }
            if (value.Length == 0 && !allowEmpty)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of '{0}' can not be an empty string.", variableName), variableName);
            if (value.Length > maxLength)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The length of '{0}' can not exceed {1} characters.", variableName, maxLength), variableName);
        }

        /// <summary>
        /// A null value or a null character set leaves nothing to check and passes. The message
        /// names the first forbidden character found: "a/b" with '/' forbidden reports '/'.
        /// </summary>
        public static void CheckInvalidCharsForName(string value, char[] invalidChars, string variableName)
        {
            if (value == null || invalidChars == null)
                return;
            int index = value.IndexOfAny(invalidChars);
            if (index >= 0)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of '{0}' contains the invalid character '{1}'.", variableName, value[index]), variableName);
        }

        /// <summary>
        /// The order is null or empty, then whitespace only ("   " fails as blank although its
        /// length is 3), then length, then characters. Trim is used only for the test, so leading
        /// spaces before other text are kept.
        /// </summary>
        public static void CheckNameValidity(string value, int maxLength, char[] invalidChars, string variableName)
        {
            CheckForEmptyString(value, variableName);
            if (value.Trim().Length == 0)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of '{0}' can not be blank.", variableName), variableName);
            CheckForLength(value, maxLength, variableName, false, false);
            CheckInvalidCharsForName(value, invalidChars, variableName);
        }

        /// <summary>
        /// A null value passes. Derived types and implemented interfaces match through
        /// IsInstanceOfType. The exception always names the parameter "value", whatever the
        /// caller's argument was called.
        /// </summary>
        public static void CheckExpectedType(object value, Type expectedType)
        {
            CheckForNullReference(expectedType, "expectedType");
            if (value != null && !expectedType.IsInstanceOfType(value))
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value of type '{0}' is not of the expected type '{1}'.", value.GetType().FullName, expectedType.FullName), "value");
        }
    }
}
