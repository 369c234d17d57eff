using System;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Contract for a named, described filter that decides through IsMatch whether a database
    /// object is kept.
    /// </summary>
    public interface IVEDatabaseFilter
    {
        String Name
        {
            get;
        }

        String Description
        {
            get;
        }

        Boolean IsMatch(VEDBGenericObject obj);
    }
}
