using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Instances the documentation and the console reach through the runtime (multi-factor
    /// authentication, security actions, auditing) and the description of its repository.
    /// </summary>
    public partial class VGSecurityRuntime
    {
        private VGMFAInstance _mfa;
        private VGActionInstance _actions;
        private VGAuditingInstance _auditing;

        public VGMFAInstance MFA { get { return _mfa ?? (_mfa = new VGMFAInstance(this)); } }

        public VGActionInstance Actions { get { return _actions ?? (_actions = new VGActionInstance(this)); } }

        public VGAuditingInstance Auditing { get { return _auditing ?? (_auditing = new VGAuditingInstance(this)); } }

        /// <summary>Description of the repository the runtime is connected to (its configuration's display information).</summary>
        public string RepositoryDescription { get { return _repositoryData.DisplayInformation; } }
    }
}
