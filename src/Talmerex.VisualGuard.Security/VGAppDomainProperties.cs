using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Settings of the application domain shared by the VisualGuard code. DesignMode is true when
    /// the code runs inside a VisualGuard design tool (console, designers); some design
    /// operations refuse to run otherwise.
    /// </summary>
    public static class VGAppDomainProperties
    {
        private const string DesignModeKey = "Talmerex.VisualGuard.DesignMode";

        public static bool DesignMode
        {
            get
            {
                object value = AppDomain.CurrentDomain.GetData(DesignModeKey);
                return value is bool && (bool)value;
            }
            set { AppDomain.CurrentDomain.SetData(DesignModeKey, value); }
        }
    }
}
