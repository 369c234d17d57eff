using System;

namespace Talmerex.VisualGuard.Security.Module
{
    public partial class VGModuleSourceInformation
    {
        /// <summary>
        /// A module source is always a file added to the repository, never a built-in object.
        /// </summary>
        public Boolean IsBuiltIn
        {
            get { return false; }
            set
            {
                if (value)
                    throw new NotSupportedException("A module source can not be a built-in object.");
            }
        }
    }
}
