using System.Configuration;
using System.Collections;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Strongly-typed collection of <see cref="VGDeploymentActionElement" />.
    /// </summary>
    [ConfigurationCollection(typeof(VGDeploymentActionElement))]
    public sealed class VGDeploymentActionElementCollection : ConfigurationElementCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentActionElementCollection"/> class.
        /// </summary>
        public VGDeploymentActionElementCollection()
            : base(new ActionComparer())
        { }

        #endregion

        #region ActionComparer

        /// <summary>
        /// Keys are always the boxed int ids produced by GetElementKey, so the casts hold for every
        /// key in this collection.
        /// </summary>
        private sealed class ActionComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((int)x).CompareTo((int)y);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new <see cref="VGDeploymentActionElement"/>.
        /// </summary>
        /// <returns></returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new VGDeploymentActionElement();
        }

        /// <summary>
        /// Gets the key of the element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The key of the element.</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((VGDeploymentActionElement)element).Key;
        }

        /// <summary>
        /// Adds the specified <see cref="VGDeploymentActionElement"/>.
        /// </summary>
        /// <param name="action">The action.</param>
        public void Add(VGDeploymentActionElement action)
        {
            // Ids go 0, 10, 20 and so on, leaving gaps between steps.
            if (this.Count == 0)
            {
                action.Key = 0;
            }
            else
            {
                // The new id is the last element's id plus 10, so after removing the last step
                // with id 20 from 0, 10, 20, the next step reuses 20. Ids stay increasing only
                // while elements are added at the end.
                action.Key = (int)BaseGetKey(Count - 1) + 10;
            }

            // BaseAdd uses the key from GetElementKey, so the id must be set before this call.
            BaseAdd(action);
        }

        /// <summary>
        /// Clears this collection.
        /// </summary>
        public void Clear()
        {
            base.BaseClear();
        }

        /// <summary>
        /// Removes the specified <see cref="VGDeploymentActionElement"/>.
        /// </summary>
        /// <param name="action">The action.</param>
        public void Remove(VGDeploymentActionElement action)
        {
            // Removal goes by id, so the element passed in only needs a matching Key, not to be
            // the same instance.
            base.BaseRemove(action.Key);
        }

        #endregion

        #region Properties

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="System.Configuration.ConfigurationElementCollectionType"/> of this collection.
        /// </summary>
        /// <returns>
        /// The <see cref="System.Configuration.ConfigurationElementCollectionType"/> of this collection.
        /// The default is <see cref="System.Configuration.ConfigurationElementCollectionType.BasicMap"/>.
        /// </returns>
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // BasicMap writes each step as its own "DeployementActions" element without add,
                // remove or clear tags.
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the name used to identify this collection of elements in the configuration file when overridden in a derived class.
        /// </summary>
        /// <returns>
        /// The name of the collection; otherwise, an empty string. The default is an empty string.
        /// </returns>
        protected override string ElementName
        {
            get
            {
                // This name is the XML element name in the configuration file; changing it stops
                // existing files from loading their steps.
                return "DeployementActions";
            }
        }

        #endregion
    }
}
