/*
 * Lets the user choose no proxy, system auto-detection or a manually entered proxy, test the
 * connection through it, and store the choice through VEProxyHelper. The three radio handlers
 * enable or lock the host, type and credential inputs, and setHost fills host and port from the
 * default proxy that PACSRuntimeHelper reports. CheckandCreatePACSProxyObject validates the manual
 * fields, builds a WebProxy and probes connectivity, and both the test button and
 * SaveProxySettings act on the ProxyStatus it returns. LoadProxySettings runs each time the
 * control becomes visible, so stored settings replace whatever is on screen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.Common.Tools;
using System.Net;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Interaction logic for UCProxy.xaml
    /// </summary>
    public partial class UCProxy : UserControl
    {
        Regex Matchport = new Regex("6553[0-5]|655[0-2]\\d|65[0-4]\\d{2}|6[0-4]\\d{3}|[1-5]\\d{4}|[1-9]\\d{0,3}");
        public UCProxy()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The null checks matter because Checked and Unchecked handlers can run while
        /// InitializeComponent is still building the XAML, before later named elements are
        /// assigned.
        /// </summary>
        private void chkReqPwd_Checked(object sender, RoutedEventArgs e)
        {
            if(txtUsername!=null)
             txtUsername.IsEnabled = true;
            if (txtpwd != null)
                txtpwd.IsEnabled = true;
        }

        /// <summary>
        /// Unchecking also clears the username and password, so SaveProxySettings cannot pick up
        /// old values. Setting this check box programmatically fires this handler, so callers must
        /// set it before they fill the credential fields.
        /// </summary>
        private void chkReqPwd_Unchecked(object sender, RoutedEventArgs e)
        {
            if (txtUsername != null)
            {
                txtUsername.IsEnabled = false;
                txtUsername.Text = string.Empty;
            }
            if (txtpwd != null)
            {
                txtpwd.IsEnabled = false;
                txtpwd.Password = string.Empty;
            }
        }

        /// <summary>
        /// Clears the shared PACSRuntimeHelper.Proxy at once, before any save takes place.
        /// </summary>
        private void rbNoproxy_Checked(object sender, RoutedEventArgs e)
        {
            if (cmbProxyType != null)
                cmbProxyType.IsEnabled = false;
            if (PanelHost != null)
                PanelHost.IsEnabled = false;
            if (chkReqPwd != null)
            {
                chkReqPwd.IsEnabled = false;
                txtUsername.IsEnabled = false;
                txtpwd.IsEnabled = false;
            }
            PACSRuntimeHelper.Proxy = null;
        }

        /// <summary>
        /// Unchecking chkReqPwd runs chkReqPwd_Unchecked, which clears the credentials. setHost
        /// then shows and locks the detected default proxy, and leaves host and port as they were
        /// if the runtime reports none.
        /// </summary>
        private void rbAutodetect_Checked(object sender, RoutedEventArgs e)
        {
            if (cmbProxyType != null)
                cmbProxyType.IsEnabled = false;
            if (PanelHost!=null)
            {
                PanelHost.IsEnabled = false;                
            }
            if (chkReqPwd != null)
            {
                chkReqPwd.IsChecked = false;
                chkReqPwd.IsEnabled = false;
            }
            setHost();
        }

        /// <summary>
        /// Host and port are unlocked explicitly because setHost may have disabled them while
        /// auto-detect was selected.
        /// </summary>
        private void rbManual_Checked(object sender, RoutedEventArgs e)
        {
            if (cmbProxyType != null)
                cmbProxyType.IsEnabled = true;
            if (PanelHost != null)
                PanelHost.IsEnabled =   true;
            if (txtHost != null)
                txtHost.IsEnabled = true;
            if(txtPortint!=null)
                txtPortint.IsEnabled = true;
            if (chkReqPwd != null)
                chkReqPwd.IsEnabled = true;

        }

        /// <summary>
        /// For no proxy and auto-detect, the test asks PACSRuntimeHelper directly without building
        /// a proxy. Choosing no proxy also deletes the stored proxy parameters here, before any
        /// save.
        /// </summary>
        private void btnTestConn_Click(object sender, RoutedEventArgs e)
        {
            using (new VECursorSelected(Cursors.Wait))
            {
                if (rbNoproxy.IsChecked.Value || rbAutodetect.IsChecked.Value)
                {
                    if (rbNoproxy.IsChecked == true)
                    {
                        VEProxyHelper.DeleteProxyParameters();
                    }
                    if (PACSRuntimeHelper.GetInstance(null, true).HasInternetConnection())
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnUnsucess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
              else
                {
                    // InvaildData shows nothing here because CheckandCreatePACSProxyObject has
                    // already shown its message and focused the field.
                    ProxyStatus proxyStatus = CheckandCreatePACSProxyObject(true);
                    if (proxyStatus == ProxyStatus.Failed)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnUnsucess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else if (proxyStatus == ProxyStatus.Connected)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }

        }

        private void txtPortint_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            CheckIsNumeric(e);
        }


        /// <summary>
        /// Rejects a keystroke that does not parse as an integer, and one that would make the
        /// appended number exceed 65535. For example, with 6553 already typed, 5 gives 65535 and
        /// passes, while 6 gives 65536 and is blocked.
        /// </summary>
        void CheckIsNumeric(TextCompositionEventArgs e)
        {
            int result;
            if (!(int.TryParse(e.Text, out result)))
            {
                e.Handled = true;
            }
            else
            {
                string value = txtPortint.Text + e.Text;
                if (int.Parse(value) < 0 || int.Parse(value) > 65535)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Returns true only when something was stored. No proxy and auto-detect store just the
        /// option, with no connection check. Manual stores the full entry only after
        /// CheckandCreatePACSProxyObject(false) returns Connected, which includes the case where
        /// the user agreed to save despite a failed probe. Any exception is logged and leaves the
        /// result false.
        /// </summary>
        public bool SaveProxySettings()
        {
            var status = false;
            try
            {
                using (new VECursorSelected(Cursors.Wait))
                {

                    ProxyParameters objParam = new ProxyParameters();
                    if (rbNoproxy.IsChecked.Value)
                    {
                        objParam.ProxyOption = ProxySettingOption.Noproxy;
                        var obj = PACSRuntimeHelper.GetInstance(null, false);

                        VEProxyHelper.SaveProxyParameters(objParam);
                        status = true;
                    }
                    else if (rbAutodetect.IsChecked.Value)
                    {
                        objParam.ProxyOption = ProxySettingOption.AutoDetect;
                        var obj = PACSRuntimeHelper.GetInstance(null, false);
                        
                        VEProxyHelper.SaveProxyParameters(objParam);
                        status = true;

                    }
                    else
                    {
                        objParam.ProxyOption = ProxySettingOption.Manual;
                        // The proxy type is the text of the selected combo item. The same string
                        // becomes the URI scheme in CheckandCreatePACSProxyObject and is matched
                        // again by SetProxyType on load.
                        objParam.ProxyType = ((ComboBoxItem)cmbProxyType.SelectedValue).Content.ToString();
                        objParam.Host = txtHost.Text;
                        // An empty port falls back to 80, the same default used when the proxy URI
                        // is built.
                        if (!string.IsNullOrEmpty(txtPortint.Text))
                            objParam.Portint = int.Parse(txtPortint.Text);
                        else
                            objParam.Portint = 80;
                        objParam.IsPwdprotected = (chkReqPwd.IsChecked.Value == true) ? true : false;
                        objParam.Username = txtUsername.Text;
                        objParam.Password = txtpwd.Password;
                        ProxyStatus proxyStatus = CheckandCreatePACSProxyObject(false);
                        if (proxyStatus == ProxyStatus.InvaildData || proxyStatus == ProxyStatus.Failed)
                            status = false;
                        else if (proxyStatus == ProxyStatus.Connected)
                        {
                            VEProxyHelper.SaveProxyParameters(objParam);
                            status = true;
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return status;
        }

        /// <summary>
        /// InvaildData means an input was rejected and the user was already told. Failed means the
        /// probe failed and, when saving, the user declined to save anyway. Connected means a probe
        /// succeeded or the user chose to save regardless.
        /// </summary>
        public enum ProxyStatus
        {
            InvaildData,
            Connected,
            Failed

        }
        /// <summary>
        /// With TestConnection true, a failed probe returns Failed silently. With false, the user
        /// is asked whether to save without internet: Yes returns Connected and No returns Failed.
        /// </summary>
        private ProxyStatus CheckandCreatePACSProxyObject(bool TestConnection)
        {
            if (string.IsNullOrEmpty(txtHost.Text))
            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterServer").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                txtHost.Focus();
                return ProxyStatus.InvaildData;
            }
            else
            {
                string port = string.Empty;
                if (!string.IsNullOrEmpty(txtPortint.Text))
                    port = txtPortint.Text;

               Uri uri = null;
                // Without a scheme, the URI is assembled from the selected type, the host text and
                // the port, with 80 used when the port box is empty. A host that already contains
                // a scheme is used as typed, and the port box is ignored.
                if (!txtHost.Text.Contains("://"))
                {
                    Uri.TryCreate(string.Format("{0}://{1}:{2}", ((ComboBoxItem)cmbProxyType.SelectedValue).Content.ToString(), txtHost.Text, string.IsNullOrEmpty(port) ? "80" : port), UriKind.Absolute, out uri);
                }
                else
                {
                    Uri.TryCreate(txtHost.Text, UriKind.Absolute, out uri);
                }

                // Uri.TryCreate leaves uri null for a string that is not a valid absolute URI,
                // which is handled like a missing host.
                if (uri == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterServer").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    txtHost.Focus();
                    return ProxyStatus.InvaildData;
                }
                WebProxy wp = new WebProxy(uri);
                if (chkReqPwd.IsChecked.Value)
                {
                    if (string.IsNullOrEmpty(txtUsername.Text))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterUsername").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        txtUsername.Focus();
                        return ProxyStatus.InvaildData;
                    }
                    ICredentials credentials =
                               new NetworkCredential(txtUsername.Text, txtpwd.Password);

                    wp.Credentials = credentials;
                }
               // The PACS runtime is asked first with this proxy. The probes below run only when
               // it reports no connection.
               var objPACS= PACSRuntimeHelper.GetInstance(wp, false);
                if (!objPACS.HasInternetConnection())
                {
                    if (!string.IsNullOrEmpty(txtURL.Text))
                    {
                        string url = txtURL.Text;
                        if(!VEProxyHelper.CheckConnection(url, wp))
                        {
                            if (TestConnection)
                            {
                                return ProxyStatus.Failed;
                            }
                            else if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_NoInternetSaveData").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                            {
                                return ProxyStatus.Failed;
                            }
                            else
                            {
                                return ProxyStatus.Connected;
                            }
                        }
                        else
                        {
                            return ProxyStatus.Connected;
                        }
                    }
                    else
                    {
                        string url = string.Empty, defaulturl=string.Empty;
                        // Index 0 of the proxy type list makes one fixed address the first probe
                        // and the other the fallback, and any other index swaps them. Both
                        // addresses are tried before the probe is considered failed.
                        if (cmbProxyType.SelectedIndex == 0)
                        {
                            url = "http://www.google.com/";
                            defaulturl = "https://www.product-site.example/";
                        }
                        else
                        {
                            url = "https://www.product-site.example/";
                            defaulturl = "http://www.google.com/";
                        }
                       
                        if (!VEProxyHelper.CheckConnection(url, wp))
                        {
                            if (!VEProxyHelper.CheckConnection(defaulturl, wp))
                            {
                                if (TestConnection)
                                {
                                    return ProxyStatus.Failed;
                                }
                                else if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_NoInternetSaveData").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                                {
                                    return ProxyStatus.Failed;
                                }
                                else
                                {
                                    return ProxyStatus.Connected;
                                }
                            }
                            else
                            {
                                return ProxyStatus.Connected;
                            }
                        }
                        else
                        {
                            return ProxyStatus.Connected;
                        }
                    }
                }
                else
                {
                    return ProxyStatus.Connected;
                }
                
            }
        }

        /// <summary>
        /// The stored option decides which radio button is checked. Checking it fires that button's
        /// handler, so the order of the assignments below matters.
        /// </summary>
        public void LoadProxySettings()
        {
            var objProxyParameters = VEProxyHelper.GetProxyParameters();
            if (objProxyParameters != null)
            {
                if (objProxyParameters.ProxyOption == ProxySettingOption.Noproxy)
                {
                    VEProxyHelper.DeleteProxyParameters();
                    rbNoproxy.IsChecked = true;
                    txtHost.Text = string.Empty;
                    txtPortint.Text = string.Empty;
                    chkReqPwd.IsChecked = false;
                }
                else if (objProxyParameters.ProxyOption == ProxySettingOption.AutoDetect)
                {
                    // Checking the radio runs rbAutodetect_Checked, which already calls setHost.
                    // The host is then cleared and setHost runs again, so a detected proxy ends up
                    // displayed, and 8080 remains in the port box only when nothing is detected.
                    rbAutodetect.IsChecked = true;
                    txtHost.Text = string.Empty;
                    txtPortint.Text = "8080";
                    chkReqPwd.IsChecked = false;
                    setHost();
                }
                else
                {
                    rbManual.IsChecked = true;
                    txtHost.Text = objProxyParameters.Host;
                    txtPortint.Text = objProxyParameters.Portint.ToString();
                    // The check box is set before the username and password are filled, because
                    // unchecking it clears both fields.
                    if (objProxyParameters.IsPwdprotected)
                        chkReqPwd.IsChecked = true;
                    else
                        chkReqPwd.IsChecked = false;
                    txtUsername.Text = objProxyParameters.Username;
                    txtpwd.Password = objProxyParameters.Password;

                    SetProxyType(objProxyParameters.ProxyType);
                }
            }
            else
            {
                // With nothing stored, auto-detect is selected only when a default proxy is found,
                // otherwise the radio buttons keep their current state. Checking it runs setHost
                // once more through rbAutodetect_Checked.
                if (setHost())
                    rbAutodetect.IsChecked = true;
            }
           
        }

        /// <summary>
        /// Matches the item text ignoring case, and an unmatched type leaves the current selection
        /// as it is. A null type throws inside the try and is only logged.
        /// </summary>
        private void SetProxyType(string proxyType)
        {
            try
            {
                foreach (ComboBoxItem item in cmbProxyType.Items)
                {
                    if (item.Content.ToString().ToLowerInvariant() == proxyType.ToLowerInvariant())
                    {
                        cmbProxyType.SelectedItem = item;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
               VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Returns true only when the runtime reports a default proxy with a non-null URI, in which
        /// case host and port are filled and locked. A reported proxy with a null URI unlocks both
        /// fields. When no proxy is reported the fields are left untouched. These cases and any
        /// logged exception all return false.
        /// </summary>
        private bool setHost()
        {
            try
            {
                var obj = PACSRuntimeHelper.GetInstance(null, false);
                Uri uri;
                if (obj.TryGetDefaultProxy(out uri))
                {
                    if (uri != null)
                    {
                        txtHost.Text = uri.Host;
                        txtPortint.Text = uri.Port.ToString();
                        txtHost.IsEnabled = false;
                        txtPortint.IsEnabled = false;
                        return true;
                    }
                    else
                    {
                        txtHost.IsEnabled = true;
                        txtPortint.IsEnabled = true;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Reloads every time the control becomes visible, so edits that were not saved are
        /// replaced by the stored settings.
        /// </summary>
        private void Grid_IsVisibleChanged (object sender, DependencyPropertyChangedEventArgs e)
        {
            if((bool)e.NewValue)
             LoadProxySettings();
        }
    }
}
