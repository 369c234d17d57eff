/*
 * Exception for operations the file repository cannot perform; the parameterless constructor
 * supplies a default message.
 */
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    public class VGFileNotSupportedException : VGInvalidOperationException
    {
        public VGFileNotSupportedException()
            : this("This funtionality is not supported by File Repository.")
        {

        }
        public VGFileNotSupportedException(string msg) : base(msg)
        {
            
        }
    }
}
