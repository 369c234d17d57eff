/*
 * Converts an Entra object id into an "S-1-12-1-" SID string, and trims a SID down to its domain
 * part.
 */
using System;
using System.Linq;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  internal class VGEntraHelper
  {
    /// <summary>
    /// Reads the 16 GUID bytes as four unsigned 32-bit values in the platform's byte order and
    /// joins them, dash-separated, after "S-1-12-1-". VGEntraUserEntity.ConvertAzureAdSidToObjectId
    /// reverses this.
    /// </summary>
    internal static string ConvertAzureAdObjectIdToSid(Guid id)
    {
      // https://learn.microsoft.com/en-us/dotnet/api/system.guid.tobytearray?view=netframework-4.7.2
      // https://social.technet.microsoft.com/Forums/windowsserver/en-US/3c06233a-3255-495a-84d9-e1a4f1cbaafd/how-to-get-real-sid-of-aadusers-in-adfs?forum=windowsserveringeneral
      byte[] guidBytes = id.ToByteArray();
      uint[] sidParts = new uint[4];
      Buffer.BlockCopy(guidBytes, 0, sidParts, 0, 16);

      var sid = string.Join("-", sidParts);

      var returnSid = "S-1-12-1-" + sid;
      return returnSid;
    }

    /// <summary>
    /// Drops the last dash-separated part, so "S-1-5-21-1-2-3-500" becomes "S-1-5-21-1-2-3". Input
    /// with fewer than five parts returns null.
    /// </summary>
    internal static string ExtractDomainSID(string fullSID)
    {
      string[] sidComponents = fullSID.Split('-');
      if (sidComponents.Length < 5)
      {
        return null; // Zu wenig Komponenten für eine gültige Domänen-SID
      }

      // Extrahiere alle Komponenten bis auf die letzte (RID wird weggelassen)
      string domainSID = string.Join("-", sidComponents.Take(sidComponents.Length - 1));

      return domainSID;
    }
  }
}
