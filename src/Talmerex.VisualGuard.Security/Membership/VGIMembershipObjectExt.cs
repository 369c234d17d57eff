/*
 * Extension method that converts a DateTime to UTC and formats it with the invariant "u" pattern.
 */
using System;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.Membership
{
  static class VGIMembershipObjectExt
  {
    public static string ConvertDateTimeToString( this DateTime obj )
    {
      return obj.ToUniversalTime().ToString( "u", CultureInfo.InvariantCulture );
    }
  }
}
