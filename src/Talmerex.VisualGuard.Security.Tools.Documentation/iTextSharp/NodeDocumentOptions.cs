namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Node Document Options Class
  /// </summary>
  public class NodeDocumentOptions : Dictionary<String, Boolean>
  {
    #region Indexers

    /// <summary>
    /// Returns a given option
    /// </summary>
    /// <param name="key">Option Key.</param>
    public new Boolean this[String key]
    {
      get
      {
        // An unknown key reads as false instead of throwing.
        return this.ContainsKey(key) && base[key];
      }
      set
      {
        // Setting an unknown key is ignored, so only options added beforehand can change.
        if (this.ContainsKey(key))
        {
          base[key] = value;
        }
      }
    }

    #endregion
  }
}
