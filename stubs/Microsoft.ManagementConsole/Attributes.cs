// Stand-in for the MMC 3.0 SDK registration attributes (SnapInSettings, SnapInAbout, SnapInHelpTopic, SnapInLinkedHelpTopic).
using System;

namespace Microsoft.ManagementConsole
{
    /// <summary>
    /// Class-level attributes that only keep the snap-in settings, about-box resource ids and help
    /// topics passed to them; a linked help topic may appear more than once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SnapInSettingsAttribute : Attribute
    {
        public SnapInSettingsAttribute(string guid) { Guid = guid; }
        public string Guid { get; private set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Vendor { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SnapInAboutAttribute : Attribute
    {
        public SnapInAboutAttribute(string resourceModule) { ResourceModule = resourceModule; }
        public string ResourceModule { get; private set; }
        public int IconId { get; set; }
        public int VersionId { get; set; }
        public int SmallFolderBitmapId { get; set; }
        public int SmallFolderSelectedBitmapId { get; set; }
        public int LargeFolderBitmapId { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SnapInHelpTopicAttribute : Attribute
    {
        public SnapInHelpTopicAttribute(string helpTopic) { HelpTopic = helpTopic; }
        public string HelpTopic { get; private set; }
        public bool ApplicationBaseRelative { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SnapInLinkedHelpTopicAttribute : Attribute
    {
        public SnapInLinkedHelpTopicAttribute(string helpTopic) { HelpTopic = helpTopic; }
        public string HelpTopic { get; private set; }
        public bool ApplicationBaseRelative { get; set; }
    }
}
