/*
 * Authenticates a user against an AD FS server over WS-Trust 1.3 and returns the primary SID claim
 * read from the issued SAML 1.1 token; it also probes AD FS endpoints and reads federation
 * metadata. CreateAdfs checks the metadata exchange endpoint, stores the private certificate,
 * relying party host and password, then calls UpdateAdfs, which downloads federation metadata and
 * adds the signing and encryption certificates. Both authentication methods need those three
 * certificates, because ToClaimsIdentityCollection uses them to decrypt the token and recognise
 * its issuer. Each network call adds ValidateRemoteCertificate to the process-wide
 * ServicePointManager callback while it runs and removes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Configuration;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IO;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml;
using System.Collections.ObjectModel;
using System.Security.Cryptography.X509Certificates;

namespace Talmerex.VisualGuard.Security.ADFS
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments and on the process-wide
    /// certificate validation callback, which it changes only while the call runs.
    /// </summary>
    public class VGAdfsRequest : IVGAdfsService
    {
        public VGAdfsRequest()
        {
        }

        #region Private Methods

        /// <summary>
        /// Parses the issued token's XML with a handler collection set up from the server
        /// certificates, and returns the first value of the first primarysid attribute in the
        /// identity claims namespace. It throws InvalidOperationException when no such attribute
        /// exists or the attribute has no values. A null originalToken fails at the first line with
        /// NullReferenceException; callers pass null when the issued token is not a
        /// GenericXmlSecurityToken.
        /// </summary>
        private static string ToClaimsIdentityCollection(GenericXmlSecurityToken originalToken, TrustVersion trustVersion, X509Certificate2 signature, X509Certificate2 encryption, X509Certificate2 privatekey)
        {
            // The raw token XML is read again as text, so the handler collection built below does
            // the decryption and parsing, not the WCF channel.
            var tokenReader = new StringReader(originalToken.TokenXml.OuterXml);
            List<SecurityToken> tokens = new List<SecurityToken>();
            // Decrypting the token needs the certificate that holds the private key; the resolver
            // gets all three certificates and matches the key reference inside the encrypted data
            // against them.
            var privatekeyToken = new X509SecurityToken(privatekey);
            var signatureToken = new X509SecurityToken(signature);
            var encryptionToken = new X509SecurityToken(encryption);
            tokens.Add(privatekeyToken);
            tokens.Add(signatureToken);
            tokens.Add(encryptionToken);
            System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration handlerConfig = new System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration();
            handlerConfig.CertificateValidator = X509CertificateValidator.None;
            // The same resolver serves the encrypted-token handler and the ReadToken call below,
            // so both look for keys among these three certificates.
            var tokenResolver = SecurityTokenResolver.CreateDefaultSecurityTokenResolver(
                new ReadOnlyCollection<SecurityToken>(tokens), false);

            System.IdentityModel.Tokens.SecurityTokenHandlerCollection handlerCollection
            = System.IdentityModel.Tokens.SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection(handlerConfig);

            // The default handler collection contains a SAML 1.1 handler, and the settings below
            // change how that handler reads the assertion inside the token.
            var saml11Handler = handlerCollection[typeof(SamlSecurityToken)] as System.IdentityModel.Tokens.SamlSecurityTokenHandler;
            // The resolver goes on the encrypted-token handler because that handler unwraps the
            // encrypted data before the SAML handler sees the assertion.
            saml11Handler.ContainingCollection[typeof(System.IdentityModel.Tokens.EncryptedSecurityToken)].Configuration.ServiceTokenResolver = tokenResolver;
            saml11Handler.Configuration.AudienceRestriction.AudienceMode = AudienceUriMode.Never;
            // The issuer registry holds one entry: the signing certificate's thumbprint mapped to
            // its subject name, so that certificate is the only issuer it recognises.
            System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry issuerNameRegistry = new System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry();
            issuerNameRegistry.AddTrustedIssuer(signature.Thumbprint, signature.Subject);
            saml11Handler.Configuration.IssuerNameRegistry = issuerNameRegistry;

            // The adapter lets the WCF serializer API read tokens through handlerCollection; both
            // callers pass WSTrust13, which selects WS-SecureConversation 1.3 here.
            var securityTokenSerializer = new SecurityTokenSerializerAdapter(
                handlerCollection,
                SecurityVersion.WSSecurity11,
                trustVersion,
                (trustVersion == TrustVersion.WSTrust13 ? SecureConversationVersion.WSSecureConversation13 : SecureConversationVersion.WSSecureConversationFeb2005),
                false,
                null,
                null,
                null);

            using (XmlReader xmlReader = XmlReader.Create(tokenReader))
            {
                var parsedToken = (SamlSecurityToken)securityTokenSerializer.ReadToken(xmlReader, tokenResolver);

                var statements = parsedToken.Assertion.Statements;
                // Statements are walked in order and the method returns at the first match, so any
                // later primarysid attribute is ignored.
                foreach (var statement in statements)
                {
                    SamlAttributeStatement att = statement as SamlAttributeStatement;
                    if (att != null)
                    {
                        foreach (var attribute in att.Attributes)
                        {
                            // The namespace comparison is exact and case-sensitive, but the name
                            // is lowercased first, so an attribute named PrimarySid matches as
                            // well as primarysid.
                            if (attribute.Namespace.Equals("http://schemas.microsoft.com/ws/2008/06/identity/claims"))
                            {
                                if (attribute.Name.ToLower().Equals("primarysid"))
                                {
                                    if (attribute.AttributeValues.Count == 0)
                                        throw new InvalidOperationException("Not found value in primary claims");
                                    return attribute.AttributeValues[0];
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no attribute statement carried a primarysid attribute in that
            // namespace.
            throw new InvalidOperationException("Not found primary claims in Security token");
        }

        /// <summary>
        /// Accepts a server certificate only when SSL reports no policy errors, so a name mismatch
        /// or an untrusted chain makes the HTTPS call fail.
        /// </summary>
        private static bool ValidateRemoteCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors policyErrors)
        {
            return policyErrors == SslPolicyErrors.None;
        }

        #endregion Private Methods

        #region IVGAdfsService Membres

        /// <summary>
        /// Sends the username and password as a message credential over HTTPS to the usernamemixed
        /// endpoint, and requests a token for the relying party with the primarysid and givenname
        /// claims. It returns the primary SID from that token. adfsServer must already carry its
        /// private, signing and encryption certificates.
        /// </summary>
        public string CheckAuthenticationByUsernamePassword(string username, string password, VGAdfsServerInformation adfsServer)
        {
            WSTrustChannelFactory factory = null;
            WSTrustChannel channel = null;
            try
            {
                RequestSecurityTokenResponse rstr;
                string httpAddress = "http://" + adfsServer.Url + "/adfs/services/";
                string httpsAddress = "https://" + adfsServer.Url + "/adfs/services/";
                string lsAddress = "https://" + adfsServer.Url + "/adfs/ls/";
                string username_mixed = "trust/13/usernamemixed";
                var binding = new WS2007HttpBinding();
                // With no security context, each request is protected on its own, without a secure
                // conversation handshake first.
                binding.Security.Message.EstablishSecurityContext = false;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                // TLS protects the channel and the username token travels in the SOAP header,
                // which is why the endpoint address uses the https scheme.
                binding.Security.Mode = SecurityMode.TransportWithMessageCredential;

                factory = new WSTrustChannelFactory(
                    binding,
                    new EndpointAddress(httpsAddress + username_mixed));

                factory.TrustVersion = TrustVersion.WSTrust13;
                // Credentials are set before CreateChannel because creating the channel opens the
                // factory, and its settings can no longer change after that.
                factory.Credentials.UserName.UserName = username;
                factory.Credentials.UserName.Password = password;
                channel = (WSTrustChannel)factory.CreateChannel();

                RequestSecurityToken rst = new RequestSecurityToken("http://schemas.microsoft.com/idfx/requesttype/issue");
                // The false argument marks each requested claim as required rather than optional.
                var primarySidClaim = new RequestClaim("http://schemas.microsoft.com/ws/2008/06/identity/claims/primarysid", false);
                var givenNameClaim = new RequestClaim("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/givenname", false);

                rst.Claims.Add(primarySidClaim);
                rst.Claims.Add(givenNameClaim);

                string tokenSubjectAppliesto = string.Format("https://{0}", adfsServer.RelyingPartyUrl);
                rst.AppliesTo = new EndpointReference(tokenSubjectAppliesto);
                // The callback is static and shared by the whole process, so other HTTPS requests
                // made in the meantime also go through it. When other callbacks are already
                // registered, invoking the combined delegate returns the result of the last one,
                // which is this one.
                ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
                SecurityToken securityToken;
                try
                {
                    securityToken = channel.Issue(rst, out rstr);
                }
                finally
                {
                    // Removing a freshly created delegate works because delegates to the same
                    // static method compare equal; this runs in finally so a failed Issue does not
                    // leave the callback registered.
                    ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
                }

                X509Certificate2 privateKeyCert = adfsServer.PrivateCertificate;
                X509Certificate2 signatureCert = adfsServer.SigningCertificate;
                X509Certificate2 encryptionCert = adfsServer.EncryptionCertificate;
                // securityToken as GenericXmlSecurityToken gives null for any other token type,
                // and ToClaimsIdentityCollection does not handle null.
                var tokenValues = ToClaimsIdentityCollection(securityToken as GenericXmlSecurityToken, TrustVersion.WSTrust13, signatureCert, encryptionCert, privateKeyCert);
                // Each object is set to null after a successful Close, so the finally block aborts
                // only what was left open by an exception.
                channel.Close();
                channel = null;
                factory.Close();
                factory = null;
                return tokenValues;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // Abort is used here rather than Close because Close on a faulted channel or
                // factory can throw and hide the original exception.
                if (channel != null)
                {
                    channel.Abort();                    
                }
                if (factory != null)
                {
                    factory.Abort();                    
                }
            }
        }

        /// <summary>
        /// Requests a token for the relying party using the Windows identity of the current process
        /// and returns its primary SID. No claims are requested, so the call succeeds only if the
        /// server's issuance rules supply primarysid on their own; otherwise
        /// ToClaimsIdentityCollection throws.
        /// </summary>
        public string CheckAuthenticationByWindows(VGAdfsServerInformation adfsServer)
        {
            WSTrustChannelFactory factory = null;
            WSTrustChannel channel = null;
            try
            {

                string windows = "trust/13/windows";
                // This address uses the http scheme; the Windows endpoint relies on message
                // security instead of TLS.
                string httpsAddress = "http://" + adfsServer.Url + "/adfs/services/";

                var binding = new WS2007HttpBinding();
                binding.Security.Message.EstablishSecurityContext = false;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                binding.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
                // In Message mode the SOAP message itself is signed and encrypted, and
                // NegotiateServiceCredential lets the client get the service's credential through
                // a negotiation exchange instead of having it configured.
                binding.Security.Mode = SecurityMode.Message;
                binding.Security.Message.NegotiateServiceCredential = true;

                factory = new WSTrustChannelFactory(
                    binding,
                    new EndpointAddress(httpsAddress + windows));

                factory.TrustVersion = TrustVersion.WSTrust13;
                // No client credentials are set, so the Windows credentials of the running process
                // are used.
                channel = (WSTrustChannel)factory.CreateChannel();

                string tokenSubjectAppliesto = string.Format("https://{0}", adfsServer.RelyingPartyUrl);
                RequestSecurityToken rst = new RequestSecurityToken("http://schemas.microsoft.com/idfx/requesttype/issue");
                rst.AppliesTo = new EndpointReference(tokenSubjectAppliesto);
                RequestSecurityTokenResponse rstr;
                ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
                SecurityToken securityToken;
                try
                {
                    securityToken = channel.Issue(rst, out rstr);
                }
                finally
                {
                    ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
                }

                X509Certificate2 privateKeyCert = adfsServer.PrivateCertificate;
                X509Certificate2 signatureCert = adfsServer.SigningCertificate;
                X509Certificate2 encryptionCert = adfsServer.EncryptionCertificate;
                var tokenValues = ToClaimsIdentityCollection(securityToken as GenericXmlSecurityToken, TrustVersion.WSTrust13, signatureCert, encryptionCert, privateKeyCert);
                channel.Close();
                channel = null;
                factory.Close();
                factory = null;
                return tokenValues;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (channel != null)
                {
                    channel.Abort();
                }
                if (factory != null)
                {
                    factory.Abort();
                }
            }
        }

        public void CheckAdfsDll()
        {
        }

        #region ADFS 2.0 Method
        /// <summary>
        /// Checks that the AD FS metadata exchange endpoint answers within four seconds; any
        /// response without an exception counts as success, and its body is not read. A
        /// WebException, including one for an HTTP error status, is rethrown as is; any other
        /// failure is wrapped in InvalidOperationException naming the URL.
        /// </summary>
        public void CheckAdfsService(string url)
        {
            var adfsUrl = string.Format("https://{0}/adfs/services/trust/mex", url);
            var httpWebRequest = WebRequest.Create(adfsUrl);
            httpWebRequest.Timeout = 4000;
            ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                }
            }
            catch (WebException webEx)
            {
                // For an HTTP error status the error response is still open, so it is closed to
                // release the connection before the request is aborted.
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    if (webEx.Response != null)
                    {
                        webEx.Response.Close();
                    }
                }

                httpWebRequest.Abort();
                throw webEx;
            }
            catch (Exception e)
            {
                httpWebRequest.Abort();
                throw new InvalidOperationException(string.Format("Could not connect to URL {0}", adfsUrl), e);
            }
            finally
            {
                // Runs on every exit path, so the shared callback is removed whether the probe
                // succeeded or failed.
                ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
                httpWebRequest = null;
            }
        }

        /// <summary>
        /// Checks that the federation metadata document on the given host can be downloaded within
        /// five seconds and parses as XML; the parsed document is then discarded. An XML parse
        /// error goes through the general catch and surfaces as InvalidOperationException, with the
        /// parse error as its inner exception.
        /// </summary>
        public void CheckRelayingPartyService(string url)
        {
            var adfsUrl = string.Format("https://{0}/FederationMetadata/2007-06/FederationMetadata.xml", url);
            var httpWebRequest = WebRequest.Create(adfsUrl);
            httpWebRequest.Timeout = 5000;
            ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string xmlReader = reader.ReadToEnd();
                            XmlDocument xmlDocument = new XmlDocument();
                            xmlDocument.LoadXml(xmlReader);
                        }
                    }
                }
            }
            catch (WebException webEx)
            {
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    if (webEx.Response != null)
                    {
                        webEx.Response.Close();
                    }
                }

                httpWebRequest.Abort();
                throw webEx;
            }
            catch (Exception e)
            {
                httpWebRequest.Abort();
                throw new InvalidOperationException(string.Format("Could not connect to URL {0}", adfsUrl), e);
            }
            finally
            {
                httpWebRequest = null;
                ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
            }
        }

        /// <summary>
        /// Checks the AD FS metadata exchange endpoint first, so an unreachable server throws
        /// before adfsInformation is changed. It then stores the private certificate, relying party
        /// host and password, and lets UpdateAdfs add the signing and encryption certificates. The
        /// same instance is changed and returned.
        /// </summary>
        public VGAdfsServerInformation CreateAdfs(VGAdfsServerInformation adfsInformation, string adfsUrl, string relyingPartyUrl, X509Certificate2 privateCertificate, string certificatePassword)
        {
            this.CheckAdfsService(adfsUrl);
            adfsInformation.PrivateCertificate = privateCertificate;
            adfsInformation.RelyingPartyUrl = relyingPartyUrl;
            adfsInformation.CertificatePassword = certificatePassword;
            adfsInformation = this.UpdateAdfs(adfsInformation);            
            return adfsInformation;
        }

        /// <summary>
        /// Downloads federation metadata from the relying party host, takes the signing certificate
        /// from the document's signature and the encryption certificate from the first role
        /// descriptor, and stores both on adfsInformation. Any exception other than WebException,
        /// including the InvalidDataException and InvalidOperationException thrown below, reaches
        /// the general catch and comes out as InvalidOperationException with the real cause as its
        /// inner exception.
        /// </summary>
        public VGAdfsServerInformation UpdateAdfs(VGAdfsServerInformation adfsInformation)
        {
            var adfsUrl = string.Format("https://{0}/FederationMetadata/2007-06/FederationMetadata.xml", adfsInformation.RelyingPartyUrl);
            var httpWebRequest = WebRequest.Create(adfsUrl);
            httpWebRequest.Timeout = 5000;
            ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
            HttpWebResponse response = null;
            try
            {
                using (response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // The response body is decoded as UTF-8 whatever charset the server declares.
                    StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    string xmlReader = reader.ReadToEnd();
                    XmlDocument xmlDocument = new XmlDocument();
                    try
                    {
                        xmlDocument.LoadXml(xmlReader);
                    }
                    catch (Exception err)
                    {
                        throw new InvalidDataException(string.Format("The data on {0} is not Xml format", adfsUrl), err);
                    }
                    // The XmlElement indexer returns the first child element with that exact
                    // qualified name, so the signature must use the ds prefix and the other
                    // elements no prefix. A missing intermediate element yields null and the next
                    // indexer throws NullReferenceException, so the null check below only catches
                    // a missing X509Certificate element.
                    XmlElement singX509Certificate = xmlDocument.DocumentElement["ds:Signature"]["KeyInfo"]["X509Data"]["X509Certificate"];
                    if (singX509Certificate == null)
                    {
                        throw new InvalidOperationException(string.Format("Not found signing certificate on {0}", adfsUrl));
                    }
                    string singRawCertificate = singX509Certificate.InnerXml;
                    // The element text is the base64 form of the certificate, decoded to bytes for
                    // the X509Certificate2 constructor.
                    byte[] singpCert = Convert.FromBase64String(singRawCertificate);
                    X509Certificate2 singCertificate = new X509Certificate2(singpCert);
                    adfsInformation.SigningCertificate = singCertificate;

                    // Only the first RoleDescriptor and its first KeyDescriptor are examined. If
                    // that descriptor's use attribute is missing or is anything other than
                    // encryption, the method throws, even when a later descriptor holds the
                    // encryption certificate.
                    XmlElement encXml = xmlDocument.DocumentElement["RoleDescriptor"]["KeyDescriptor"];
                    string attType = encXml.GetAttribute("use");
                    if (attType != "encryption")
                    {
                        throw new InvalidOperationException(string.Format("Not found encryption certificate on {0}", adfsUrl));
                    }
                    XmlElement encX509Certificate = encXml["KeyInfo"]["X509Data"]["X509Certificate"];
                    string encRawCertificate = encX509Certificate.InnerXml;
                    byte[] encpCert = Convert.FromBase64String(encRawCertificate);
                    X509Certificate2 encCertificate = new X509Certificate2(encpCert);
                    adfsInformation.EncryptionCertificate = encCertificate;

                    // Returns the same instance that was passed in, now holding both certificates.
                    return adfsInformation;
                }
            }
            catch (WebException webEx)
            {
                if (webEx.Status == WebExceptionStatus.ProtocolError)
                {
                    if (webEx.Response != null)
                    {
                        webEx.Response.Close();
                    }
                }

                httpWebRequest.Abort();
                throw webEx;
            }
            catch (Exception e)
            {
                httpWebRequest.Abort();
                throw new InvalidOperationException(string.Format("Could not connect to URL {0}", adfsUrl), e);
            }
            finally
            {
                httpWebRequest = null;
                // Removes the shared callback on every exit path, as in the other network methods.
                ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
            }
        }
        #endregion ADFS 2.0

        #endregion IVGAdfsService Membres
    }
}
