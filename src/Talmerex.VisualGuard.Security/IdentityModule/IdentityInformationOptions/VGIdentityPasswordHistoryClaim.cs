/*
 * Keeps a history of past passwords as Base64 SHA-256 hashes, oldest first. AddPassword refuses a
 * password whose hash is already kept, appends it and trims the list to the newest N entries;
 * ContainsPassword trims the same way before checking, so a check can also shorten the stored
 * history.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordHistoryClaim : VGIdentityClaim
    {
        internal const string Id = "VG_PasswordHistory";

        /// <summary>
        /// Constructor
        /// </summary>
        public VGIdentityPasswordHistoryClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The number of passwords kept in the history.
        /// </summary>
        internal int CountHistoryPasswords => ListHashedPasswords.Count;

        /// <summary>
        /// List of all the last hashed Passwords
        /// </summary>
        private List<string> lstHashedPasswords = new List<string>();

        /// <summary>
        /// List of all the last hashed Passwords
        /// </summary>
        private List<string> ListHashedPasswords
        {
            get => lstHashedPasswords;
            set => lstHashedPasswords = value;
        }

        /// <summary>
        /// The duplicate check runs before the add, so a rejected password leaves the list
        /// unchanged.
        /// </summary>
        internal void AddPassword(string password, int numberPasswordHistoryLength)
        {
            var hashedPwd = HashString(password);
            if (ListHashedPasswords.Contains(hashedPwd))
                throw new InvalidOperationException(
                    @"Sorry, your new password is one of the last historical passwords.");
            ListHashedPasswords.Add(hashedPwd);
            ResizePasswordHistorylist(numberPasswordHistoryLength);
        }

        internal void AddPassword(string password)
        {
            // -1 skips trimming, as ResizePasswordHistorylist acts only on a positive length.
            AddPassword(password, -1);
        }

        /// <summary>
        /// Keeps only the last N hashes. Example: 5 stored and N = 3 gives startIndex 2, so indices
        /// 2, 3 and 4 stay. Zero or a negative N, or a list already within N, changes nothing.
        /// </summary>
        internal void ResizePasswordHistorylist(int numberPasswordHistoryLength)
        {
            if (numberPasswordHistoryLength > 0)
                if (CountHistoryPasswords > numberPasswordHistoryLength)
                {
                    var newPasswordList = new List<string>();
                    var howManyToKeep = numberPasswordHistoryLength;
                    var currentHowMany = ListHashedPasswords.Count;
                    var startIndex = ListHashedPasswords.Count - howManyToKeep;
                    for (var index = startIndex; index < currentHowMany; index++)
                        newPasswordList.Add(ListHashedPasswords[index]);
                    ListHashedPasswords = newPasswordList;
                }
        }

        internal bool ContainsPassword(string password, int numberPasswordHistoryLength)
        {
            // Trimming first means only hashes within the current limit can match, and the dropped
            // ones are gone for good.
            ResizePasswordHistorylist(numberPasswordHistoryLength);
            var hashedPassword = HashString(password);
            return ListHashedPasswords.Contains(hashedPassword);
        }

        /// <summary>
        /// Appends a fixed key string, encodes as UTF-16, hashes with SHA-256 and returns the
        /// 44-character Base64 text; equal inputs always give equal text, which the Contains checks
        /// rely on. A null password hashes like an empty one.
        /// </summary>
        private string HashString(string strPassword)
        {
            var strHash = string.Empty;
            var strKey = "PASSWORD_HISTORY_SALT_PLACEHOLDER";
            var strCocktail = strPassword + strKey;
            var dataByte = System.Text.Encoding.Unicode.GetBytes(strCocktail);

            using (var sha = new SHA256CryptoServiceProvider())
            {
                var hashedBytes = sha.ComputeHash(dataByte);
                strHash = Convert.ToBase64String(hashedBytes);
            }

            return strHash;
        }
    }
}
