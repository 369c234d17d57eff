using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
  public class VGWebPortal : VGIMembershipObject, VGIDocumentationMembershipObject
  {

    #region Attributes

    private VGWebPortalInstance _instance;
    /// <summary>
    /// Snapshot as loaded; Delete and the explicit Id use this one.
    /// </summary>
    private VGWebPortalInformation _webPortalOrigin;
    /// <summary>
    /// An editable clone that every setter changes; Update on the instance persists it.
    /// </summary>
    private VGWebPortalInformation _webPortalBeforeSaving;

    #endregion

    #region Constructor

    internal VGWebPortal(VGWebPortalInformation webPortal, VGWebPortalInstance instance)
    {
      _instance = instance;
      Update(webPortal);
    }

    internal void Update(VGWebPortalInformation webPortal)
    {
      _webPortalOrigin = webPortal;
      // Throws if webPortal is null; constructing a VGWebPortal needs non-null information.
      _webPortalBeforeSaving = (VGWebPortalInformation)_webPortalOrigin.Clone();
    }
    #endregion

    #region Internal properties
    internal VGWebPortalInformation Origin
    {
      get { return _webPortalOrigin; }
    }

    internal VGWebPortalInformation BeforeSaving
    {
      get { return _webPortalBeforeSaving; }
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Returns internal ID
    /// </summary>
    public Guid Id
    {
      get { return _webPortalBeforeSaving.Id; }
    }

    /// <summary>
    /// allowed to login one user several times concurrently
    /// </summary>
    public bool AllowMultipleIdentity
    {
      get { return _webPortalBeforeSaving.AllowMultipleIdentity; }
      set { _webPortalBeforeSaving.AllowMultipleIdentity = value; }
    }

    /// <summary>
    /// returns if user allow to remember his password
    /// </summary>
    public bool AllowToRememberPwd
    {
      get { return _webPortalBeforeSaving.AllowToRememberPwd; }
      set { _webPortalBeforeSaving.AllowToRememberPwd = value; }
    }

    /// <summary>
    /// returns if allow to save userr's password/login on cookies
    /// </summary>
    public bool AllowToSaveLoginInfo
    {
      get { return _webPortalBeforeSaving.AllowToSaveLoginInfo; }
      set { _webPortalBeforeSaving.AllowToSaveLoginInfo = value; }
    }

    /// <summary>
    /// returns durartion for cookies
    /// </summary>
    public int DaysToSave
    {
      get { return _webPortalBeforeSaving.DaysToSave; }
      set { _webPortalBeforeSaving.DaysToSave = value; }
    }

    /// <summary>
    /// Returns WebPortal name
    /// </summary>
    public string Name
    {
      get { return _webPortalBeforeSaving.Name; }
      set { _webPortalBeforeSaving.Name = value; }
    }

    /// <summary>
    /// Returns login url
    /// </summary>
    public string Url
    {
      get { return _webPortalBeforeSaving.Url; }
      set { _webPortalBeforeSaving.Url = value; }
    }

    /// <summary>
    /// Returns html header
    /// </summary>
    public string MainPageText
    {
      get { return _webPortalBeforeSaving.MainPageText; }
      set { _webPortalBeforeSaving.MainPageText = value; }
    }

    /// <summary>
    /// Returns WebPortal last modifications ( UTC )
    /// </summary>
    public DateTime LastModification
    {
      get { return _webPortalBeforeSaving.LastModification; }
    }

    /// <summary>
    /// Returns WebPortal last modfication ( LocalTime )
    /// </summary>
    public DateTime LastModificationLT
    {
      get
      {
        // Needs the owning instance's runtime cache, which is not checked for null here.
        return ((VGIMembershipInstance)_instance).Runtime.Cache.GetLocalTime(LastModification);
      }
    }

    #endregion

    string VGIMembershipObject.Id
    {
      get
      {
        // Uses the original snapshot's Id; the public Id reads the edited copy, and both hold the
        // same value unless Id is changed on the copy.
        return Origin.Id.ToString();
      }
    }
  }

  /// <summary>
  /// This class allows creating, getting and modifying WebPortals.
  /// It's part of <seealso cref="VGWebPortalInformation"/> overlay class.
  /// </summary>
  public sealed class VGWebPortalInstance : VGIMembershipInstance
  {

    #region Properties

    private VGSecurityRuntime __runtime;
    VGSecurityRuntime VGIMembershipInstance.Runtime
    {
      get { return __runtime; }
    }

    #endregion

    #region Constructor

    internal VGWebPortalInstance(VGSecurityRuntime runtime)
    {
      __runtime = runtime;
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Create a new webPortal VGWebPortal
    /// </summary>
    /// <param name="name">WebPortal name</param>
    /// <param name="url">WebPortal URL</param>
    public VGWebPortal Create(string name, string url)
    {
      // Name and url go to the craft system as given; no validation happens here.
      VGWebPortalInformation webPortalInfo = __runtime.CraftSystem.CreateWebPortal(name, url);
      VGWebPortal webPortal = new VGWebPortal(webPortalInfo, this);

      return webPortal;
    }

    /// <summary>
    /// Update a WebPortal
    /// </summary>
    /// <param name="webPortal">new WebPortal values</param>
    public void Update(VGWebPortal webPortal)
    {
      Common.VGArgumentValidation.CheckForNullReference(webPortal, "webPortal");
      // Saves the edited copy; the original snapshot is not sent.
      __runtime.CraftSystem.UpdateWebPortal(webPortal.BeforeSaving);

      // Makes the saved copy the new original and clones it again, so later edits start from the
      // saved state.
      webPortal.Update(webPortal.BeforeSaving);
    }

    /// <summary>
    /// Delete a WebPortal
    /// </summary>
    /// <param name="webPortal">web portal to delete.</param>
    public void Delete(VGWebPortal webPortal)
    {
      Common.VGArgumentValidation.CheckForNullReference(webPortal, "webPortal");
      // Deletes by the original snapshot, so edits that were never saved do not affect which
      // portal is deleted.
      __runtime.CraftSystem.DeleteWebPortal(webPortal.Origin);
    }

    /// <summary>
    /// Get a WebPortal by its id
    /// </summary>
    /// <param name="id">WebPortal id</param>
    /// <returns>return the specified WebPortal</returns>
    public VGWebPortal GetWebPortal(Guid id)
    {
      // No null check on the result; a null returned for an unknown id makes the VGWebPortal
      // constructor throw.
      VGWebPortalInformation webPortalInfo = __runtime.CraftSystem.GetWebPortal(id);

      return new VGWebPortal(webPortalInfo, this);
    }

    /// <summary>
    /// Get the complete list of WebPortals
    /// </summary>
    /// <returns>Return all the WebPortals</returns>
    public List<VGWebPortal> GetAllWebPortals()
    {
      List<VGWebPortal> webPortals = new List<VGWebPortal>();
      // Asks for every portal in a single page, from 0 up to int.MaxValue.
      List<VGWebPortalInformation> webPortalsInfo = __runtime.CraftSystem.GetAllWebPortal(0, int.MaxValue);

      //Merge result
      foreach (VGWebPortalInformation webPortalInfo in webPortalsInfo)
      {
        VGWebPortal webPortal = new VGWebPortal(webPortalInfo, this);
        webPortals.Add(webPortal);
      }

      return webPortals;
    }
    #endregion
  }
}
