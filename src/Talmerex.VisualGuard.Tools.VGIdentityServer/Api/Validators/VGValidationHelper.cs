using System;
using System.Linq;
using FluentValidation;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators
{
    /// <summary>
    /// Validates an API request with its validator of this program (the AbstractValidator of the request type under
    /// Api/Validators) and throws a VGValidationException carrying the failures; given rule-set names (the validator's
    /// RuleSet names, as the MFA enrollment API passes them), only those rule sets are validated.
    /// </summary>
    public static class VGValidationHelper
    {
        public static void ValidateAndThrowException<T>(T request, params string[] ruleSetsToValidate)
        {
            if (request == null)
                throw new VGValidationException(new VGValidationError(typeof(T).Name, "The request is empty.", string.Empty, Severity.Error.ToString()));

            Type validatorType = typeof(VGValidationHelper).Assembly.GetTypes()
                .FirstOrDefault(t => !t.IsAbstract && typeof(IValidator<T>).IsAssignableFrom(t));
            if (validatorType == null)
                return;

            IValidator<T> validator = (IValidator<T>)Activator.CreateInstance(validatorType);
            FluentValidation.Results.ValidationResult result = ruleSetsToValidate != null && ruleSetsToValidate.Length > 0
                ? validator.Validate(request, options => options.IncludeRuleSets(ruleSetsToValidate))
                : validator.Validate(request);
            if (!result.IsValid)
                throw new VGValidationException(result.Errors.Select(e => new VGValidationError(e.PropertyName, e.ErrorMessage, e.ErrorCode, e.Severity.ToString())).ToList());
        }
    }
}
