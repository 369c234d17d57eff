namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Account
{
    /// <summary>
    /// Model of the login page (Views/Account/Login): the fields of its form, which the page posts to Account/Login,
    /// and the address the sign-in returns to (the authorize request that sent the user there).
    /// </summary>
    public class LoginViewModel
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string ReturnUrl { get; set; }
    }
}
