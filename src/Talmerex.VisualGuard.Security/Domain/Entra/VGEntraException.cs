/*
 * Represents an Entra error that carries a string error code and a VGEntraAuthenticationCode
 * derived from the numeric codes in a VGEntraError. Only the VGEntraError constructor fills both
 * values. The type is serializable and hidden from editor member lists.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Never) ]
  public class VGEntraException : Exception
  {
    public VGEntraException(string errorMessage) : base(errorMessage)
    {
    }

    public VGEntraException(string errorCode, string errorMessage) : this(errorMessage)
    {
      ErrorCode = errorCode;
    }

    /// <summary>
    /// Uses ErrorMessage as the exception message, falling back to ErrorDescription when
    /// ErrorMessage is null.
    /// </summary>
    public VGEntraException(VGEntraError error) : this (error.ErrorMessage ?? error.ErrorDescription)
    {
      ErrorCode = error.ErrorCode;
      this.SetAuthenticationCode(error);
    }

    public string ErrorCode { get; set; }
    /// <summary>
    /// Stays at the enum's default value unless SetAuthenticationCode finds one of its listed
    /// codes.
    /// </summary>
    public VGEntraAuthenticationCode StatusCode { get; set; }

    /// <summary>
    /// Codes are compared as decimal strings in a fixed order, and the first match wins. For
    /// example, a list holding both "50055" and "50126" yields InvalidUserNamePassword. A null or
    /// empty list, or one with no listed code, leaves StatusCode unchanged.
    /// </summary>
    private void SetAuthenticationCode(VGEntraError error)
    {
      if (error.ErrorCodes != null && error.ErrorCodes.Length > 0)
      {
        var errorCodesList = error.ErrorCodes.ToList();

        // See Handling and troubleshooting errors for list of possible error codes.
        // https://msdn.microsoft.com/en-us/library/dn643733.aspx#errorCodes
        if (errorCodesList.Contains(50126.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.InvalidUserNamePassword;
        }
        else if (errorCodesList.Contains(50055.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.PasswordExpired;
        }
        else if (errorCodesList.Contains(50057.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.UserAccountDisabled;
        }
        else if (errorCodesList.Contains(700038.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.UnAuthorizedClient;
        }

        else if (errorCodesList.Contains(90002.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.InvalidTenantId;
        }
        else if (errorCodesList.Contains(700016.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.InvalidClientId;
        }
        else if (errorCodesList.Contains(65001.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.AdminConsentRequired;
        }
        else if (errorCodesList.Contains(7000215.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.InvalidClientSecret;
        }
        else if (errorCodesList.Contains(7000218.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.PublicClientFlowsRequired;
        }
        else if (errorCodesList.Contains(7000222.ToString()))
        {
          this.StatusCode = VGEntraAuthenticationCode.ClientSecretExpired;
        }
      }
    }

    /// <summary>
    /// Restores only the base Exception state; ErrorCode and StatusCode are not read back.
    /// </summary>
    public VGEntraException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
