using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.UserInterface;
using System.Drawing.Imaging;
using System.IO;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
using System.Drawing;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// Properties relative to web user interfaces.
  /// It's part of <see cref="VGWebUserInterfaceInstance"/> overlay class.
  /// </summary>
  public sealed class VGWebUserInterface : VGIMembershipObject, VGIDocumentationMembershipObject
  {
    public static List<ImageFormat> SupportedImageFormats
    {
      get
      {
        // Returns a fresh copy each time, so callers cannot change the supported set.
        return new List<ImageFormat>( _supportedImageFormats );
      }
    }

    static readonly ImageFormat[] _supportedImageFormats = new ImageFormat[] 
    {
      ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Png, ImageFormat.Tiff, ImageFormat.Jpeg
    };

    #region Attributes

    private VGWebUserInterfaceInstance _instance = null;
    private Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation _userInterfaceOrigin = null;
    private Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation _userInterfaceBeforeSaving = null;

    #endregion

    #region Constructor

    internal VGWebUserInterface( VGWebUserInterfaceInstance instance, Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface )
    {
      _instance = instance;
      Update( userInterface );
    }

    internal void Update( Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface )
    {
      _userInterfaceOrigin = userInterface;
      _userInterfaceBeforeSaving = ( Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation )_userInterfaceOrigin.Clone();
    }

    #endregion

    #region Internal Properties

    internal Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation Origin
    {
      get { return _userInterfaceOrigin; }
    }

    internal Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation BeforeSaving
    {
      get { return _userInterfaceBeforeSaving; }
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Return webuserinterface internal ID.
    /// </summary>
    public Guid Id
    {
      get { return _userInterfaceBeforeSaving.Id; }
    }

    /// <summary>
    /// Currrent UI company name.
    /// </summary>
    public string CompanyName
    {
      get { return _userInterfaceBeforeSaving.CompanyName; }
      set { _userInterfaceBeforeSaving.CompanyName = value; }
    }

    /// <summary>
    /// Current UI company website URL.
    /// </summary> 
    public string CompanyUrl
    {
      get { return _userInterfaceBeforeSaving.CompanyURL; }
      set { _userInterfaceBeforeSaving.CompanyURL = value; }
    }

    /// <summary>
    /// Current Cascaded Stype sheet used by the webportal.
    /// </summary>
    public string CSSData
    {
      get { return _userInterfaceBeforeSaving.CSSData; }
      set { _userInterfaceBeforeSaving.CSSData = value; }
    }

    /// <summary>
    /// Whether the current UI is active.
    /// </summary>
    public bool IsActive
    {
      get { return _userInterfaceBeforeSaving.IsActive; }
      set { _userInterfaceBeforeSaving.IsActive = value; }
    }

    /// <summary>
    /// Current UI informations.
    /// <see cref="VGUserInterface"/> for more details.
    /// </summary>
    public VGUserInterface UserInterface
    {
      get { return _userInterfaceBeforeSaving.UserInterface; }
      set { _userInterfaceBeforeSaving.UserInterface = value; }
    }

    /// <summary>
    /// Bitmap for WebPortal logo.
    /// </summary>
    public Image Image
    {
      get
      {
        if( _userInterfaceBeforeSaving.LogoImage == null )
          return null;

        MemoryStream stream = new MemoryStream( _userInterfaceBeforeSaving.LogoImage );
        // The stream is not disposed here; GDI+ expects the
        // stream to stay open for the life of the image.
        Image image = Image.FromStream( stream );
        return image;
      }
      set
      {
        // Clearing the logo also sets its extension to empty.
        if( value == null )
        {
          _userInterfaceBeforeSaving.LogoImage = null;
          _userInterfaceBeforeSaving.LogoExtension = string.Empty;
        }
        else
        {
          ImageFormat format = value.RawFormat;
          // Checks RawFormat, so the image must have been loaded in one of the five formats;
          // Equals on ImageFormat compares Guids.
          if( !SupportedImageFormats.Contains( format ) )
          {
            throw new InvalidOperationException( "Image format not supported" );
          }

          Image img = value;
          Byte[] imageData = null;
          
          //If it's an Image convert to Bitmap for cross platform compatiblity 
          imageData = VGImageConverter.ConvertToBytes( img );
          
          _userInterfaceBeforeSaving.LogoImage = imageData;
          // The format is stored as its Guid string; ImageType parses it back.
          _userInterfaceBeforeSaving.LogoExtension = img.RawFormat.Guid.ToString();
        }
      }
    }

    /// <summary>
    /// This property may cause null ref exception (layer compatibility with previous version).
    /// </summary>
    public ImageFormat ImageType
    {
      get
      {
        // An empty or null LogoExtension makes this throw, for example after the logo has been
        // cleared.
        Guid guid = new Guid( _userInterfaceBeforeSaving.LogoExtension );

        foreach( var item in SupportedImageFormats )
        {
          if( guid == item.Guid )
            return item;
        }
        // An unrecognised Guid falls back to decoding the stored image; this throws if there is no
        // logo.
        return Image.RawFormat;
      }
    }

    /// <summary>
    /// Extension (<see cref="System.Drawing.Imaging.ImageFormat"/> of the image.
    /// </summary>
    public string ImageExt
    {
      // ImageFormat.ToString returns names such as "Png" for the known formats.
      get { return ImageType.ToString(); }
    }

    #endregion

    string VGIMembershipObject.Id
    {
      get
      {
        return Id.ToString();
      }
    }
    /// <summary>
    /// Last UI modification date.(UTC)
    /// </summary>
    public DateTime LastModification
    {
      get
      {
        return _userInterfaceBeforeSaving.LastModification;
      }
    }

    /// <summary>
    /// Last UI modification date. (Local time)
    /// </summary>
    public DateTime LastModificationLT
    {
      get
      {
        return ((VGIMembershipInstance)_instance).Runtime.Cache.GetLocalTime( LastModification );
      }
    }
  }
}
