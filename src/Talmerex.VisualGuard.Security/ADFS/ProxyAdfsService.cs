/*
 * Loads an ADFS implementation by reflection when constructed and forwards each IVGAdfsService
 * call to it. The constructor runs Init once, which resolves the implementation type by its
 * assembly-qualified name and creates an instance, even through a non-public constructor. A load
 * failure is stored rather than thrown, so callers see it only when they use the service: each
 * forwarding method either delegates to the loaded instance or throws NotSupportedException
 * wrapping the stored exception. CheckAdfsDll only surfaces that failure.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Talmerex.VisualGuard.Security.ADFS
{
    class ProxyAdfsService : IVGAdfsService
    {
        private bool _isSupported = false;
        private IVGAdfsService _adfService = null;
        /// <summary>
        /// Set only in Init's catch. Since the constructor always runs Init, _isSupported is false
        /// after construction only when this holds the failure, so the throwing branches can read
        /// its Message.
        /// </summary>
        private Exception _exceptionLoading = null;

        internal ProxyAdfsService()
        {
            Init();
        }

        private void Init()
        {
            try
            {
                // Passing true makes a missing assembly or type throw here and land in the catch,
                // instead of returning null and failing later at CreateInstance.
                Type adfsType = Type.GetType("Talmerex.VisualGuard.Security.ADFS.VGAdfsRequest,Talmerex.VisualGuard.Security.ADFS", true);
                // The true argument allows a non-public parameterless constructor. If the type
                // does not implement IVGAdfsService, the cast throws, and that is caught as a load
                // failure too.
                _adfService = (IVGAdfsService)Activator.CreateInstance(adfsType, true);
                // Reached only after both the type lookup and the instance creation succeed.
                _isSupported = true;
            }
            catch (Exception ex)
            {
                _exceptionLoading = ex;
                _isSupported = false;
            }
        }

        internal bool IsSupported
        {
            get
            {
                return _isSupported;
            }
        }

        public string CheckAuthenticationByUsernamePassword(string username, string password, VGAdfsServerInformation urlAdfsServer)
        {
            if (IsSupported)
            {
                return _adfService.CheckAuthenticationByUsernamePassword(username, password, urlAdfsServer);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        public string CheckAuthenticationByWindows(VGAdfsServerInformation urlAdfsServer)
        {
            if (IsSupported)
            {
                return _adfService.CheckAuthenticationByWindows(urlAdfsServer);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        public void CheckAdfsService(string url)
        {
            if (IsSupported)
            {
                _adfService.CheckAdfsService(url);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        public VGAdfsServerInformation CreateAdfs(VGAdfsServerInformation adfsInformation, string adfsUrl, string relyingPartyUrl, X509Certificate2 privateCertificate, string certificatePassword)
        {
            if (IsSupported)
            {
                return _adfService.CreateAdfs(adfsInformation, adfsUrl, relyingPartyUrl, privateCertificate, certificatePassword);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        public VGAdfsServerInformation UpdateAdfs(VGAdfsServerInformation adfsInformation)
        {
            if (IsSupported)
            {
                return _adfService.UpdateAdfs(adfsInformation);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        /// <summary>
        /// Performs no ADFS call. It throws the wrapped load exception when the implementation
        /// could not be loaded and returns quietly otherwise, so callers can probe availability
        /// before offering ADFS features.
        /// </summary>
        public void CheckAdfsDll()
        {
            if (!IsSupported)
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }

        public void CheckRelayingPartyService(string url)
        {
            if (IsSupported)
            {
                _adfService.CheckRelayingPartyService(url);
            }
            else
            {
                throw new NotSupportedException(_exceptionLoading.Message, _exceptionLoading);
            }
        }
    }
}
