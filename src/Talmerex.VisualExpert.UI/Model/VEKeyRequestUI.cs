/*
 * Builds a licence key request for the VE product from the fields the user entered, a selected
 * language set and a licence mode. SetLanguage fills the language list, and then SetExpressKey,
 * SetTrialKey or SetProductionKey picks the licence process name and type from that list.
 * GetKeyRequest turns edition, concurrency, user count, language flags, OS and, when an engine is
 * loaded, the repository's line count into an XML string kept in CustomData. It then copies every
 * field into a new plain KeyRequest.
 */
using Talmerex.PACS.Runtime.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using WPFConsole;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System;


namespace Talmerex.VisualExpert.UI.Model
{
    public class VEKeyRequestUI : KeyRequest
    {
        /// <summary>
        /// Holds the selected languages. The list object is never replaced, only cleared and
        /// refilled, so the list returned by Language is always the same object.
        /// </summary>
        private List<VELanguage> _languages = new List<VELanguage>();

        public VEKeyRequestUI()
        {
            IsProductionLicence = false;
            IsConcurrent = false;
            NbUsers = 1;

        }

        /// <summary>
        /// Only the three Set...Key methods change this: SetProductionKey sets it to true, and the
        /// express and trial variants set it to false.
        /// </summary>
        internal bool IsProductionLicence { get; set; }

        public bool IsConcurrent { get; set; }

        public int NbUsers { get; set; }

        /// <summary>
        /// Wraps the one language in a list and passes it to the list overload, so any earlier
        /// selection is dropped.
        /// </summary>
        public void SetLanguage(VELanguage lanaguage)
        {
            List<VELanguage> LanguageList = new List<VELanguage>();
            LanguageList.Add(lanaguage);

            SetLanguage(LanguageList);
        }

        /// <summary>
        /// Replaces the selection instead of adding to it. Duplicates in the argument are kept, but
        /// GetCustomData only tests whether a language is present, so they change nothing in the
        /// XML.
        /// </summary>
        public void SetLanguage(List<VELanguage> lanaguage)
        {
            _languages.Clear();
            _languages.AddRange(lanaguage);
        }


        /// <summary>
        /// Returns the live list, so a caller that adds or removes items changes what the later key
        /// methods and GetCustomData see.
        /// </summary>
        public List<VELanguage> Language
        {
            get
            {
                return _languages;
            }
        }

        /// <summary>
        /// Call this after SetLanguage and a Set...Key method, because it reads the language list,
        /// LicenseProcessName and LicenseProcessType as they stand. CustomData is written back onto
        /// this instance before it is copied, and ProductIdentityName is always "VE" whatever this
        /// object holds.
        /// </summary>
        public KeyRequest GetKeyRequest()
        {
           
           CustomData = GetCustomData();


            KeyRequest keyrequest = new KeyRequest();
            keyrequest.AutoCountryId = AutoCountryId;
            keyrequest.Build = Build;
            keyrequest.Comments = Comments;
            keyrequest.CompanyName = CompanyName;
            keyrequest.ComputerId = ComputerId;
            keyrequest.CountryId = CountryId;
            keyrequest.CustomData = CustomData;
            keyrequest.EmailAddress = EmailAddress;
            keyrequest.FirstName = FirstName;
            keyrequest.GeoIPAddress = GeoIPAddress;
            keyrequest.IsVirtualMachine = IsVirtualMachine;
            keyrequest.LastName = LastName;
            keyrequest.LicenseProcessName = LicenseProcessName;
            keyrequest.LicenseProcessType = LicenseProcessType;
            keyrequest.PhoneNumber = PhoneNumber;
            keyrequest.ProductIdentityName = "VE";
            keyrequest.RepositoryId = RepositoryId;
            keyrequest.RequestIdentifier = RequestIdentifier;
            keyrequest.RequestMode = RequestMode;
            keyrequest.State = State;
            keyrequest.Vendor = Vendor;
            keyrequest.Version = Version;
            keyrequest.OS = VEOperatingSystemHelper.GetOSName();

        

            return keyrequest;
        }

        //return custom as a string
        private string GetCustomData()
        {

            // This changes NbUsers on this object, not just in the XML. For example, IsConcurrent
            // false with NbUsers 5 writes Users 0, and NbUsers stays 0 afterwards.
            if (!(IsConcurrent))
                NbUsers = 0;


            string s = string.Empty;
            using (StringWriter stringWriter = new StringWriter())
            {
                // The XML declaration reports UTF-16 because that is the encoding of the
                // StringWriter underneath.
                using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
                {
                    xmlWriter.WriteStartDocument();

                    string edition = "Standard";
					if (VEEditionTools.IsTrial)
					{
						edition = "Trial";
					}




					xmlWriter.WriteStartElement("CustomData");
                    xmlWriter.WriteElementString("Edition", edition);
                    // Booleans are written with bool.ToString, so the values read True or False.
                    xmlWriter.WriteElementString("IsConcurrent", IsConcurrent.ToString());
                    xmlWriter.WriteElementString("Users", NbUsers.ToString());
                    // Each language flag is True only when that language is in the selection. For
                    // a selection of just Pl_Sql, VEPL is True and VEPB, VETS and VE.NET are
                    // False.
                    xmlWriter.WriteElementString("VEPB", _languages.Contains(VELanguage.PowerBuilder).ToString());
                    xmlWriter.WriteElementString("VEPL", _languages.Contains(VELanguage.Pl_Sql).ToString());
                    xmlWriter.WriteElementString("VETS", _languages.Contains(VELanguage.SqlServer).ToString());
					xmlWriter.WriteElementString("VE.NET", _languages.Contains(VELanguage.VBNet).ToString());
					xmlWriter.WriteElementString("OS", VEOperatingSystemHelper.GetOSName());
                                          
                    // The LineOfCode element is left out entirely when there is no controller or
                    // engine yet.
                    if (WPFConsole.MainWindow.Controller != null && WPFConsole.MainWindow.Controller.Engine != null)
                    {
                        long totalLoc = WPFConsole.MainWindow.Controller.Engine.GetTotalLineOfCodeFromMasterRepo();
                        // The invariant culture with #,# groups thousands with commas whatever the
                        // user's locale; for example, 1234567 becomes 1,234,567.
                        string strLoc = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:#,#}", totalLoc);

                        xmlWriter.WriteElementString("LineOfCode", strLoc);
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    // Read after WriteEndDocument, which closes any element still open, so the
                    // string holds the complete document.
                    s = stringWriter.ToString();
                }
            }
            return s;
        }

      

        /// <summary>
        /// Only a single selected Pl_Sql or SqlServer language sets a process name and the Trial
        /// type. Any other language, or zero or several selected, leaves both fields as they were.
        /// </summary>
        internal void SetExpressKey()
        {
            IsProductionLicence = false;
            
            if (Language.Count > 1)
            {
                
            }
            else if (Language.Count == 1)
            {
                switch (Language.First())
                {
                    case VELanguage.Pl_Sql:                                      
                        LicenseProcessName = "VEExpressEdition_Oracle";
                        LicenseProcessType = LicenseProcessType.Trial;
                        break;
                    case VELanguage.SqlServer:
                        LicenseProcessName = "VEExpressEdition_TSQL";
                        LicenseProcessType = LicenseProcessType.Trial;
                        break;
                }
            }
		}

        /// <summary>
        /// Follows the same pattern as SetExpressKey and also covers PowerBuilder; isImmediate
        /// picks ImmediateTrial instead of Trial. For example, a lone SqlServer selection with
        /// isImmediate true gives VE_Trial_TS_2026 and ImmediateTrial.
        /// </summary>
        internal void SetTrialKey(bool isImmediate = false)
        {
            IsProductionLicence = false;

			if (Language.Count > 1)
            {
               
            }
            else if (Language.Count == 1)
            {
                switch (Language.First())
                {
                    case VELanguage.Pl_Sql:                       
                        LicenseProcessName = "VE_Trial_PL_2026";
                        LicenseProcessType = isImmediate ? LicenseProcessType.ImmediateTrial : LicenseProcessType.Trial;
                        break;
                    case VELanguage.SqlServer:                       
                        LicenseProcessName = "VE_Trial_TS_2026";
                        LicenseProcessType = isImmediate ? LicenseProcessType.ImmediateTrial : LicenseProcessType.Trial;
                        break;
                    case VELanguage.PowerBuilder:
                        LicenseProcessName = "VE_Trial_PB_2026";
                        LicenseProcessType = isImmediate ? LicenseProcessType.ImmediateTrial : LicenseProcessType.Trial;
                        break;
                }
            }
		}

        /// <summary>
        /// Marks the request as production and clears the process name whatever languages are
        /// selected.
        /// </summary>
        internal void SetProductionKey()
        {
            IsProductionLicence = true;
            LicenseProcessName = "";
            LicenseProcessType = PACS.Runtime.Model.LicenseProcessType.Trial;
        }
    }
}
