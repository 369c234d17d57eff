/*
 * Collects the registration details that go into a license key request and keeps them in the saved
 * configuration. The constructor fills the country list from the PACS runtime, preselects the
 * country of the current region, and then restores the last saved registration. IsValidate checks
 * the fields in a fixed order, showing a translated error and stopping at the first gap. Once
 * every check passes it saves the details and copies them into the pending request held by the
 * main window's LicenseManager. Editing the email starts a background lookup on the licensing web
 * service that can fill in the name, company, state, phone and country on the UI thread.
 */
using DevExpress.Xpf.Editors;
using Talmerex.KayakoRestApi;
using Talmerex.KayakoRestApi.Core.Users;
using Talmerex.PACS.Runtime;
using Talmerex.PACS.Runtime.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCSerialNumInfo.xaml
    /// </summary>
    public partial class UCSerialNumInfo : UserControl
    {
        /// <summary>
        /// The main window is cast once, when the control is built. Its type must be
        /// WPFConsole.MainWindow, otherwise the cast throws InvalidCastException. Its
        /// LicenseManager, Dispatcher and wait indicator are used throughout the control.
        /// </summary>
        WPFConsole.MainWindow Controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// Both ReadRegistrationInfo and SaveRegistrationInfo replace this with the record they
        /// read or build.
        /// </summary>
        RegInfo objreg = new RegInfo();
        KayakoHelper objkh = new KayakoHelper();
        /// <summary>
        /// GetSupportData is the only method that sets this, and Signup is the only one that uses
        /// it, so GetSupportData must run first.
        /// </summary>
        KayakoClient client;
        /// <summary>
        /// Used to build the country list and to check for an internet connection before the email
        /// lookup.
        /// </summary>
        PACSRuntime objpacs = PACSRuntimeHelper.GetInstance(null);

        #region Properties
        /// <summary>
        /// Each property passes straight through to its control's text or check state. Read and
        /// save map RegInfo onto these properties, so the stored values are whatever the controls
        /// show at that moment.
        /// </summary>
        public string Email
        {
            get { return txtEmail.Text; }
            set { txtEmail.Text = value; }


        }
        public string Fname
        {
            get { return txtFName.Text; }
            set { txtFName.Text = value; }
        }
        public string Lname
        {
            get { return txtLName.Text; }
            set { txtLName.Text = value; }
        }
        public string Company
        {
            get { return txtCompany.Text; }
            set { txtCompany.Text = value; }
        }
        public string Phnum
        {
            get { return txtPhNum.Text; }
            set { txtPhNum.Text = value; }
        }
        public string Country
        {
            get { return cmbCountry.Text; }
            set { cmbCountry.Text = value; }
        }
        public string State
        {
            get { return txtState.Text; }
            set { txtState.Text = value; }
        }

        /// <summary>
        /// Not bound to any control. The constructor and ReadRegistrationInfo give it its default,
        /// and FillRequest copies it into the request unchanged.
        /// </summary>
        public string Vendor { get; set; }

        public string AdditionalInfo
        {
            get
            {
                return txtAddInfo.Text;
            }
            set
            {
                txtAddInfo.Text = value;
            }
        }
        /// <summary>
        /// Nullable because RadioButton.IsChecked is bool?. A restored null leaves the button in
        /// its indeterminate state.
        /// </summary>
        public bool? IsPersonalProject
        {
            get { return rbtPersproj.IsChecked; }
            set { rbtPersproj.IsChecked = value; }
        }
        public bool? IsCompanyProject
        {
            get { return rbtcompnayproj.IsChecked; }
            set { rbtcompnayproj.IsChecked = value; }
        }
        /// <summary>
        /// Holds the raw text, which is only parsed later in NbUSers and IsValidate.
        /// </summary>
        public string users
        {
            get { return txtUsers.Text; }
            set { txtUsers.Text = value; }
        }
        #endregion Properties
        #region Constructor
        /// <summary>
        /// The order matters. InitializeComponent creates the controls that every later step
        /// touches. The countries must be loaded before the saved registration is read, so that the
        /// restored Country text can overwrite the region default.
        /// </summary>
        public UCSerialNumInfo()
        {

            InitializeComponent();
            FillCountries();
            ReadRegistrationInfo();
            System.Windows.Input.Keyboard.ClearFocus();
            // This covers the cases where no saved record exists or reading it threw an error,
            // because in both ReadRegistrationInfo never sets Vendor.
            if (string.IsNullOrEmpty(Vendor))
            {
                Vendor = "Talmerex";
            }
        }
        #endregion Constructor


        #region private methods
        /// <summary>
        /// Searches for the country name passed to us. If default name is passed then it checks for the region and automatically selects the country
        /// of the current region from the list of countries supported by PACS
        /// </summary>
        /// <param name="countryName">Name of the country to search. Can be left empty for the region specific search</param>
        private void SearchAndSelectCountry(string countryName = "")
        {
            try
            {
                // An empty name falls back to the English name of the current region. For example,
                // a machine set to the France region searches for "FRANCE".
                if (string.IsNullOrEmpty(countryName))
                {
                    countryName = System.Globalization.RegionInfo.CurrentRegion.EnglishName.ToUpper();
                }

                List<Country> countries = this.cmbCountry.Items.OfType<Country>().ToList();
                // Upper-casing both sides makes the match case-insensitive. With no match, country
                // is null and IndexOf(null) returns -1, so the selection is cleared instead of
                // left on a wrong entry.
                Country country = countries.FirstOrDefault(x => x.Name.ToUpper() == countryName.ToUpper());
                int appropriateCountryIndex = this.cmbCountry.Items.IndexOf(country);
                this.cmbCountry.SelectedIndex = appropriateCountryIndex;
            }
            catch (Exception exception)
            {
                // Any error, such as a Country whose Name is null, is only logged, and the
                // previous selection stays.
                VETraceHelper.WriteException(exception);
            }
        }

        private void FillCountries()
        {
            List<Country> lstCountry = objpacs.GetCountryList();
            cmbCountry.ItemsSource = lstCountry;
            // With Id as the value path, SelectedValue is the chosen Country's Id. FillRequest
            // unboxes that value as an int.
            cmbCountry.SelectedValuePath = "Id";
            cmbCountry.DisplayMemberPath = "Name";

            // Runs with no argument, so a fresh list always starts on the current region's
            // country.
            SearchAndSelectCountry();
        }

        /// <summary>
        /// Validations when User clicks Continue. All fields must be filled before a request is sent to PACS
        /// </summary>
        public bool IsValidate()
        {
            try
            {
                // Only null or empty text fails each of these checks, so a field of spaces counts
                // as filled. Later, in FillRequest, a company of spaces is trimmed and replaced
                // with "Undefined".
                if (string.IsNullOrEmpty(txtEmail.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterEmail").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(txtFName.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterFname").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(txtLName.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterLname").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (txtCompany == null || string.IsNullOrEmpty(txtCompany.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterCompany").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                if (string.IsNullOrEmpty(txtPhNum.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterPhnum").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                if (string.IsNullOrEmpty(cmbCountry.Text))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterCountry").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // The user count is required only for a company project. A personal project skips
                // both user checks.
                if (rbtcompnayproj.IsChecked.GetValueOrDefault())
                {
                    if (string.IsNullOrEmpty(txtUsers.Text))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterUsers").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                    // int.Parse throws on text that is not a number or is beyond Int32. The catch
                    // below then shows the error window and returns false. Text such as "0" parses
                    // and fails this check, so only counts of 1 or more pass.
                    if (!(int.Parse(txtUsers.Text) > 0))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterUsers").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }

                // Saving runs before FillRequest, so the details are stored even if filling the
                // request then throws. A save failure is only logged and does not stop the request
                // from being filled.
                SaveRegistrationInfo();
                FillRequest();

            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                Views.ExceptionWindow.ShowError(exception);
                return false;
            }
            return true;
        }


        public bool IsConcurrent
        {
            get
            {

                // A null check state counts as not concurrent.
                return rbtcompnayproj.IsChecked.HasValue ? rbtcompnayproj.IsChecked.Value : false;
            }
        }

        public int NbUSers
        {
            get
            {
                try
                {
                    // A personal or unselected project always counts as one user. For a company
                    // project the text is parsed, so "5" gives 5, while "" or "abc" is logged and
                    // gives 0.
                    if (!IsConcurrent) return 1;
                    return int.Parse(this.txtUsers.Text);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    return 0;
                }
            }
        }


        /// <summary>
        /// Fills VEKeyRequest from user input. 
        /// </summary>
        public void FillRequest()
        {
            try
            {
                // The request object is owned by the main window's LicenseManager. This method
                // only fills its fields and does not create or send it.
                VEKeyRequestUI request1 = Controller.LicenseManager.KeyRequesting;
                if (request1 == null)
                {
                    throw new InvalidOperationException("The request is null !");
                }

                request1.Comments = this.txtAddInfo.Text.Trim();
                string companyName = "Undefined";
                // Trimmed text that is empty is stored as "Undefined" instead of an empty company
                // name.
                if (this.txtCompany != null && this.txtCompany.Text != null && !string.IsNullOrEmpty(this.txtCompany.Text.Trim()))
                    companyName = this.txtCompany.Text.Trim();
                request1.CompanyName = companyName;
                // The unboxing cast needs a selected Country. A null SelectedValue throws, and the
                // exception is logged and rethrown like any other failure here.
                request1.CountryId = (int)this.cmbCountry.SelectedValue;
                request1.EmailAddress = this.txtEmail.Text.Trim();
                request1.FirstName = this.txtFName.Text.Trim();
                request1.LastName = this.txtLName.Text.Trim();
                request1.PhoneNumber = this.txtPhNum.Text.Trim();
                request1.State = this.txtState.Text.Trim();
                request1.Vendor = this.Vendor;
                request1.IsConcurrent = IsConcurrent;
                // Both values come from the same radio button state, so a personal project always
                // sends IsConcurrent false together with one user.
                request1.NbUsers = NbUSers;



            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                // Rethrowing hands the failure to IsValidate's catch, which shows it to the user
                // and returns false.
                throw exception;
     
            }
        }

        /// <summary>
        /// Read User Registration info from the saved configuration
        /// </summary>
        public void ReadRegistrationInfo()
        {
            try
            {
                objreg = VEConfigRecorder.RegistrationDetails;
                // With no saved record, the controls keep the region default and stay empty.
                if (objreg != null)
                {
                    Email = objreg.Email;
                    Fname = objreg.Fname;
                    Lname = objreg.Lname;
                    Company = objreg.Company;
                    Country = objreg.Country;
                    Phnum = objreg.Phnum;
                    State = objreg.State;
                    IsPersonalProject = objreg.IsPersonalProject;
                    IsCompanyProject = objreg.IsCompanyProject;
                    // The user count is restored only when the personal option is explicitly
                    // false. When it is null or true, the count stays empty.
                    if (rbtPersproj.IsChecked.HasValue && rbtPersproj.IsChecked.Value == false)
                        users = objreg.users;

                    // An empty saved vendor falls back to the same default the constructor uses.
                    Vendor = string.IsNullOrEmpty(objreg.Vendor) ? "Talmerex" : objreg.Vendor;
                    AdditionalInfo = objreg.AdditionalInfo;
                }
            }
            catch (Exception exception)
            {
                // Errors are only logged, so the constructor still finishes and the control opens
                // with whatever was restored up to that point.
                VETraceHelper.WriteException(exception);
            }

        }

        /// <summary>
        /// Save User Registration info to the configuration
        /// </summary>
        public void SaveRegistrationInfo()
        {
            try
            {
                // A new record is built each time, so every field is rewritten from the current
                // control values, empty ones included.
                objreg = new RegInfo();
                objreg.Email = Email;
                objreg.Fname = Fname;
                objreg.Lname = Lname;
                objreg.Company = Company;
                objreg.Country = Country;
                objreg.Phnum = Phnum;
                objreg.State = State;
                objreg.IsPersonalProject = IsPersonalProject;
                objreg.IsCompanyProject = IsCompanyProject;
                objreg.users = users;
                // The same "Talmerex" default as on read, so an empty vendor is never saved.
                objreg.Vendor = string.IsNullOrEmpty(Vendor) ? "Talmerex" : Vendor;

                objreg.AdditionalInfo = AdditionalInfo;

                // Errors from building or saving the record are only logged and never reach
                // IsValidate.
                VEConfigRecorder.SaveRegistrationDetails(objreg);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }

        }

        private void GetSupportData()
        {
            try
            {
                // Only the client is kept. The XmlDocument in the tuple is ignored, and a null
                // result or any exception leaves the client as it was.
                Tuple<KayakoClient, XmlDocument> retValue = objkh.GetSupportData();

                if (retValue != null)
                {
                    this.client = retValue.Item1;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Check whether the user already existing in the Kayako or not
        /// </summary>
        private bool checkUser()
        {
            string emailaddr, id, name;
            emailaddr = txtEmail.Text;
            // Nothing here catches errors, so failures from the lookup, LoadXml or a user node
            // that lacks an email, id or fullname child reach the caller.
            string xmlCheckUser = KayakoHelper.FindUSer(emailaddr);

            id = string.Empty;
            name = string.Empty;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlCheckUser);
            string xpath = "users/user";
            XmlNodeList nodes = doc.SelectNodes(xpath);
            foreach (XmlNode node in nodes)
            {
                // The comparison is exact and case-sensitive. If several nodes match, the id and
                // name of the last match win.
                if (emailaddr == node.SelectSingleNode("email").InnerText)
                {
                    id = node.SelectSingleNode("id").InnerText;
                    name = node.SelectSingleNode("fullname").InnerText;
                }

            }
            // A non-empty id means a matching user exists. The email is then recorded through the
            // helper before true is returned.
            if (!string.IsNullOrEmpty(id))
            {
                objkh.saveUserInfo(Email);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Signup to the Kayako UserBase
        /// </summary>
        /// <returns></returns>
        private bool Signup()
        {
            try
            {
                UserRequest request = new UserRequest();
                // The request carries exactly one email address, and the full name joins the first
                // and last names with a single space.
                request.EmailAddresses = new string[1];
                request.FullName = Fname + " " + Lname;
                request.EmailAddresses[0] = Email;
                request.GroupId = 12;
                bool verified = true;
                request.IsEnabled = true;
                // If GetSupportData has not set the client, this throws, and the catch turns it
                // into false like any other creation failure.
                User newUser = client.Users.CreateUser(request, string.Empty, verified);

                // Only a positive id counts as a created user, and only then is the email recorded
                // through the helper.
                if (newUser.Id > 0)
                {
                    objkh.saveUserInfo(Email);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception) { return false; }

        }

        /// <summary>
        /// Create a DataSource for All the countries in the world
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, string> GetCountry()
        {
            Dictionary<int, string> countries = new Dictionary<int, string>();
            string[] countryNames = GetCountryNames();

            if (countryNames.Length > 0)
            {
                for (int i = 0; i < countryNames.Length; i++)
                {
                    // Keys are 1-based positions in the name array, so the first name gets key 1
                    // and the last gets the array length.
                    countries.Add(i + 1, countryNames[i]);
                }
            }
            return countries;
        }

        /// <summary>
        /// Create an Array for the country names
        /// </summary>
        /// <returns></returns>
        string[] GetCountryNames()
        {
            // A new array is built on each call. Its order fixes the keys GetCountry assigns.
            string[] countrynames = new string[] { "ABU DHABI", "AFGHANISTAN", "ALBANIA", "ALGERIA", "AMERICAN SAMOA", "ANDORRA", "ANGOLA", "ANGUILLA", "ANTARCTICA",
        "ANTIGUA AND BARBUDA", "ANTILLES", "ARGENTINA", "ARMENIA", "ARUBA", "ASCENSION ISLAND", "AUSTRALIA",
        "AUSTRIA", "AZERBAIJAN", "AZORES","BAHAMAS", "BAHRAIN", "BANGLADESH", "BARBADOS", "BELARUS", "BELGIUM", "BELIZE", "BENIN",
        "BERMUDA", "BHUTAN", "BOLIVIA", "BOSNIA AND HERZEGOVINA", "BOTSWANA", "BRAZIL", "BRITISH INDIAN OCEAN TERR", "BRITISH VIRGIN ISLANDS", 
        "BRUNEI DARUSSALAM", "BULGARIA", "BURKINA FASO", "BURUNDI",  "CAMBODIA", "CAMEROON", "CANADA", "CANARY ISLANDS", "CAPE VERDE",   
        "CAYMAN ISLANDS", "CENTRAL AFRICAN REPUBLIC", "CHANNEL ISLANDS", "CHILE", "CHINA", "CHRISTMAS ISLAND", "COCOS ISLANDS", "COLOMBIA",
        "CONGO", "COOK ISLANDS", "COSTA RICA", "COTE D'IVOIRE", "CROATIA", "CUBA", "CYPRUS", "CZECH REPUBLIC", "DENMARK", "DJIBOUTI",
        "DOMINICAN REPUBLIC", "DUBAI", "EAST TIMOR", "ECUADOR", "EGYPT", "EL SALVADOR", "ESTONIA", "ESTORIAL", "ETHIOPIA", "FALKLAND ISLANDS",
        "FAROE ISLANDS", "FIJI", "FINLAND", "FRANCE", "FRENCH GUIANA", "FRENCH POLYNESIA", "FRENCH SOUTHERN TERRITORIES", "GABON", "GAMBIA", 
        "GEORGIA", "GERMANY", "GHANA", "GIBRALTAR", "GREAT BRITAIN", "GREECE", "GREENLAND", "GUADELOUPE", "GUAM", "GUATEMALA", "GUINEA", 
        "GUYANA", "HEARD ISLAND", "HONDURAS", "HONG KONG", "HUNGARY", "ICELAND", "INDIA", "INDONESIA", "INTERNATIONAL TREATIES", "IRAN", 
        "IRAQ", "IRELAND", "ISLE OF MAN", "ISRAEL", "ITALY", "JAMAICA", "JAPAN", "JERSEY ISLANDS", "JORDAN", "KAZAKHSTAN", "KENYA", "KINGDOM OF TONGA",
        "KIRIBATI", "KOREA", "KUWAIT", "KYRGYZSTAN", "LAO PDR", "LATVIA", "LEBANON", "LIBERIA", "LIBYA", "LIECHTENSTEIN", "LITHUANIA", "LUXEMBOURG",
        "MACAO", "MACAU", "MACEDONIA", "MADAGASCAR", "MADRAS", "MALAWI", "MALAYSIA", "MALI", "MALTA", "MARSHALL ISLANDS", "MARTINIQUE", "MAURITANIA",
        "MAURITIUS", "MAYOTTE", "MEXICO", "MICRONESIA", "MOLDIVES", "MOLDOVA", "MONACO", "MONGOLIA", "MONTENEGRO", "MONTSERRAT", "MOROCCO", "MOZAMBIQUE",
        "MYANMAR", "NAMIBIA", "NEGARA BRUNEI DARUSSALAM", "NEPAL", "NEW CALEDONIA", "NEW ZEALAND", "NICARAGUA", "NIGER", "NIGERIA", "NIUE", "NORFOLK ISLAND",
        "NORTHERN IRELAND", "NORTHERN MARIANA ISL", "NORWAY", "OMAN","PAKISTAN", "PANAMA", "PAPUA NEW GUINEA", "PARAGUAY", "PERU", "PHILIPPINES", "POLAND", "PORTUGAL",
        "PUERTO RICO", "QATAR", "REUNION", "ROMANIA", "RUSSIA", "RWANDA", "SAINT HELENA", "SAINT LUCIA", "SAMOA", "SAN MARINO", "SAO TOME AND PRINCIPE", "SAUDI ARABIA",
        "SCOTLAND", "SENEGAL", "SERBIA", "SEYCHELLES", "SINGAPORE", "SLOVAK REPUBLIC", "SLOVENIA", "SOLOMON ISLANDS", "SOMALIA", "SOUTH AFRICA", 
        "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS", "SPAIN", "SRI LANKA", "SUDAN", "SWAZILAND", "SWEDEN", "SWITZERLAND", "SYRIA", "TAIWAN",
        "TAJIKISTAN", "TANZANIA", "TARREGA", "TCHAD", "THAILAND", "THE NETHERLANDS", "TONGA", "TRINIDAD & TOBAGO", "TRINIDAD AND TOBAGO", "TUNISIA",
        "TURKEY", "TURKMENISTAN", "TUVALU", "UGANDA", "UKRAINE", "UNITED ARAB EMIRATES", "UNITED KINGDOM", "URUGUAY", "USA", "UZBEKISTAN", "VANUATU",
        "VENEZUELA", "VIETNAM", "VIRGIN ISLANDS", "WALLIS AND FUTUNA ISLANDS", "YEMEN", "ZAMBIA", "ZIMBABWE"};

            return countrynames;
        }
        #endregion private methods



        #region events
        private void cmbCountry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        /// <summary>
        /// Enable the number of users only when the company project is chosen
        /// </summary>
        private void rbtPersproj_Checked(object sender, RoutedEventArgs e)
        {
            // The else belongs to the inner if. Checking the personal button disables the user
            // count, and any other button raising this event enables it.
            if (sender != null)
                if ((sender as RadioButton).Name == "rbtPersproj" && (sender as RadioButton).IsChecked.GetValueOrDefault())
                    txtUsers.IsEnabled = false;
                else txtUsers.IsEnabled = true;
        }
        /// <summary>
        /// Check the radio button to determine whether this request is for Personal use or company use. It deteremines the
        /// type of license assigned to this request at PACS
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs after the constructor, so the personal option ends up checked whatever
            // project choice was restored from the saved registration.
            rbtPersproj.IsChecked = true;
            this.txtEmail.Focus();
        }

        /// <summary>
        /// Only Numerics allowed
        /// </summary>
        private void txtUsers_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            CheckIsNumeric(e);
        }

        private void CheckIsNumeric(TextCompositionEventArgs e)
        {
            int val;

            // Each piece of typed text must parse as an int to get through. "7" passes, while "a"
            // or a lone "-" is marked handled and never reaches the box.
            if (!int.TryParse(e.Text, out val))
            {
                e.Handled = true;
            }
        }
        private void txtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // Once the displayed text is 50 characters or longer, each key is marked handled. For
            // example, at 49 characters one more key is accepted and the next is refused.
            if (sender is TextEdit)
                if (!((sender as TextEdit).DisplayText.Length < 50))
                    e.Handled = true;
        }
        #endregion events

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // GotFocus is a routed event that bubbles, so this runs whenever any child control
            // gains focus. It does nothing while the main window, license manager or pending
            // request is missing.
            if (Controller != null && Controller.LicenseManager != null && Controller.LicenseManager.KeyRequesting != null)
            {
                if (Controller.LicenseManager.KeyRequesting.IsProductionLicence)
                {
                    TypeOfTheLicence.Visibility = Visibility.Visible;
                }
                else
                {
                    TypeOfTheLicence.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// When Email address changes, try to fill up more data if possible from the licensing web service
        /// </summary>
        private void txtEmail_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                // Without a connection the lookup is skipped and the validity image keeps its
                // current state.
                if (!objpacs.HasInternetConnection()) return;

                if (e.NewValue == null || string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    imgValid.Visibility = Visibility.Collapsed;
                    return;
                }

                // The lookup runs on a worker thread so the web request does not freeze the UI.
                // Every control change is therefore sent through the main window's dispatcher.
                Task.Factory.StartNew(() =>
                {
                    if (PopulateUserDetailsFromEmailId())
                    {
                        Controller.Dispatcher.Invoke(() =>
                        {
                            // The details section is expanded whatever the result. The validity
                            // image shows only when the lookup filled all the key fields.
                            expUserDetails.IsExpanded = true;
                            imgValid.Visibility = Visibility.Visible;
                        });
                    }
                    else
                    {
                        Controller.Dispatcher.Invoke(() =>
                        {
                            expUserDetails.IsExpanded = true;
                            imgValid.Visibility = Visibility.Collapsed;
                        });
                    }
                });

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the user details in the UI from the emailid.
        /// 
        /// First, attempts to get the user details from the webservice and then populates the UI accordingly
        /// If anything fails, UI is not populated
        /// </summary>
        /// <returns></returns>
        private bool PopulateUserDetailsFromEmailId()
        {
            string url;
            bool returnValue;

            try
            {
                // This runs on the worker thread, and the wait indicator is shown before the email
                // is read.
                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_LoadingRegistration_WaitIndicator_Message").ToString();
                Controller.ShowWaitIndicator(true);

                string emailId = string.Empty;
                bool isValidEmailId = true;

                // The email text belongs to a UI-thread control, so it is read through the
                // dispatcher and copied into locals for use on this thread.
                Controller.Dispatcher.Invoke(()=>{
                    if(string.IsNullOrEmpty(Email))
                    {
                        isValidEmailId = false;
                    }
                    else
                    {
                        emailId = Email;
                    }
                });

                if(!isValidEmailId)
                {
                    return false;
                }

                url = "https://licensing.example/Lead/GetInfoByEmail/?email={0}";
                // The email is escaped before it goes into the query string. For example, "a+b@c"
                // becomes "a%2Bb%40c".
                string getLeadInfoUrl = string.Format(url, Uri.EscapeDataString(emailId));

                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Uri(getLeadInfoUrl));
                request.Accept = "application/xml";
                request.ContentType = "application/xml";
                request.Method = "GET";

                XmlDocument xmlResponse = new XmlDocument();
                // The GET is synchronous, and its body is loaded straight into the XmlDocument.
                // Network or XML errors go to the catch at the end.
                using (System.Net.WebResponse webResponse = request.GetResponse())
                {
                    xmlResponse.Load(webResponse.GetResponseStream());
                }

                XmlNodeList LeadTransferList = xmlResponse.GetElementsByTagName("LeadTransfer");

                // No LeadTransfer element means no record for this email. The fields are cleared,
                // the country goes back to the region default and the indicator is hidden.
                if (LeadTransferList.Count == 0)
                {
                    Controller.Dispatcher.Invoke(() =>
                    {
                        this.txtFName.Text = string.Empty;
                        this.txtLName.Text = string.Empty;
                        this.txtCompany.Text = string.Empty;
                        this.txtState.Text = string.Empty;
                        this.txtPhNum.Text = string.Empty;
                        this.SearchAndSelectCountry();

                        Controller.ShowWaitIndicator(false);
                    });

                    return false;
                }

                // Each field is read from the first element with that tag anywhere in the
                // response. A missing tag makes Item(0) null, and the resulting exception ends the
                // method through the catch.
                string firstName = xmlResponse.GetElementsByTagName("FirstName").Item(0).InnerText;
                string lastName = xmlResponse.GetElementsByTagName("LastName").Item(0).InnerText;

                //The service may store firstname and lastname in the same key. Split the firstname and lastname from the LastName key

                if (string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName))
                {
                    // Only a LastName of two or more words is split. For example, "Alpha Beta
                    // Gamma" gives the first name "Alpha" and the last name "Beta Gamma". A single
                    // word stays as the last name, and the first name stays empty.
                    string[] names = lastName.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (names.Count() > 1)
                    {
                        firstName = names.FirstOrDefault();
                        lastName = string.Join(" ", names, 1, names.Count() - 1);
                    }
                }

                // Company and state are read in the same way, but they do not affect the result
                // below.
                string companyName = xmlResponse.GetElementsByTagName("CompanyName").Item(0).InnerText;
                string countryName = xmlResponse.GetElementsByTagName("Country").Item(0).InnerText;
                string stateName = xmlResponse.GetElementsByTagName("State").Item(0).InnerText;
                string phoneNumber = xmlResponse.GetElementsByTagName("PhoneNumber").Item(0).InnerText;

                // We got a valid response, lets populate the UI
                Controller.Dispatcher.Invoke(() =>
                {
                    this.txtFName.Text = firstName;
                    this.txtLName.Text = lastName;
                    this.txtState.Text = stateName;
                    this.txtPhNum.Text = phoneNumber;
                    this.txtCompany.Text = companyName;

                    // Try to reset the country selection based on the country
                    if (!string.IsNullOrEmpty(countryName))
                    {
                        // An empty country keeps the current selection instead of resetting it to
                        // the region default.
                        this.SearchAndSelectCountry(countryName);
                    }
                });

                // return true only if we were able to fill the important fields
                if (!string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName) && !string.IsNullOrEmpty(countryName) && !string.IsNullOrEmpty(phoneNumber))
                {
                    Controller.ShowWaitIndicator(false);
                    return true;
                }
                else
                {
                    Controller.ShowWaitIndicator(false);
                    return false;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                Controller.ShowWaitIndicator(false);
                // Only this path sets returnValue, because every other path returns directly. A
                // failure is logged, the indicator is hidden and the UI is left as it was before
                // the lookup.
                returnValue = false;
            }
            return returnValue;

        }

    }




}
