/*
 * Gathers licence details from a VEEngine for display: registration names, key, licence period,
 * lines-of-code usage and AI credit. With a null engine only the registration data and a few
 * emptied fields are set. Most settable properties raise PropertyChanged. The read-only text,
 * colour, icon and visibility properties are computed from the stored values each time they are
 * read. Setting AICreditInfo recalculates the credit percentage and warning type and notifies the
 * properties that depend on them. LineOfCodeViewModel holds one row of per-project line counts.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class LicenseInformationViewModel : ViewModelBase
    {
        private string computerId;
        private string repositoryId;
        private string vendor;
        private string company;
        private string name;
        private string productKey;
        private long allowedLinesOfCode;
        private long usedLinesOfCode;
        private decimal linesOfCodeProgressBarPercentage;
        private List<LineOfCodeViewModel> linesOfCodeViewModel;
        /// <summary>
        /// May be null. Most members that use the licence manager check for this first.
        /// </summary>
        private readonly VEEngine engine;
        private string licenseType;
        private DateTime licenseEndDate;
        private bool hasPremiumSupport;
        private string veMasterRepositoryServerName;
        private VEAILicenseInfo aiLicenseInfo;
        private string aiRepositoryId;
        private VEAICreditInfo veCreditInfo;
        private decimal aiCreditProgressBarPercentage;
        private WarningType aiCreditWarningType = WarningType.None;

        /// <summary>
        /// Registration info is read before the engine check, so it is filled even without an
        /// engine. AllowedLinesOfCode is set before UsedLinesOfCode, so the first percentage is
        /// computed while the used count is still 0. The second setter then recalculates it.
        /// </summary>
        public LicenseInformationViewModel(VEEngine engine)
        {
            this.engine = engine;
            UpdateRegistrationInfo();

            if (engine == null)
            {
                ComputerId = string.Empty;
                RepositoryId = string.Empty;
                ProductKey = string.Empty;
                AllowedLinesOfCode = 0;
            }
            else
            {
                AllowedLinesOfCode = engine.LicenseManager.AllowedLineOfCode;
                UsedLinesOfCode = engine.GetTotalLineOfCodeFromMasterRepo();
                ComputerId = engine.LicenseManager.LocalID;
                RepositoryId = engine.LicenseManager.MasterDatabaseID;
                ProductKey = engine.LicenseManager.CurrentSerialNumber;
                LicenseType = engine.LicenseManager.LicenseType;
                LicenseEndDate = engine.LicenseManager.EndOfLicence;
                HasPremiumSupport = engine.LicenseManager.HasPremiumSupport;
                // The connection object is only used to parse the connection string into server
                // and database names. It is never opened.
                Microsoft.Data.SqlClient.SqlConnection conn = new Microsoft.Data.SqlClient.SqlConnection(engine.MasterDatabaseCS);
                VeMasterRepositoryServerName = conn.DataSource;
                MasterDatabaseName = conn.Database;
                // The schema version the master database check read when the engine was created.
                MasterDatabaseVersion = Talmerex.VisualExpert.Engine.Repository.VEMasterDatabaseSetup.CurrentVersion.ToString();
                // The licence manager's last answer: with no key, its refusal (NoLicenseExist, NoKey, AllKeyExpired, ...).
                LicenseStatus = engine.LicenseManager.Status.HasFlag(LicensesStatus.Success);
                // The tooltip shows the status enum's text form.
                ToolTipMesg = engine.LicenseManager.Status.ToString();
                // A trial key is the temporary one.
                UpdateLicenseKey = engine.Rights.IsTrial ? ProductKey : string.Empty;
                // With no product key, LicenseStartDate stays default and Maintenance stays null,
                // which makes LicenseNumberOfDays 0.
                if (!string.IsNullOrEmpty(ProductKey))
                {
                    // The licence period runs from the key's installation to its end date.
                    LicenseStartDate = engine.LicenseManager.Licenses.Where(l => l.Key == ProductKey).Select(l => l.InstallationDate).FirstOrDefault();
                    Maintenance = $"From {LicenseStartDate:yyyy-MM-dd} To {LicenseEndDate:yyyy-MM-dd}";
                }

                // Called only with an engine, since SetAILicense dereferences it directly.
                SetAILicense();
            }
        }

        /// <summary>
        /// Needs a non-null engine. Setting AICreditInfo also drives the credit percentage and
        /// warning type through its setter.
        /// </summary>
        public void SetAILicense()
        {
            AILicenseInfo = this.engine.LicenseManager.CurrentAILicenseInfo;
            AICreditInfo = this.engine.LicenseManager.AICreditInfo;
            AIRepositoryId = this.engine.LicenseManager.AIRepositoryId.ToString();
        }

        #region Properties

        public string ComputerId
        {
            get { return computerId; }
            set
            {
                computerId = value;
                OnPropertyChanged(nameof(ComputerId));
            }
        }

        public string RepositoryId
        {
            get { return repositoryId; }
            set
            {
                repositoryId = value;
                OnPropertyChanged(nameof(RepositoryId));
            }
        }

        public string Vendor
        {
            get { return vendor; }
            set
            {
                vendor = value;
                OnPropertyChanged(nameof(Vendor));
            }
        }

        public string Company
        {
            get { return company; }
            set
            {
                company = value;
                OnPropertyChanged(nameof(Company));
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string ProductKey
        {
            get { return productKey; }
            set
            {
                productKey = value;
                OnPropertyChanged(nameof(ProductKey));
            }
        }

        public string LicenseType
        {
            get { return licenseType; }
            set
            {
                licenseType = value;
                OnPropertyChanged(nameof(LicenseType));
            }
        }

        public DateTime LicenseEndDate
        {
            get { return licenseEndDate; }
            set
            {
                licenseEndDate = value;
                OnPropertyChanged(nameof(LicenseEndDate));
            }
        }

        public bool HasPremiumSupport
        {
            get { return hasPremiumSupport; }
            set
            {
                hasPremiumSupport = value;
                OnPropertyChanged(nameof(HasPremiumSupport));
            }
        }

        public string VeMasterRepositoryServerName
        {
            get { return veMasterRepositoryServerName; }
            set
            {
                veMasterRepositoryServerName = value;
                OnPropertyChanged(nameof(VeMasterRepositoryServerName));
            }
        }

        public string MasterDatabaseName { get; private set; }

        public string MasterDatabaseVersion { get; private set; }

        public bool LicenseStatus { get; private set; }

        public string ToolTipMesg { get; private set; }

        public string UpdateLicenseKey { get; private set; }

        public string Maintenance { get; private set; }

        public DateTime LicenseStartDate { get; private set; }

        /// <summary>
        /// The whole days between start and end, floored at 0. For example, dates 30.5 days apart
        /// give 30. A default start date gives 0.
        /// </summary>
        public int LicenseNumberOfDays => LicenseStartDate == default ? 0 : Math.Max(0, (int)(LicenseEndDate - LicenseStartDate).TotalDays);

        // End dates are GMT.
        public int LicenseDaysLeft => Math.Clamp((int)(LicenseEndDate - DateTime.UtcNow).TotalDays, 0, LicenseNumberOfDays);

        public int LicenseDaysUsed => LicenseNumberOfDays - LicenseDaysLeft;

        /// <summary>
        /// Recomputes the usage percentage from the current UsedLinesOfCode; the allowed value
        /// itself is not passed.
        /// </summary>
        public long AllowedLinesOfCode
        {
            get { return allowedLinesOfCode; }
            set
            {
                allowedLinesOfCode = value;
                
                if (engine != null)
                {
                    LinesOfCodeProgressBarPercentage = engine.LicenseManager.CalculateUsedLineOfCodePercentage(UsedLinesOfCode);
                }

                OnPropertyChanged(nameof(AllowedLinesOfCode));
            }
        }

        public long UsedLinesOfCode
        {
            get { return usedLinesOfCode; }
            set
            {
                usedLinesOfCode = value;
                
                if (engine != null)
                {
                    LinesOfCodeProgressBarPercentage = engine.LicenseManager.CalculateUsedLineOfCodePercentage(UsedLinesOfCode);
                }

                OnPropertyChanged(nameof(UsedLinesOfCode));
            }
        }

        public decimal LinesOfCodeProgressBarPercentage
        {
            get { return linesOfCodeProgressBarPercentage; }
            set
            {
                linesOfCodeProgressBarPercentage = value;
                OnPropertyChanged(nameof(LinesOfCodeProgressBarPercentage));
            }
        }

        public string LinesOfCodeProgressBarText
        {
            get
            {
                // Shows "used / allowed", each in the million format from
                // ConvertToMillionFormatWithCulture.
                return UsedLinesOfCode.ConvertToMillionFormatWithCulture() + " / " + AllowedLinesOfCode.ConvertToMillionFormatWithCulture();
            }
        }

        public WarningType LinesOfCodeWarningType
        {
            get
            {
                if (engine != null)
                {
                    // The licence manager maps the stored percentage to a warning level. Without
                    // an engine there is no warning.
                    return engine.LicenseManager.GetLinesOfCodeWarningType(LinesOfCodeProgressBarPercentage);
                }

                return WarningType.None;
            }
        }

        public string LinesOfCodeColor
        {
            get
            { 
                return GetWarningTypeColor(LinesOfCodeWarningType);
            }
        }

        /// <summary>
        /// The translated template receives the count with N0 digit grouping; for example, 1234567
        /// becomes "1,234,567" under en-US.
        /// </summary>
        public string AllowedLinesOfCodeText => String.Format(TranslationManager.Instance.Translate("VEU_LinesOfCode_Allowed").ToString(), AllowedLinesOfCode.ToString("N0"));

        public string UsedLinesOfCodeText => String.Format(TranslationManager.Instance.Translate("VEU_LinesOfCode_Used").ToString(), UsedLinesOfCode.ToString("N0"));

        public Visibility LinesOfCodeWarningVisibility
        {
            get
            {
                return LinesOfCodeWarningType != WarningType.None ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string LinesOfCodeWarningText
        {
            get
            { 
                // The resource key is built from the warning type's integer value, as
                // VEU_LinesOfCode_{n}P_Warning, and receives the raw allowed count.
                return String.Format(TranslationManager.Instance.Translate($"VEU_LinesOfCode_{(int)LinesOfCodeWarningType}P_Warning").ToString(), AllowedLinesOfCode);
            }
        }

        public string LinesOfCodeWarningIcon
        {
            get
            {
                return GetWarningTypeIcon(LinesOfCodeWarningType);
            }
        }

        public Visibility LinesOfCodeProgressBarVisibility
        {
            get
            {
                // Exactly one of this and UnlimitedTextVisibility is visible. A missing engine or
                // licence manager counts as not unlimited.
                return (engine?.LicenseManager?.IsUnlimitedLinesOfCode == true ? Visibility.Collapsed : Visibility.Visible);
            }
        }

        public Visibility UnlimitedTextVisibility
        {
            get
            {
                return (engine?.LicenseManager?.IsUnlimitedLinesOfCode != true ? Visibility.Collapsed : Visibility.Visible);
            }
        }

        public string UnlimitedLOCWithUsedLOC
        {
            get
            {
                return $"{TranslationManager.Instance.Translate("VEU_LinesOfCode_Unlimited").ToString()} ({UsedLinesOfCode.ConvertToMillionFormatWithCulture()} {TranslationManager.Instance.Translate("VEU_LinesOfCodeWindow").ToString()})";
            }
        }

        public List<LineOfCodeViewModel> LinesOfCodeData
        {
            get
            {
                return linesOfCodeViewModel;
            }
            set
            {
                linesOfCodeViewModel = value;
                OnPropertyChanged(nameof(LinesOfCodeData));
            }
        }

        public Visibility AILicenseVisibility
        {
            get
            {
                // Depends only on the static VEEngine.AllowAI flag, not on this instance's licence
                // data.
                return !VEEngine.AllowAI ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public bool HasAILicense
        {
            get
            {
                // Based on credit info being present, not on AILicenseInfo.
                return AICreditInfo != null; 
            }
        }

        public bool HasValidAICredit
        {
            // Credit is valid only in the Ready or NearCreditLimit status.
            get => AICreditInfo != null && (AICreditInfo.Status == AI.Common.Models.VEAILicenseInfoStatus.Ready 
                || AICreditInfo.Status == AI.Common.Models.VEAILicenseInfoStatus.NearCreditLimit);
        }

        public VEAILicenseInfo AILicenseInfo
        {
            get
            {
                return aiLicenseInfo;
            }
            set
            {
                aiLicenseInfo = value;
                OnPropertyChanged(nameof(AILicenseInfo));
                // Also raises a notice with a dotted path name for bindings that use that string.
                OnPropertyChanged("AILicenseInfo.AILicenseId");
            }
        }

        public string AIRepositoryId
        {
            get { return aiRepositoryId; }
            // Raises no change notice, unlike the other settable properties.
            set
            {
                aiRepositoryId = value;
            }
        }

        public VEAICreditInfo AICreditInfo
        {
            get
            {
                return veCreditInfo;
            }
            set
            {
                // For a non-null value the engine must be set. A null value keeps the previous
                // percentage and warning type but still notifies the dependent properties. Any
                // status other than Ready or NearCreditLimit clears the warning to None.
                veCreditInfo = value;

                if(value != null)
                {
                    AICreditProgressBarPercentage = engine.LicenseManager.CalculateUsedAICreditPercentage(value.UsedCredit, value.SubscriptionCredit);
                    if(HasValidAICredit)
                    {
                        AICreditWarningType = engine.LicenseManager.GetAICreditWarningType(AICreditProgressBarPercentage);
                    }
                    else
                    {
                        AICreditWarningType = WarningType.None;
                    }
                }

                OnPropertyChanged(nameof(AICreditInfo));
                OnPropertyChanged(nameof(HasAILicense));
                OnPropertyChanged(nameof(HasValidAICredit));
                OnPropertyChanged(nameof(AISubscriptionCreditText));
                OnPropertyChanged(nameof(AIUsedCreditText));
                OnPropertyChanged(nameof(AICreditProgressBarText));
            }
        }

        public decimal AICreditProgressBarPercentage
        {
            get { return aiCreditProgressBarPercentage; }
            set
            {
                aiCreditProgressBarPercentage = value;
                OnPropertyChanged(nameof(AICreditProgressBarPercentage));
            }
        }

        public string AICreditProgressBarText
        {
            get
            {
                // Both credits are rounded to whole numbers before formatting. For example, used
                // 1234.6 becomes 1235. With no credit info the text reads the formatted form of 0
                // / 1.
                return ((long)Math.Round((AICreditInfo?.UsedCredit) ?? 0)).ConvertToDynamicFormatWithCulture<long>(2) + " / " + ((long)Math.Round(AICreditInfo?.SubscriptionCredit ?? 1)).ConvertToDynamicFormatWithCulture<long>(2);
            }
        }

        public string AISubscriptionCreditText 
        {
            get
            {
                if (AICreditInfo != null)
                {
                    // Inserts the subscription credit with digit grouping and the end-of-use date
                    // in short date form.
                    return String.Format(TranslationManager.Instance.Translate("VEU_AI_SubscriptionCredit_Text").ToString(), AICreditInfo.SubscriptionCredit.ToString("N0"), AICreditInfo.EndOfUse.ToShortDateString()); 
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// With no credit info the template gets an empty string for the used amount.
        /// </summary>
        public string AIUsedCreditText => String.Format(TranslationManager.Instance.Translate("VEU_AI_UsedCredit_Text").ToString(), AICreditInfo != null ? Math.Round(AICreditInfo.UsedCredit).ToString("N0") : "");

        public WarningType AICreditWarningType
        {
            get
            {
                return aiCreditWarningType;
            }
            set
            {
                // Re-raises the visibility, colour, text and icon properties that are derived from
                // the warning type.
                aiCreditWarningType = value;
                OnPropertyChanged(nameof(AICreditWarningType));
                OnPropertyChanged(nameof(AICreditWarningVisibility));
                OnPropertyChanged(nameof(AICreditColor));
                OnPropertyChanged(nameof(AICreditWarningText));
                OnPropertyChanged(nameof(AICreditWarningIcon));
            }
        }

        public Visibility AICreditWarningVisibility
        {
            get
            {
                return AICreditWarningType != WarningType.None ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string AICreditColor
        {
            get
            {
                return GetWarningTypeColor(AICreditWarningType);
            }
        }

        public string AICreditWarningText
        {
            get
            {
                // Reads AICreditInfo.Status whenever a warning is set. Otherwise the key is formed
                // from the enum name; for example, Yellow gives VEU_AI_CreditWarningYellow.
                if (AICreditWarningType != WarningType.None)
                {
                    if(AICreditInfo.Status == AI.Common.Models.VEAILicenseInfoStatus.Expired)
                    {
                        return String.Format(TranslationManager.Instance.Translate($"VEU_AI_CreditWarningExpired").ToString());
                    }
                    else if(AICreditInfo.Status == AI.Common.Models.VEAILicenseInfoStatus.LicenseNotFound)
                    {
                        return String.Format(TranslationManager.Instance.Translate($"VEU_AI_CreditWarningLicenseNotFound").ToString());
                    }
                    else
                    {
                        return String.Format(TranslationManager.Instance.Translate($"VEU_AI_CreditWarning{AICreditWarningType}").ToString());
                    }
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        public string AICreditWarningIcon
        {
            get
            {
                return GetWarningTypeIcon(AICreditWarningType);
            }
        } 

        #endregion

        /// <summary>
        /// Joins first and last name with a space. When no registration details exist, Name,
        /// Company and Vendor keep their previous values.
        /// </summary>
        private void UpdateRegistrationInfo()
        {
            var regInfo = VEConfigRecorder.RegistrationDetails;

            if (regInfo != null)
            {
                Name = regInfo.Fname + " " + regInfo.Lname;
                Company = regInfo.Company;
                Vendor = regInfo.Vendor;
            }
        }

        /// <summary>
        /// None shares Red's colour. Any value not listed falls to the last arm.
        /// </summary>
        private string GetWarningTypeColor(WarningType warningType)
        {
            return warningType switch
            {
                WarningType.Yellow => "#FDF8EA",
                WarningType.Red => "#FBEDE9",
                WarningType.None => "#FBEDE9",
                _ => "#C1F1BC",
            };
        }

        /// <summary>
        /// None shares Red's icon path. Any value not listed gets an empty path.
        /// </summary>
        private string GetWarningTypeIcon(WarningType warningType)
        {
            return warningType switch
            {
                WarningType.Yellow => "/Talmerex.VisualExpert.Console;component/Images/warning_32x32.png",
                WarningType.Red => "/Talmerex.VisualExpert.Console;component/Images/warning-red-32.png",
                WarningType.None => "/Talmerex.VisualExpert.Console;component/Images/warning-red-32.png",
                _ => "",
            };
        }
    }


    /// <summary>
    /// One row of line-count usage per project and analysis, with its share as a percentage.
    /// </summary>
    public class LineOfCodeViewModel: ViewModelBase
    {
        private string projectName;
        private int analysisId;
        private long linesOfCode;
        private decimal percentageUtilized;

        public string ProjectName
        {
            get => projectName;
            set
            {
                projectName = value;
                OnPropertyChanged(nameof(ProjectName));
            }
        }

        public int AnalysisId
        {
            get => analysisId;
            set
            {
                analysisId = value;
                OnPropertyChanged(nameof(AnalysisId));
            }
        }

        public long LinesOfCode
        {
            get => linesOfCode;
            set
            {
                linesOfCode = value;
                OnPropertyChanged(nameof(LinesOfCode));
            }
        }

        public decimal PercentageUtilized
        {
            get => percentageUtilized;
            set
            {
                percentageUtilized = value;
                OnPropertyChanged(nameof(PercentageUtilized));
            }
        }

        /// <summary>
        /// Formatted from LinesOfCode on each read. It raises no notice of its own when LinesOfCode
        /// changes.
        /// </summary>
        public string DisplayLineOfCode => LinesOfCode.ConvertToDynamicFormatWithCulture();

        public LineOfCodeViewModel()
        {

        }
    }
}
