/*
 * Caches principal lookups for a deployment run so each principal is fetched from a repository at
 * most once per cache lifetime. SetPrincipals supplies a lazily enumerated principal sequence that
 * HasPrincipal walks on demand, recording every principal it passes in two dictionaries and a
 * MemoryCache. GetPrincipal reads the MemoryCache first and otherwise fetches from the given
 * connection, storing the result through SetPrincipal. SetPrincipals must run before SetPrincipal,
 * because SetPrincipal restarts enumeration over Principals.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Caching;
using CacheItem = System.Runtime.Caching.CacheItem;

namespace Talmerex.VisualGuard.Security.Deployment.Tools
{
	class VGDeploymentCaching
	{
		IEnumerable<VGIPrincipalInformation> Principals { get; set; }

		IEnumerator<VGIPrincipalInformation> _principalEnumerator;

		MemoryCache _principalCache;

		/// <summary>
		/// Per-id existence answers, kept without expiry; a false entry records an id that a full
		/// scan of Principals did not find.
		/// </summary>
		Dictionary<string, bool> _principalTargetExistCaching = new Dictionary<string, bool>();

		Dictionary<string, DateTime> _principalTargetDateTimeCaching = new Dictionary<string, DateTime>();

		internal VGDeploymentCaching()
		{
			this._principalCache = new MemoryCache("DeploymentPrincipal");
		}

		internal bool HasUsersLoaded()
		{
			return (Principals != null);
		}

		internal void SetPrincipals(IEnumerable<VGIPrincipalInformation> principals)
		{
			VGArgumentValidation.CheckForNullReference(principals, "principals");

			this.Principals = principals;
			// A single shared enumerator lets successive HasPrincipal calls resume where the
			// previous scan stopped instead of starting over.
			this._principalEnumerator = this.Principals.GetEnumerator();
		}

		internal void SetPrincipal(VGIPrincipalInformation principal)
		{
			// Entries expire ten minutes after being added, so GetPrincipal falls back to the
			// connection for older entries while the dictionaries still report them as existing.
			_principalCache.Add(new CacheItem(principal.RepositoryId, principal), new CacheItemPolicy() { AbsoluteExpiration = DateTime.Now.AddMinutes(10) });
			if (_principalTargetExistCaching.ContainsKey(principal.RepositoryId))
				_principalTargetExistCaching[principal.RepositoryId] = true;
			else
				_principalTargetExistCaching.Add(principal.RepositoryId, true);

			if (_principalTargetDateTimeCaching.ContainsKey(principal.RepositoryId))
				_principalTargetDateTimeCaching[principal.RepositoryId] = principal.TimeStamp;
			else
				_principalTargetDateTimeCaching.Add(principal.RepositoryId, principal.TimeStamp);

			// Restarts the scan from the first principal, so the next HasPrincipal miss re-walks
			// the whole sequence.
			this._principalEnumerator = this.Principals.GetEnumerator();
		}

		internal bool HasPrincipal(string principalId)
		{
			bool exist;
			if (_principalTargetExistCaching.TryGetValue(principalId, out exist))
				return exist;

			// Walks only as far as the requested id; for ids A, B, C and a request for B, A and B
			// are recorded and C stays unread for a later call.
			while (_principalEnumerator != null && _principalEnumerator.MoveNext())
			{
				VGIPrincipalInformation principalInformation = _principalEnumerator.Current;
				_principalTargetExistCaching[principalInformation.RepositoryId] = true;
				_principalTargetDateTimeCaching[principalInformation.RepositoryId] = principalInformation.TimeStamp;
				_principalCache.Add(new CacheItem(principalInformation.RepositoryId, principalInformation), new CacheItemPolicy() { AbsoluteExpiration = DateTime.Now.AddMinutes(10) });

				if (principalInformation.RepositoryId == principalId)
					return true;
			}
			// A miss after the sequence is exhausted is stored as false, so repeated lookups of an
			// unknown id return at once without rescanning.
			_principalTargetExistCaching[principalId] = false;
			return false;
		}

		internal VGIPrincipalInformation GetPrincipal(string principalId, VGIRepositoryConnection connection)
		{
			// The `as` cast yields null both for an absent or expired key and for a non-principal
			// value, and either case triggers a repository fetch.
			VGIPrincipalInformation principalInformation = _principalCache.Get(principalId) as VGIPrincipalInformation;
			if (principalInformation == null)
			{

				try
				{
					principalInformation = connection.GetPrincipal(principalId);
					this.SetPrincipal(principalInformation);
				}
				catch (VGItemNotFoundException vgException)
				{
					// A not-found principal is traced and reported as null rather than thrown; any
					// other exception propagates unchanged.
					VGTrace.TraceException(vgException);

					return null;
				}
				catch (Exception)
				{
					throw;
				}
			}

			return principalInformation;

		}
	}
}
