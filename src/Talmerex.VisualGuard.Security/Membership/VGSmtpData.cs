using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// This class manage informations about the SMTP configuration.
  /// </summary>
  [Serializable]
  public sealed class VGSmtpData
  {
    #region Attributs

    private DateTime _lastModificationLocalTime = DateTime.MinValue;
    /// <summary>
    /// The instance as loaded; it is kept apart from the edited copy below.
    /// </summary>
    private VGSmtpDataInformation _smtpDataOriginal = null;
    /// <summary>
    /// A clone of the original that every public setter writes to, so edits leave the original
    /// untouched until Update is called again.
    /// </summary>
    private VGSmtpDataInformation _smtpDataBeforeUpdate = null;

    #endregion

    #region Internal properties

    internal VGSmtpDataInformation VGSmtpDataOriginal
    {
      get { return _smtpDataOriginal; }
    }

    internal VGSmtpDataInformation VGSmtpDataBeforeSaving
    {
      get { return _smtpDataBeforeUpdate; }
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Smtp activation SSL 
    /// </summary>
    public bool EnableSSL
    {
      get { return _smtpDataBeforeUpdate.EnableSSL; }
      set { _smtpDataBeforeUpdate.EnableSSL = value; }
    }

    /// <summary>
    /// Smtp connection password 
    /// </summary>
    public string Password
    {
      get { return _smtpDataBeforeUpdate.Password; }
      set { _smtpDataBeforeUpdate.Password = value; }
    }

    /// <summary>
    /// Smtp connection username 
    /// </summary>
    public string UserName
    {
      get { return _smtpDataBeforeUpdate.UserName; }
      set { _smtpDataBeforeUpdate.UserName = value; }
    }
    /// <summary>
    /// Smtp server IP port 
    /// </summary>
    public int Port
    {
      get { return _smtpDataBeforeUpdate.Port; }
      set { _smtpDataBeforeUpdate.Port = value; }
    }
    /// <summary>
    /// Smtp server IP host (url,IP, hostname) 
    /// </summary>
    public string Host
    {
      get { return _smtpDataBeforeUpdate.Host; }
      set { _smtpDataBeforeUpdate.Host = value; }
    }
    /// <summary>
    /// Smtp configuration last modification (utc)
    /// </summary>
    public DateTime LastModification
    {
      // Reads the edited copy, so it only changes when Update brings in new data.
      get { return _smtpDataBeforeUpdate.TimeStamp; }
    }

    /// <summary>
    /// Smtp configuration last modification (local time)
    /// </summary>
    public DateTime LastModificationLT
    {
      get
      {
        // Falls back to the UTC value when the runtime has no cache.
        if( VGSecurityManager.Runtime.Cache != null)
            return VGSecurityManager.Runtime.Cache.GetLocalTime( LastModification );
        return LastModification;
      }
    }

    #endregion

    #region Constructors

    internal VGSmtpData( VGSmtpDataInformation smtpDataInfo)
    {
      Update( smtpDataInfo );
    }

    #endregion

    #region Internal Methods

    /// <summary>
    /// Both fields are replaced together; any edits not yet saved on the previous copy are
    /// discarded.
    /// </summary>
    internal void Update( VGSmtpDataInformation smtpDataInfo )
    {
      _smtpDataOriginal = smtpDataInfo;
      // Throws if smtpDataInfo is null, so the constructor needs a non-null value.
      _smtpDataBeforeUpdate = ( VGSmtpDataInformation )_smtpDataOriginal.Clone();
    }
    #endregion
  }
}
