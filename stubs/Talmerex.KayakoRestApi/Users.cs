// Stand-in for the vendor's help-desk client (Talmerex.KayakoRestApi, not shipped): help-desk users.
namespace Talmerex.KayakoRestApi.Core.Users
{
    public class UserRequest
    {
        public string[] EmailAddresses { get; set; }

        public string FullName { get; set; }

        public int GroupId { get; set; }

        public bool IsEnabled { get; set; }
    }

    public class User
    {
        public int Id { get; set; }

        public string FullName { get; set; }
    }

    public class UserController
    {
        private readonly string apiUrl;

        internal UserController(string apiUrl)
        {
            this.apiUrl = apiUrl;
        }

        public User CreateUser(UserRequest request, string password, bool sendWelcomeEmail)
        {
            throw KayakoClient.Unreachable(apiUrl, "creating the user " + request?.FullName);
        }
    }
}
