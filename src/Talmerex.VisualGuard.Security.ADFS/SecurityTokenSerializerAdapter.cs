using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.ServiceModel.Security;
using System.Xml;

namespace Talmerex.VisualGuard.Security.ADFS
{
    /// <summary>
    /// Reads a token through a handler collection. The WIF 3.5 adapter of this name is internal in
    /// System.IdentityModel (.NET 4.5), so the collection reads the token itself, with the resolver
    /// given for the encrypted tokens.
    /// </summary>
    internal sealed class SecurityTokenSerializerAdapter
    {
        private readonly SecurityTokenHandlerCollection _handlers;

        public SecurityTokenSerializerAdapter(SecurityTokenHandlerCollection handlers, SecurityVersion securityVersion, TrustVersion trustVersion,
            SecureConversationVersion secureConversationVersion, bool emitBspAttributes, object samlSerializer, object stateEncoder, IEnumerable<System.Type> knownTypes)
        {
            _handlers = handlers;
        }

        public SecurityToken ReadToken(XmlReader reader, SecurityTokenResolver tokenResolver)
        {
            _handlers.Configuration.ServiceTokenResolver = tokenResolver;
            return _handlers.ReadToken(reader);
        }
    }
}
