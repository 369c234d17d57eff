namespace Talmerex.VisualGuard.WebConsole.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strings of the web console (VGWebConsoleResource.resx beside this file). No designer or
    /// .resx was shipped: this holds the keys the console engine uses, in the form a resource
    /// designer writes; the web console adds the keys it uses.
    /// </summary>
    public class VGWebConsoleResource
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource", typeof(VGWebConsoleResource).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string DuplicateAppRoleFound
        {
            get { return ResourceManager.GetString("DuplicateAppRoleFound", Culture); }
        }

        public static string DuplicatePermSet
        {
            get { return ResourceManager.GetString("DuplicatePermSet", Culture); }
        }

        public static string DuplicateSharedRoleFound
        {
            get { return ResourceManager.GetString("DuplicateSharedRoleFound", Culture); }
        }
    }
}
