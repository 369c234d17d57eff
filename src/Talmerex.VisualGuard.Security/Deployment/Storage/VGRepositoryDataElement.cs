using System.Configuration;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Represent a section of items to deploy.
    /// </summary>
    public sealed class VGRepositoryDataElement : ConfigurationElement
    {
        private ConfigurationPropertyCollection _properties;
        private readonly ConfigurationProperty _propItems;

        /// <summary>Initializes a new, empty instance of the <see cref="VGRepositoryDataElement"/> class.</summary>
        public VGRepositoryDataElement()
        {
            _propItems = new ConfigurationProperty("repositoryItems", typeof(VGRepositoryInformationCollection), null, ConfigurationPropertyOptions.IsDefaultCollection | ConfigurationPropertyOptions.IsRequired);
            _properties = new ConfigurationPropertyCollection();
            _properties.Add(_propItems);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDataElement"/> class.
        /// </summary>
        /// <param name="repositoryData">The repository data.</param>
        public VGRepositoryDataElement(VGRepositoryInformationCollection repositoryData)
        {
            _propItems = new ConfigurationProperty("repositoryItems", typeof(VGRepositoryInformationCollection), null, ConfigurationPropertyOptions.IsDefaultCollection | ConfigurationPropertyOptions.IsRequired);
            _properties = new ConfigurationPropertyCollection();
            _properties.Add(_propItems);

            this[_propItems] = repositoryData;
        }

        /// <summary>
        /// Gets the repository items.
        /// </summary>
        /// <value>The repository items.</value>
        [ConfigurationProperty("repositoryItems")]
        public VGRepositoryInformationCollection RepositoryItems { get { return (VGRepositoryInformationCollection)this[_propItems]; } }


        /// <summary>Gets the collection of properties.</summary>
        /// <returns>The <see cref="T:System.Collections.Generic.IEnumerable`1"/>of type <see cref="T:System.Configuration.ConfigurationProperty"/> that contains all the properties for the <see cref="T:System.Configuration.ConfigurationElement"/>.</returns>
        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return _properties;
            }
        }
    }
}
