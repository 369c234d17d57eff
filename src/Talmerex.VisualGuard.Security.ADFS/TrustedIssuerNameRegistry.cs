/*
 * Names the issuer of a security token: an X509 token is named by its certificate's thumbprint,
 * and any other token type, or a null token, gets null as its issuer name.
 */
using System.IdentityModel.Tokens;

namespace Talmerex.VisualGuard.Security.ADFS
{
    public class TrustedIssuerNameRegistry : System.IdentityModel.Tokens.IssuerNameRegistry
    {
        public override string GetIssuerName(SecurityToken securityToken)
        {
            if (securityToken == null)
            {
            }
          
            X509SecurityToken x509Token = securityToken as X509SecurityToken;
            if (x509Token != null)
            {
                string issuer = x509Token.Certificate.Thumbprint;
                return issuer;
            }
            else
                return null;
        }
    }
}
