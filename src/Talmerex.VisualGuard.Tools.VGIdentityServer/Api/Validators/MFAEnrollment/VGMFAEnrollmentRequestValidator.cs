/*
 * Groups the enrollment checks into three named rule sets, each registered in the constructor, so
 * a caller validates only the fields that matter for its enrollment step by naming the set.
 * Validation with no rule set selected runs none of these rules.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.MFAEnrollment
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGMFAEnrollmentRequestValidator class
    /// </summary>
    public class VGMFAEnrollmentRequestValidator : AbstractValidator<VGMFAEnrollmentInformationRequest>
    {
        /// <summary>
        /// Rule set names that callers pass to pick which group of checks runs; being internal,
        /// only this assembly can refer to them.
        /// </summary>
        internal const string SecureCodeRule = "SecureCodeRule";
        internal const string RequestIdRule = "RequestIdRule";
        internal const string DestinationRule = "DestinationRule";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMFAEnrollmentRequestValidator"/> class.
        /// </summary>
        public VGMFAEnrollmentRequestValidator()
        {
            this.RuleSet(RequestIdRule, () => this.RequestIdRules());
            this.RuleSet(DestinationRule, () => this.DestinationRules());
            this.RuleSet(SecureCodeRule, () => this.SecureCodeRules());
        }

        private void RequestIdRules()
        {
            // RequestId
            this.RuleFor(x => x.RequestId).NotEmpty();
        }

        private void DestinationRules()
        {
            // Destination
            this.RuleFor(x => x.Destination).NotNull();
            // A null destination fails both this rule and the NotNull rule, while an empty string
            // fails only this one.
            this.RuleFor(x => x.Destination).NotEmpty();
        }

        private void SecureCodeRules()
        {
            // SecureCode
            this.RuleFor(x => x.SecureCode).NotNull();
            this.RuleFor(x => x.SecureCode).NotEmpty();
        }
    }
}
