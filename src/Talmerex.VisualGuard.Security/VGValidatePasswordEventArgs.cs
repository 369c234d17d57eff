using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// This class provides convenient data about the current action on Password.
    /// Can be used to Validate Password quality.
    /// </summary>
    public class VGValidatePasswordEventArgs : System.EventArgs
    {
        bool _cancel = false;
        private Exception _failureInformation;
        private bool _isNewUser;
        private string _password;
        private string _userName;

        /// <summary>
        /// This constructor provides an instance of the VGValidatePasswordEventArgs class.
        /// </summary>
        /// <param name="userName">Current userName being authenticated</param>
        /// <param name="password">The password associated to this username</param>
        /// <param name="isNewUser">True if isNewUser or False if PasswordChange</param>
        public VGValidatePasswordEventArgs(string userName, string password, bool isNewUser)
            : base() {
            _userName = userName;
            _password = password;
            _isNewUser = isNewUser;
        }

        /// <summary>
        /// This boolean indicates wether this mendership processs should be canceled or not. You must set this to True if you do not want the password to be valid.
        /// </summary>
        public bool Cancel {
            get { return _cancel; }
            set { _cancel = value; }
        }

        /// <summary>
        /// Provides the exception to be used when invalid password is provided. This Property is grab and send back to the caller layer in VGMembershipProvider.
        /// </summary>
        public Exception FailureInformation {
            get { return _failureInformation; }
            set { _failureInformation = value; }
        }

        /// <summary>
        /// Wether this is a new user creation or not
        /// True if NewUser
        /// </summary>
        public bool IsNewUser {
            get { return _isNewUser; }
        }

        /// <summary>
        /// The password associated with the user (new or change)
        /// </summary>
        public string Password {
            get { return _password; }
        }

        /// <summary>
        /// The user name associated with the NEW Password.
        /// </summary>
        public string UserName {
            get { return _userName; }
        }
    }
}
