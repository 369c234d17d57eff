/*
 * Holds a domain name, user name and password, each taken from the text after its first colon.
 */
namespace VGWebSetupAction
{
    public class DomainSettings
    {
        private string mstrDomainName;
        private string mstrDomainUsername;
        private string mstrDomainPassword;

        public string Name
        {
            get { return mstrDomainName; }
            set { mstrDomainName = value; }
        }

        public string Username
        {
            get { return mstrDomainUsername; }
            set { mstrDomainUsername = value; }
        }

        public string Password
        {
            get { return mstrDomainPassword; }
            set { mstrDomainPassword = value; }
        }

        public DomainSettings(string domain, string username, string password)
        {
            // Without a colon IndexOf returns -1, so +1 keeps the whole string; "Domain:
            // corp.local" becomes "corp.local", "Password: a:b" keeps "a:b", and null input
            // throws.
            mstrDomainName = domain.Substring(domain.IndexOf(':') + 1).Trim();
            mstrDomainUsername = username.Substring(username.IndexOf(':') + 1).Trim();
            mstrDomainPassword = password.Substring(password.IndexOf(':') + 1).Trim();

        }
    }


}
