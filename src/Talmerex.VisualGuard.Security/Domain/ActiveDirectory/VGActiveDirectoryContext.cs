/*
 * Builds a tree of Active Directory domains for a forest. Each domain becomes a
 * VGActiveDirectoryDomain whose id is hashed from its SID, and its child domains are attached
 * recursively. Its organizational units and containers are attached beneath it as
 * VGActiveDirectoryLocation nodes. GetForestDomains is the entry point: for each domain it calls
 * GetVGActiveDirectoryDomain and then GetDomainChildren, which recurses into child domains and
 * finally into LoadChildren for the directory tree. Domains that fail to convert are remembered in
 * _failedDomains for the life of the instance, so later calls skip them without retrying.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
  using Domain = System.DirectoryServices.ActiveDirectory.Domain;

  internal sealed class VGActiveDirectoryContext
  {
    private string ClassName
    {
      get { return "VGCraftActiveDirectoryHelper"; }
    }


    /// <summary>
    /// Names of domains whose conversion threw. It is checked with a case-sensitive list lookup
    /// before each conversion and is never cleared.
    /// </summary>
    private List<string> _failedDomains = new List<string>();

    /// <summary>
    /// Schema classes treated as locations. Names are compared ignoring case, so
    /// "OrganizationalUnit" also matches.
    /// </summary>
    private static readonly HashSet<string> _containerClasses = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
      "organizationalUnit",
      "container"
    };

    /// <summary>
    /// A null forest, or one with no domains, throws. A domain that fails to convert is left out of
    /// the result. A failure while loading a domain's children is logged, and that domain is still
    /// returned.
    /// </summary>
    internal List<VGActiveDirectoryDomain> GetForestDomains(Forest currentForest)
    {
      List<VGActiveDirectoryDomain> result = new List<VGActiveDirectoryDomain>();

      try
      {
        VGArgumentValidation.CheckForNullReference(currentForest, "currentForest");

        var domains = currentForest.Domains;

        if (domains == null || domains.Count == 0)
        {
          throw new VGInvalidOperationException("Forest domains is either NULL or Empty for forest: " + currentForest.Name);
        }

        VGTrace.WriteVerbose(string.Format("Total domains in the current forest: {0} are {1}", currentForest.Name, domains.Count));

        foreach (Domain adDomain in domains)
        {
          VGTrace.WriteVerbose("Domain found in current forest: " + currentForest.Name + " and GetDirectoryEntry for domain: " + adDomain.Name, this.ClassName, nameof(GetForestDomains));
          // Top-level domains receive the local-forest constant as their initial id.
          var vgDomain = GetVGActiveDirectoryDomain(adDomain, VGCraftActiveDirectoryHelper.LOCAL_FOREST);

          if (vgDomain == null)
          {
            continue;
          }
          try
          {
            GetDomainChildren(vgDomain, adDomain);
          }
          catch (Exception ex)
          {
            VGTrace.WriteError("Exception in getting domain children", this.ClassName, nameof(GetForestDomains));
            VGTrace.TraceException(ex);
          }

          // now add domain to responses
          VGTrace.WriteVerbose("Adding the VGDomain to the list: " + vgDomain.Name);
          result.Add(vgDomain);
        }
      }
      catch (Exception)
      {
        throw;
      }

      return result;
    }

    /// <summary>
    /// Returns null instead of throwing, both for a name already in the failed list and for any
    /// exception during conversion, which also records the name. On success the id is replaced with
    /// a hash of the SID, or of the directory path when the SID is blank, so the same domain gets
    /// the same id on each run.
    /// </summary>
    private VGActiveDirectoryDomain GetVGActiveDirectoryDomain(Domain adDomain, Guid domainId)
    {
      try
      {
        if (_failedDomains.Contains(adDomain.Name))
        {
          VGTrace.WriteVerbose("Domain already processed and found in FAILED domain list: " + adDomain.Name, ClassName, nameof(GetVGActiveDirectoryDomain));
          return null;
        }

        var vgDomain = this.TransformAdToVG(adDomain, domainId);

        if (vgDomain == null)
        {
          throw new VGInvalidOperationException("Could not load VGActiveDirectoryDomain for : " + adDomain.Name);
        }

        if (!string.IsNullOrWhiteSpace(vgDomain.DomainSid))
        {
          VGTrace.WriteVerbose("Domain SID FOUND, generating domain Id from SID.", ClassName, nameof(GetVGActiveDirectoryDomain));
          var newGuid = CreateGuidFromSid(vgDomain.DomainSid);
          vgDomain.SetDomainId(newGuid);
        }
        else
        {
          VGTrace.WriteVerbose("Domain SID not found, generating random domain Id.", ClassName, nameof(GetVGActiveDirectoryDomain));
          var newGuid = CreateGuidFromSid(vgDomain.Path);
          vgDomain.SetDomainId(newGuid);
        }

        VGTrace.WriteVerbose(string.Format("ActiveDirectory > Domain Name: {0}, Domain Id: {1}", vgDomain.Name, vgDomain.DomainId), this.ClassName, nameof(GetVGActiveDirectoryDomain));

        return vgDomain;
      }
      catch (Exception ex)
      {
        if (!_failedDomains.Contains(adDomain.Name))
        {
          _failedDomains.Add(adDomain.Name);
        }

        VGTrace.WriteError("Exception in TransformAdToVG for ActiveDirectory.Domain child", ClassName, nameof(GetVGActiveDirectoryDomain));
        VGTrace.TraceException(ex);
        return null;
      }
    }

    private void GetDomainChildren(VGActiveDirectoryDomain domain, Domain adDomain)
    {
      try
      { 
        // An exception from one child stops the remaining children of this domain, but the
        // location tree below this domain is still loaded.
        foreach (Domain adDomainChild in adDomain.Children)
        {
          VGTrace.WriteVerbose("Loading directory entry for ActiveDirectory.Domain: " + adDomain.Name + ", Domain Child: " + adDomainChild.Name);

          VGActiveDirectoryDomain childDomain = GetVGActiveDirectoryDomain(adDomainChild, domain.DomainId);

          if (childDomain == null)
          {
            continue;
          }
          domain.Children.Add(childDomain);
          // Depth-first: each child domain is attached before its own subtree is loaded.
          GetDomainChildren(childDomain, adDomainChild);
        }
      }
      catch (Exception ex)
      {
        VGTrace.WriteError("Exception in ActiveDirectory.Domain child", ClassName, nameof(GetDomainChildren));
        VGTrace.TraceException(ex);
      }


      // The domain's directory entry is disposed once its location tree is built. If the entry
      // cannot be obtained, the domain simply has no locations.
      DirectoryEntry entry = null;
      try
      {
        entry = adDomain.GetDirectoryEntry();
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      if (entry != null)
      {
        using (entry)
        {
          LoadChildren(entry, domain);
        }
      }
    }

    /// <summary>
    /// Walks the directory tree depth-first. Non-container entries are disposed and their subtrees
    /// are not visited. Container entries are handed to the new location and are not disposed here.
    /// </summary>
    internal void LoadChildren(DirectoryEntry entry, VGActiveDirectoryEntity domain)
    {
      foreach (DirectoryEntry childEntry in entry.Children)
      {
        VGTrace.WriteVerbose("Adding location for VGActiveDirectoryDomain: " + domain.Name + " and Child: " + childEntry.Name);

        if (!IsContainer(childEntry))
        {
          childEntry.Dispose();
          continue;
        }

        VGActiveDirectoryLocation location = new VGActiveDirectoryLocation(childEntry, domain.DomainId);

        domain.Children.Add(location);

        LoadChildren(childEntry, location);
      }
    }

    private bool IsContainer(DirectoryEntry entry)
    {
      return _containerClasses.Contains(entry.SchemaClassName);
    }



    /// <summary>
    /// The directory entry is passed to the domain object and is not disposed here.
    /// </summary>
    private VGActiveDirectoryDomain TransformAdToVG(Domain domain, Guid domainId)
    {
      var entry = domain.GetDirectoryEntry();
      VGActiveDirectoryDomain result = new VGActiveDirectoryDomain(entry, domainId);
      return result;
    }

    /// <summary>
    /// Hashes the string's UTF-8 bytes with MD5, sets the last six bytes to five zeros followed by
    /// a 1, and builds a Guid from the result. Equal strings therefore always give equal ids.
    /// </summary>
    private Guid CreateGuidFromSid(string sid)
    {
      using (MD5 md5 = MD5.Create())
      {
        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(sid));
        hash[10] = 0; hash[11] = 0; hash[12] = 0; hash[13] = 0; hash[14] = 0; hash[15] = 1;

        return new Guid(hash);
      }
    }

  }
}
