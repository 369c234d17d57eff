using System;
using System.Configuration;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Class that represents a deployment action.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification = "This type is not serializable because it contains a delegate referencing a private type.")]
    public sealed class VGDeploymentActionElement : ConfigurationElement
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentActionElement"/> class.
        /// </summary>
        internal VGDeploymentActionElement()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentActionElement"/> class.
        /// </summary>
        /// <param name="action">The action.</param>
        public VGDeploymentActionElement(VGIDeploymentAction action)
        {
            VGArgumentValidation.CheckForNullReference(action, "action");

            // The full name without an assembly name is what Action later passes to Type.GetType,
            // so the type resolves only from the calling assembly or the core library.
            this["actionType"] = action.GetType().FullName;
            KeyValueConfigurationCollection list = new KeyValueConfigurationCollection();
            foreach (KeyValueConfigurationElement element in action.GetConfigurationValues())
            {
                // "Id" is left out of the stored values because the id lives in the element's own
                // id attribute, and Action adds it back on rebuild.
                if (element.Key != "Id")
                    list.Add(element);
            }

            // The id is not set here; it is assigned by the collection's Add when the element
            // joins the list.
            this["values"] = list;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id of the action.</value>
        [ConfigurationProperty("id", IsRequired = true)]
        public int Id
        {
            get { return (int)this["id"]; }
        }

        /// <summary>
        /// Gets the type of the action as string.
        /// </summary>
        /// <value>The type of the action.</value>
        [ConfigurationProperty("actionType", IsRequired = true)]
        public string ActionType
        {
            get { return (string)this["actionType"]; }
        }

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>The values.</value>
        [ConfigurationProperty("values", IsRequired = true)]
        public KeyValueConfigurationCollection Values
        {
            get { return (KeyValueConfigurationCollection)this["values"]; }
        }

        /// <summary>
        /// Gets the action.
        /// </summary>
        /// <value>The action.</value>
        public VGIDeploymentAction Action
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Get is rarely used.")]
            get
            {
                // Passing false makes an unknown type return null instead of throwing, so the
                // check below can raise a configuration error instead.
                Type actionType = Type.GetType(this.ActionType, false);
                if (actionType == null)
                    throw new ConfigurationErrorsException("SR.ExceptionUnableToFindActionType(this.ActionType)");

                // The type is checked before creation so a type that is not a deployment action
                // fails with a configuration error instead of an invalid cast.
                if (!typeof(VGIDeploymentAction).IsAssignableFrom(actionType))
                    throw new ConfigurationErrorsException("SR.ExceptionInvalidActionType(this.ActionType, typeof(VGIDeploymentAction))");

                // The type needs a public parameterless constructor, or CreateInstance throws.
                VGIDeploymentAction action = (VGIDeploymentAction)Activator.CreateInstance(Type.GetType(this.ActionType))
                                ;

                KeyValueConfigurationCollection c =
                    new KeyValueConfigurationCollection();
                // Values are copied into a new collection so adding "Id" below leaves the stored
                // values untouched.
                foreach (KeyValueConfigurationElement element in this.Values)
                {
                    c.Add(element);
                }

                // add Id value
                c.Add("Id", this.Id.ToString());

                // Init receives the stored values plus "Id", mirroring what the constructor took
                // from GetConfigurationValues.
                action.Init(c);

                return action;
            }
        }

        /// <summary>
        /// Key and Id share the "id" attribute; Key exists so the collection can set the id, which
        /// Id cannot.
        /// </summary>
        internal int Key
        {
            get { return (int)this["id"]; }
            set { this["id"] = value; }
        }

        #endregion
    }
}
