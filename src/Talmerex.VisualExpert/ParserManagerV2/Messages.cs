/*
 * Holds fixed error-message texts for the PowerBuilder link-resolution and rules-processing
 * stages, as compile-time constants that callers can use wherever a constant string is required.
 */
namespace Talmerex.VisualExpert.ParserManagerV2
{
    class Messages
    {
        public const string Errors_ResolveComponentLinks = "Error in PowerBuilder Resolve Component Links";
        public const string Errors_ResolveComponentDependantLinks = "Error in PowerBuilder Resolve Component Dependant Links";
        public const string Errors_ResolveOverridenFunctionOrEventLinks = "Error in PowerBuilder Resolve Overriden Function Or Event Links";
        public const string Errors_ResolveExceptionLinks = "Error in PowerBuilder Resolve Exception Links";
        public const string Errors_SetParameterLinks = "Error in PowerBuilder Set Parameter Links";
        public const string Errors_ResolveLinks = "Error in PowerBuilder Resolve Links";
        public const string Errors_RulesProcessing = "Error in PowerBuilder Rules Processing";

		/// <summary>
		/// This is the only message here without the PowerBuilder wording, and it covers resolving
		/// a DataWindow's DataObject property reference.
		/// </summary>
		public const string Errors_ResolveDataWindowDataObjectPropertyReference = "Error in Resolve DataWindow DataObject Property Reference";
    }
}
