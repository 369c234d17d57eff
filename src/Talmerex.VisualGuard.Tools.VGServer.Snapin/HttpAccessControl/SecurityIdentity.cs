using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// An account named in a URL reservation; two identities are equal when they name the same account.
	/// </summary>
	public class SecurityIdentity
	{
		private SecurityIdentity(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public static SecurityIdentity SecurityIdentityFromName(string name)
		{
			return new SecurityIdentity(name);
		}

		public override bool Equals(object obj)
		{
			SecurityIdentity other = obj as SecurityIdentity;
			return other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return (Name ?? "").ToLowerInvariant().GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
