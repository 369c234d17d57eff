using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Stores and reads the installed edition and its language.
    /// </summary>
    public class VEEditionTools
    {
        private static string TrialEdition = "TRIAL";
        private static string TrialEnterpriseEdition = "TRIALENTERPRISE";
        private static string BasicEdition = "BASIC";
        private static string ProfessionalEdition = "PROFESSIONAL";
        private static string EnterpriseEdition = "ENTERPRISE";

        /// <summary>
        /// Both marker files live in the common data folder, shared by every user of the machine.
        /// </summary>
        private static readonly string LanguageEditionFilename = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "LanguageEdition.data");
        private static readonly string TypeEditionFilename = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "TypeEdition.data");

        /// <summary>
        /// Clean up files
        /// </summary>
        public static void CleanupFiles()
        {
            // Every Set method calls this first so only one edition marker exists at a time.
            if (File.Exists(LanguageEditionFilename))
                File.Delete(LanguageEditionFilename);

            if (File.Exists(TypeEditionFilename))
                File.Delete(TypeEditionFilename);
        }

        /// <summary>
        /// Sets the trial language.
        /// </summary>
        /// <param name="language">The language.</param>
        public static void SetTrialLanguage(VELanguage language)
        {
            CleanupFiles();
            // AppendAllText only creates a fresh file because CleanupFiles has just deleted the
            // old one.
            File.AppendAllText(TypeEditionFilename, TrialEdition);
            // Only the trial edition records a language.
            File.AppendAllText(LanguageEditionFilename, language.ToString());
        }

        /// <summary>
        /// Sets the Basic edition
        /// </summary>
        public static void SetBasicEdition()
        {
            CleanupFiles();
            File.AppendAllText(TypeEditionFilename, BasicEdition);
        }

        /// <summary>
        /// Sets the Professional edition
        /// </summary>
        public static void SetProfessionalEdition()
        {
            CleanupFiles();
            
            File.AppendAllText(TypeEditionFilename, ProfessionalEdition);
        }

        /// <summary>
        /// Sets the Enterprise edition
        /// </summary>
        public static void SetEnterpriseEdition()
        {
            CleanupFiles();
            File.AppendAllText(TypeEditionFilename, EnterpriseEdition);
        }

        /// <summary>
        /// Sets the Enterprise Trial edition
        /// </summary>
        public static void SetTrialEnterpriseEdition()
        {
            CleanupFiles();
            File.AppendAllText(TypeEditionFilename, TrialEnterpriseEdition);
        }


        /// <summary>
        /// Cache filled on first read of IsSpecial; later calls to the Set methods in the same
        /// process do not refresh it.
        /// </summary>
        private static bool? _isSpecial = null;
        private static bool _isTrial = false;
        private static bool _isBasic = false;
        private static bool _isProfessional = false;
        private static bool _isEnterprise = false;
        private static string _editionType = null;
        private static VELanguage _language = VELanguage.Unknown;

        private static bool IsSpecial
        {
            get
            {
               
                try
                {

                    // Once computed, the cached answer is returned without reading the files
                    // again.
                    if (_isSpecial.HasValue)
                    {
                        return _isSpecial.Value;
                    }

                    _isSpecial = File.Exists(TypeEditionFilename);

                    if (_isSpecial.Value)
                    {
                        string type = File.ReadAllText(TypeEditionFilename);
                        // The comparison is case-insensitive on the file content, but surrounding
                        // whitespace or a newline would prevent any match.
                        if (type.ToUpper() == TrialEdition)
                        {
                            _isTrial = true;
                            _editionType = "Trial Edition";
                        }
                        // This if is not chained to the TRIAL check above, so a TRIAL file also
                        // falls through the else chain, which matches nothing further.
                        if (type.ToUpper() == TrialEnterpriseEdition)
                        {
                            _isTrial = true;
                            _editionType = "Advanced Trial Edition"; 
                        }
                        else
                            if (type.ToUpper() == BasicEdition)
                        {
                            _isBasic = true;
                            _editionType = "Starter Edition";
                        }
                        else if (type.ToUpper() == ProfessionalEdition)
                        {
                            _isProfessional = true;
                            _editionType = "Standard Edition";
                        }
                        else if (type.ToUpper() == EnterpriseEdition)
                        {
                            _isEnterprise = true;
                            _editionType = "Advanced Edition";
                        }
                       
                        // Without a language file the edition is reported as not special, even
                        // though the flags and edition name above stay set.
                        if (File.Exists(LanguageEditionFilename))
                        {
                            string langEdition = File.ReadAllText(LanguageEditionFilename);

                            if (!string.IsNullOrWhiteSpace(langEdition))
                            {
                                // Parsing ignores case; an unknown name throws and is handled by
                                // the catch below.
                                _language = (VELanguage)VELanguage.Parse(typeof(VELanguage), langEdition, true);
                                // Languages outside the four listed give an empty prefix, leaving
                                // a leading space in the edition name.
                                string lang = _language == VELanguage.CSharp ? ".Net" : _language == VELanguage.Pl_Sql ? "Oracle" : _language == VELanguage.SqlServer ? "SqlServer" : _language == VELanguage.PowerBuilder ? "PowerBuilder" : "";
                                _editionType = lang + " " + _editionType;
                            }
                        }
                        else
                        {
                            _isSpecial = false;
                        }

                    }
                }
                catch (System.Exception)
                {
                    // Any read or parse failure leaves the product treated as a non-special
                    // edition.
                    _language = VELanguage.Unknown;
                    _isSpecial = false;
                }
                return _isSpecial.Value;
            }
        }

        /// <summary>
        /// Determines whether this instance is trial.
        /// </summary>
        /// <value><c>true</c> if this instance is trial; otherwise, <c>false</c>.</value>
        public static bool IsTrial
        {
            get
            {
                return IsSpecial && _isTrial;
            }
        }

        /// <summary>
        /// Determines whether this instance is the enterprise trial.
        /// </summary>
        /// <value><c>true</c> if this instance is the enterprise trial; otherwise, <c>false</c>.</value>
        public static bool IsTrialEnterprise
        {
            get
            {
                // True only when flags show a trial yet no language file made IsSpecial true.
                return !IsSpecial && _isTrial;
            }
        }

        /// <summary>
        /// Determines whether this instance is the basic edition.
        /// </summary>
        /// <value><c>true</c> if this instance is the basic edition; otherwise, <c>false</c>.</value>
        public static bool IsBasic
        {
            // These flags are set only as a side effect of IsSpecial, so they read false until
            // something evaluates it.
            get
            {
                return _isBasic;
            }
        }

        /// <summary>
        /// Determines whether this instance is the professional edition.
        /// </summary>
        /// <value><c>true</c> if this instance is the professional edition; otherwise, <c>false</c>.</value>
        public static bool IsProfessional
        {
            get
            {
                return _isProfessional;
            }
        }

        /// <summary>
        /// Determines whether this instance is the enterprise edition.
        /// </summary>
        /// <value><c>true</c> if this instance is the enterprise edition; otherwise, <c>false</c>.</value>
        public static bool IsEnterprise
        {
            get
            {
                return _isEnterprise;
            }
        }

        /// <summary>
        /// Gets the display name of the edition.
        /// </summary>
        /// <value>The edition name, or <c>null</c> if no edition is set.</value>
        public static string EditionType
        {
            get
            {
                // Forces the lazy file read so the name is filled in on first access.
                if (_editionType == null)
                    _ = IsSpecial;
                return _editionType;
            }
        }

        /// <summary>
        /// Gets the language of the edition.
        /// </summary>
        /// <value>
        /// The edition language, or <c>None</c> if no language edition is set.
        /// </value>
        public static VELanguage Language
        {
            get
            {
                if (IsSpecial)
                {
                    return _language;
                }
                return VELanguage.Unknown;
            }
        }
    }
}
