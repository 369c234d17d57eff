using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an option that allow the user for resetting the password by answering the secret question.
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordAnswerAndQuestionClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_PasswordAnswerAndQuestion";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityPasswordAnswerAndQuestionClaim"/> class.
        /// </summary>
        public VGIdentityPasswordAnswerAndQuestionClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The password answer given by user.
        /// </summary>
        public string PasswordAnswer { get; set; }

        /// <summary>
        /// The password question given by user.
        /// </summary>
        public string PasswordQuestion { get; set; }
    }
}
