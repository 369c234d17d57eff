/*
 * Holds two XML text templates with bracketed tokens to be replaced. VGConfig describes one
 * VisualGuard repository and makes it the default. VGExeConfig tells the configuration system to
 * read that section from VisualGuardConfiguration.config through an XML-serializer transformer.
 */
namespace VGWebSetupAction
{
    public class ConfigTemplate
    {
        public ConfigTemplate()
        {
        }

        /// <summary>
        /// [RepositoryName] appears twice, so the default repository and the repository's name stay
        /// equal; [Path] sits where an attribute name goes, and since '[' cannot start an XML name
        /// the text is not well-formed until every token is replaced.
        /// </summary>
        public static string VGConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<VisualGuardConfiguration>
  <xmlSerializerSection type=""Talmerex.VisualGuard.Security.Configuration.VGSecuritySettings, Talmerex.VisualGuard.Security, Version=2019.1.0833.19, Culture=neutral, PublicKeyToken=8e423a8f05ffd0dc"">
    <visualGuard.securitySettings xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" defaultRepositoryInstance=""[RepositoryName]"" xmlns=""http://www.visual-guard.com/01-09-2005/security"">
      <repositories>
        <repository xsi:type=""[RepositoryType]"" name=""[RepositoryName]"" supportedAuthenticationModes=""All"" anonymousSessionSupported=""false"" applicationId=""a9efce21-c32a-47d5-a49b-b0953f2888b9"" RepositoryId=""[RepositoryId]"" [Path]=""[PathValue]"" />
      </repositories>
    </visualGuard.securitySettings>
  </xmlSerializerSection>
</VisualGuardConfiguration>";

        /// <summary>
        /// The includeType reuses the [RepositoryType] token from VGConfig's xsi:type, so one
        /// replacement value serves both files; IgnoreSectionHandler makes the .NET configuration
        /// system skip this section's contents.
        /// </summary>
        public static string VGExeConfig = @"<configuration>
  <configSections>
    <section name=""visualGuard.configurationSettings"" type=""System.Configuration.IgnoreSectionHandler, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" />
  </configSections>
  <visualGuard.configurationSettings xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" applicationName="""" xmlns=""http://www.visual-guard.com/01-09-2005/configuration"">
  <configurationSections>
    <configurationSection name=""VisualGuardConfiguration"" encrypt=""false"">
      <storageProvider xsi:type=""XmlFileStorageProviderData"" name=""Storage"" path=""VisualGuardConfiguration.config"" />
      <dataTransformer xsi:type=""XmlSerializerTransformerData"" name=""securityConfiguration"">
        <includeTypes>
          <includeType name=""[RepositoryType]"" type=""[RepositoryConfig]"" />
        </includeTypes>
      </dataTransformer>
    </configurationSection>
  </configurationSections>
  <keyAlgorithmStorageProvider xsi:nil=""true"" />
  <includeTypes />
</visualGuard.configurationSettings>
</configuration>";
    }
}
