using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;


/// <summary>
/// This class represents user infos that are needed on the Security UI
/// </summary>
[Serializable]
public class VGUserSession
{
    /// <summary>
    /// Contructor of the class
    /// </summary>
    public VGUserSession()
    {
        // Starts empty so lookups and stores work before any application has been added.
        lstAppInformation = new Dictionary<Guid, VGApplicationContextInformation>();
    }

    /// <summary>
    /// The user name
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// The user identifier
    /// </summary>
    public string UserId { get; set; }

    /// <summary>
    /// The token identifier of the user
    /// </summary>
    public string Token { get; private set; }

    /// <summary>
    /// Dictonnary which is storing the identifier of the application as the key
    /// and the context formation for the given application as the value
    /// </summary>
    public Dictionary<Guid, VGApplicationContextInformation> lstAppInformation { get; private set; }

    /// <summary>
    /// This method is setting the <param name="appId"></param>and the <param name="appInformation"></param>
    /// to the <see cref="lstAppInformation"/>
    /// </summary>
    /// <param name="appId">Identifier of the application</param>
    /// <param name="appInformation">Context information for the given application</param>
    public void SetApplicationInformation(Guid appId, VGApplicationContextInformation appInformation)
    {
        // Overwrites an existing entry instead of calling Add, which would throw on a duplicate
        // key.
        if (lstAppInformation.ContainsKey(appId))
        {
            lstAppInformation[appId] = appInformation;
        }
        else
        {
            // A null appInformation is stored as-is; a later get then cannot tell it apart from a
            // missing application.
            lstAppInformation.Add(appId, appInformation);
        }
    }

    /// <summary>
    /// This method allows you to get the context information from the corresponding appId
    /// </summary>
    /// <param name="appId">Identifier of the application</param>
    /// <returns>the corresponding <see cref="VGApplicationContextInformation"/> of the <paramref name="appId"/></returns>
    public VGApplicationContextInformation GetApplicationInformation(Guid appId) =>
        lstAppInformation.ContainsKey(appId) ? lstAppInformation[appId] : null;

    /// <summary>
    /// Stores the token of the user
    /// </summary>
    /// <param name="token">The token to store</param>
    internal void SaveToken(string token)=> Token = token;

    /// <summary>
    /// Accessor to get the Application Information
    /// </summary>
    /// <param name="appId">The identifier of the given application</param>
    public VGApplicationContextInformation this[Guid appId]
    {
        // Returns null for an unknown application rather than throwing as the dictionary indexer
        // would.
        get { return GetApplicationInformation(appId); }
        // Goes through SetApplicationInformation, so assigning by index both adds and replaces.
        set { SetApplicationInformation(appId, value); }
    }
}
