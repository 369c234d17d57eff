/*
 * Holds one string constant for a message box DataWindow attribute exception.
 */
namespace Talmerex.VisualExpert.Common.PowerBuilder
{
    public class ExceptionConstants
    {
        public const string MESSAGEBOXDATAWINDOWATTRIBUTEEXCEPTION = "messageboxDataWindowAttributeException";
    }
}
