/*
 * Runs a step-by-step wizard that gathers the settings for a new Visual Guard service, keeping one
 * instance of each page control for the wizard's whole life. getNext maps the current page and the
 * direction (Next or Previous) to the page to show next. On each forward step it copies the page's
 * values into the summary page and sets Status to the buttons the next page allows. The
 * application page appears only outside Private mode, and the certificate page only when the
 * chosen service type needs one. Finish then copies the final values from the pages into the
 * public fields for the caller.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Tools.VGServer.VGService;
using System.Security.Cryptography.X509Certificates;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Server;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate;


namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	public class AddServiceWizard  : IWizardManager
	{
	    private ConfigService _configService;
        private SummarizeService _summarizeService;
        private GetRepositoryData _getRepositoryData;
	    private GetServiceType _getServiceType;
	    private GetAddress _configAddress;
	    private GetCertificate _getCerticate;
	    private GetApplication _getApplication;    
		/// <summary>
		/// Starts as Next because the first page has no page before it.
		/// </summary>
		private WizardAction _status = WizardAction.Next;

		public string ServiceName = "";
		public string VGServerName = "";
		
		public ServiceStartMode ServiceStartMode = ServiceStartMode.Automatic;
		public ServiceAccount ServiceAccount;
		public VGRepositoryData _repositoryData;
		public Uri BaseAddress;
		public VGServerBinding VGServerBinding;
		public X509Certificate2 Certificate;
		/// <summary>
		/// Set in getNext when leaving the service type page, not in Finish.
		/// </summary>
		public VGServerMode VGServerMode;

		public AddServiceWizard()
		{
            _configService = new ConfigService();
            _summarizeService = new SummarizeService();
            _getRepositoryData = new GetRepositoryData();
		    _getServiceType = new GetServiceType(this);
            _getApplication = new GetApplication();
		    _configAddress = new GetAddress();
            _getCerticate = new GetCertificate();
		}

		public Control FirstWizardPage
		{
            get { return _configService; }
		}


		public string Title
		{
			get
			{
				return "Add a new Visual Guard Service";
			}
		}

        public String TitleDefault
        {
            get { return Title;}
        }

        public String DescriptionDefault
        {
            get { return Title;}
        }

        public Boolean SupportCancel
        {
            get { return true; }
        }

        public WizardAction Status
        {
            get { return _status; }
        }

	    #region IWizardManager Members

        /// <summary>
        /// Pages are matched by reference, so the control passed in must be one of this wizard's
        /// own page instances. The first page ignores isNext and always moves forward.
        /// </summary>
        public Control getNext(Control control, bool isNext)
        {
            if (_configService == control)
            {
                // The summary page takes strings, so enum values are turned into text with
                // ToString for display.
                _summarizeService.ServiceAccount = _configService.ServiceAccount.ToString();
                _summarizeService.ServiceName = _configService.ServiceName;
                _summarizeService.ServiceStartMode = _configService.ServiceStartMode.ToString();

                _status = WizardAction.PreviousOrNext;
                return _getRepositoryData;
            }
            if(_getRepositoryData == control)
            {
                if(!isNext)
                {
                    _status = WizardAction.Next;
                    return _configService;
                }

                _summarizeService.VGRepositoryConnectionString = _getRepositoryData.ConnectionString;
                _summarizeService.VGRepositoryType = _getRepositoryData.VGRepositoryTypeInfo;
                _status = WizardAction.PreviousOrNext;
                return _getServiceType;
            }
            if (_getServiceType == control)
            {
                if(!isNext)
                {
                    _status = WizardAction.PreviousOrNext;
                    return _getRepositoryData;
                }
                // The address page receives the binding and URI scheme before it is shown, so the
                // address it produces matches the service type chosen here.
                _configAddress.SetBinding(_getServiceType.VGServerBinding, _getServiceType.UriScheme);

                _summarizeService.VGServerBinding = _getServiceType.VGServerBinding.ToString();
                _summarizeService.ServerMode = _getServiceType.ServerMode.ToString();

                _status = WizardAction.PreviousOrNext;
                this.VGServerMode = _getServiceType.ServerMode;
                // In Private mode the application page is skipped and the wizard goes straight to
                // the address page.
                if(_getServiceType.ServerMode == VGServerMode.Private)
                {
                    return _configAddress;
                }
                // The runtime is built from the repository data entered on the previous page, so
                // the application page works against that repository.
                _getApplication.SetRuntime(new Talmerex.VisualGuard.Security.VGSecurityRuntime(_getRepositoryData.RepositoryData));
                return _getApplication;
            }
            if(_getApplication == control) 
            {
                if (!isNext)
                {
                    _status = WizardAction.PreviousOrNext;
                    return _getServiceType;
                }
                // The chosen application id is written into the shared repository data object that
                // Finish later exposes through _repositoryData. In Private mode this step is
                // skipped and the id is not set.
                _getRepositoryData.RepositoryData.ApplicationId = _getApplication.AppGuid;
                _status = WizardAction.PreviousOrNext;
                return _configAddress;
            }
            if (_configAddress == control)
            {
                // Previous always returns to the service type page, in both modes.
                if (!isNext)
                {
                    _status = WizardAction.PreviousOrNext;
                    return _getServiceType;
                }
                _summarizeService.VGServerBaseAddress = _configAddress.BaseAddress.ToString();
                // When a certificate is not needed, the wizard goes straight to the summary and
                // offers Finish.
                if (_getServiceType.NeedCertificat)
                {
                    _status = WizardAction.PreviousOrNext;
                    return _getCerticate;
                }
                _status = WizardAction.PreviousOrFinish;
                return _summarizeService;
            }
            if(_getCerticate == control) 
            {
                
                if (!isNext)
                {
                    _status = WizardAction.PreviousOrNext;
                    return _configAddress;
                }
                _status = WizardAction.PreviousOrFinish;
                return _summarizeService;
            }
            if(_summarizeService == control)
            {
                if (!isNext)
                {
                    _status = WizardAction.PreviousOrNext;
                    // Going back from the summary follows the same branch as the forward path, so
                    // the user returns to whichever page came just before it.
                    if (_getServiceType.NeedCertificat)
                    {
                        return _getCerticate;
                    }
                    return _configAddress;
                }
            }
            // Reached for a control that is not one of the pages, or for Next on the summary page.
            return null;
        }

	    #endregion

        /// <summary>
        /// Reads straight from the page, so it can be used before Finish runs. _repositoryData is
        /// only set in Finish.
        /// </summary>
        public VGRepositoryData RepositoryData
        {
            get { return _getRepositoryData.RepositoryData; }
        }

        public void Finish()
        {
            ServiceName = _configService.ServiceName;
            // Swaps the service name's prefix for VGServer.Prefix. For example, a name made of
            // VGServiceConstant.Prefixe followed by "Main" gives VGServer.Prefix followed by
            // "Main". Substring throws ArgumentOutOfRangeException if the name is shorter than
            // that prefix.
            VGServerName = VGServer.Prefix + ServiceName.Substring(VGServiceConstant.Prefixe.Length);
            ServiceStartMode = _configService.ServiceStartMode;
            ServiceAccount = _configService.ServiceAccount;
            
            _repositoryData = _getRepositoryData.RepositoryData;
            BaseAddress = _configAddress.BaseAddress;
            VGServerBinding = _getServiceType.VGServerBinding;
            // Read from the certificate page whether or not that page was shown.
            Certificate = _getCerticate.Certificate;
        }

        public System.Drawing.Image HeaderImage
        {
            get { return img.world_add_64; }
        }
    }
}
