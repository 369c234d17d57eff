namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Principal
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGLogEntryRequestValidator class
    /// </summary>
    public class VGLogEntryRequestValidator : AbstractValidator<VGLogEntryRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntryRequestValidator"/> class.
        /// </summary>
        public VGLogEntryRequestValidator()
        {
            // Title must be non-null, non-empty and not whitespace-only.
            this.RuleFor(x => x.Title).NotEmpty();
            // Both bounds are inclusive: 0 and 10000 pass, while -1 and 10001 fail.
            this.RuleFor(x => x.EventId).InclusiveBetween(0, 10000);
        }
    }
}
