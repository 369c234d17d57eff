/*
 * Builds proxy settings for outgoing web requests and tests whether a URL answers through them.
 * The settings live in an XML file whose path comes from VEFileSystemHelper. The static
 * constructor loads that file into the ProxyParameters property, and the Get, Save and Delete
 * methods reread, rewrite or remove the file and keep the property in step. ConvertToWebProxy
 * turns the settings into a WebProxy, which the connection checks use when no proxy is passed.
 * CheckConnection falls back to CheckConnectionWithSecurityProtocol, which forces TLS 1.2 or 1.3
 * before trying again.
 */
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.IO;
using System.Net;

namespace Talmerex.VisualExpert.Engine.Tools
{
  public static class VEProxyHelper
  {
    /// <summary>
    /// Shared cached settings; null while no file has been read or after a failed load.
    /// </summary>
    public static ProxyParameters ProxyParameters { get; private set; }    

    #region Constructor

    /// <summary>
    /// Runs once, before the first use of any member; a load failure is logged and leaves the
    /// property null.
    /// </summary>
    static VEProxyHelper()
    {
      LoadProxyParameters();
    }

    #endregion

    #region Methods

    #region Convert To WebProxy

    /// <summary>
    /// Returns null for null input, for the Noproxy option, for any other unmatched option and when
    /// an exception is logged.
    /// </summary>
    public static WebProxy ConvertToWebProxy(ProxyParameters proxyParams)
    {
      try
      {
        if (proxyParams == null)
          return null;

        WebProxy proxy = null;

        if (proxyParams.ProxyOption == ProxySettingOption.Manual)
        {
          string host = proxyParams.Host;

          if (!host.Contains("://"))
          {
            host = string.Format("{0}://{1}:{2}", proxyParams.ProxyType, host, proxyParams.Portint);
          }

          proxy = new WebProxy(new Uri(host));

          // Credentials are set only when both user name and password are non-empty.
          if (!string.IsNullOrEmpty(proxyParams.Username) && !string.IsNullOrEmpty(proxyParams.Password))
          {
            var credential = new NetworkCredential(proxyParams.Username, proxyParams.Password);
            proxy.Credentials = credential;
          }

        }
        else if (proxyParams.ProxyOption == ProxySettingOption.AutoDetect)
        {
          proxy = WebProxy.GetDefaultProxy();
        }
        else if (proxyParams.ProxyOption == ProxySettingOption.Noproxy)
        {
          proxy = null;
        }

        return proxy;
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }

      return null;
    }

    #endregion

    #region  Check Connection

    public static bool CheckConnectionWithSecurityProtocol(string URL, WebProxy webProxy = null)
    {
      try
      {
        // Both settings are process-wide and stay in force for every later request, not just this
        // one.
        ServicePointManager.Expect100Continue = true;
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

        VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnectionWithSecurityProtocol -> {0} proxy:{1}", URL, webProxy?.Address));

        HttpWebRequest HttpWReq = (HttpWebRequest)HttpWebRequest.Create(URL);
        if (webProxy == null)
        {
          // With no proxy passed, the settings file is reread so the latest saved settings apply;
          // a null result leaves the request's default proxy in place.
          webProxy = VEProxyHelper.ConvertToWebProxy(VEProxyHelper.GetProxyParameters());
        }
        if (webProxy != null)
        {
          HttpWReq.Proxy = webProxy;
        }

        // GetResponse throws on error statuses such as 404, so those reach the catch block; only
        // success codes other than 200 reach the failed path.
        using (HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse())
        {
          if (HttpWResp.StatusCode == HttpStatusCode.OK)
          {
            VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnectionWithSecurityProtocol -> {0} proxy:{1} Success", URL, webProxy?.Address));
            // A successful proxy becomes the default for later requests; a null proxy here makes
            // later requests use no proxy.
            HttpWebRequest.DefaultWebProxy = webProxy;
            return true;
          }
        }

        VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnectionWithSecurityProtocol -> {0} proxy:{1} Failed", URL, webProxy?.Address));
        return false;
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
        return false;
      }
    }
    public static bool CheckConnection(string URL, WebProxy webProxy = null)
    {
      try
      {        
        VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnection -> {0} proxy:{1}", URL, webProxy?.Address));
        
        HttpWebRequest HttpWReq = (HttpWebRequest)HttpWebRequest.Create(URL);
        if(webProxy == null)
        {
          webProxy = VEProxyHelper.ConvertToWebProxy(VEProxyHelper.GetProxyParameters());
        }
        if (webProxy != null)
        {
          HttpWReq.Proxy = webProxy;
        }

        using (HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse())
        {
          if (HttpWResp.StatusCode == HttpStatusCode.OK)
          {
            VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnection -> {0} proxy:{1} Success", URL, webProxy?.Address));
            HttpWebRequest.DefaultWebProxy = webProxy;
            return true;
          }
        }

        VETraceHelper.Write(string.Format("VEProxyHelper.CheckConnection -> {0} proxy:{1} Failed", URL, webProxy?.Address));

        // Any non-200 result or exception triggers one retry with forced TLS. That makes at most
        // two requests.
        return CheckConnectionWithSecurityProtocol(URL, webProxy);
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
        return CheckConnectionWithSecurityProtocol(URL, webProxy);
      }
    }

    #endregion

    #region Proxy parameters

    /// <summary>
    /// A missing file leaves the property unchanged.
    /// </summary>
    private static void LoadProxyParameters()
    {
      try
      {
        string proxyFile = VEFileSystemHelper.GetProxySettingsFile();
        if (File.Exists(proxyFile))
        {
          ProxyParameters = VECommonSerializeHelper.XmlDeserializeFile<ProxyParameters>(proxyFile);
        }
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
    }

    /// <summary>
    /// Unlike the loader, this clears the property when the file is missing; on a read error it
    /// returns the previous value.
    /// </summary>
    public static ProxyParameters GetProxyParameters()
    {
      try
      {
        string proxyFile = VEFileSystemHelper.GetProxySettingsFile();
        if(File.Exists(proxyFile))
        {
          ProxyParameters = VECommonSerializeHelper.XmlDeserializeFile<ProxyParameters>(proxyFile);
        }
        else
        {
          ProxyParameters = null;
        }

        
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }

      return ProxyParameters;
    }

    /// <summary>
    /// The property is updated only after the file is written and secured; a failure in either step
    /// leaves it unchanged.
    /// </summary>
    public static void SaveProxyParameters(ProxyParameters proxyParameters)
    {
      try
      {
        string proxyFile = VEFileSystemHelper.GetProxySettingsFile();
        VECommonSerializeHelper.XmlSerializeFile(proxyFile, proxyParameters);
        VEFileSystemHelper.SetFileSecurity(proxyFile);
        ProxyParameters = proxyParameters;
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
    }

    /// <summary>
    /// The property is cleared only when a file existed and was deleted.
    /// </summary>
    public static void DeleteProxyParameters()
    {
      try
      {
        string proxyFile = VEFileSystemHelper.GetProxySettingsFile();
        if (File.Exists(proxyFile))
        {
          File.Delete(proxyFile);
          ProxyParameters = null;
        }

      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
    }
    #endregion
    #endregion
  }
}
