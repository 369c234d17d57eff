using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents options and operations for the 'password recovery' behaviour.
    /// </summary>
    [VGModuleFeature("Answer And Question", "VGIIdentityModuleAnswerAndQuestion", "User can retrieve the password by answering a secret question", "User Information")]
    public interface VGIIdentityModuleAnswerAndQuestion
    {
        /// <summary>
        /// Checks to see whether the password answer maximum length.
        /// </summary>
        /// <value>The length of the password answer max.</value>
        int PasswordAnswerMaxLength { get; set; }

        /// <summary>
        /// Checks to see whether the password question maximum length.
        /// </summary>
        /// <value>The length of the password question max.</value>
        int PasswordQuestionMaxLength { get; }

        /// <summary>
        /// Gets the password question provided by the user online. The question is associated with a secret answer.
        /// Retrieving a password based on the answer is a means to recover a password.
        /// </summary>
        /// <param name="credential">The credential describing the user according to technical features.</param>
        /// <returns></returns>
        string GetPasswordQuestion(VGICredential credential);

        /// <summary>
        /// Changes the password by answering the question associated to a username.
        /// This operation is used to reset the password when users have forgotten their password.
        /// </summary>
        /// <param name="credential">The credential describing the user according to technical features.</param>
        /// <param name="answer">The question's answer.</param>
        /// <param name="newPassword">new password</param>
        VGPasswordModificationStatus ChangePasswordByAnswer(VGICredential credential, string answer, string newPassword);

        /// <summary>
        /// Changes the answer and/or the question to a user.
        /// User must be authentified through VG login form before calling this method.
        /// </summary>
        /// <param name="user">user who change the answer and/or the question</param>
        /// <param name="answer">new answer</param>
        /// <param name="question">new question</param>
        VGPasswordQuestionAndAnswerModificationStatus ChangeAnswerAndQuestion(VGIIdentityModuleUserIdentity user, string answer, string question);
    }
}
