using System;
using System.Configuration;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Represent an item to compare and deploy.
    /// </summary>
    public sealed class VGRepositoryInformationCollection : ConfigurationElementCollection
    {
        #region Collection

        /// <summary>
        /// Creates a new element.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new VGRepositoryInformationElement();
        }

        /// <summary>
        /// Gets the element key for a specified configuration element.
        /// </summary>
        /// <param name="element">The <see cref="T:System.Configuration.ConfigurationElement"></see> to return the key for.</param>
        /// <returns>
        /// An <see cref="T:System.Object"></see> that acts as the key for the specified <see cref="T:System.Configuration.ConfigurationElement"></see>.
        /// </returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            VGRepositoryInformationElement elt = (VGRepositoryInformationElement)element;
            return GetKey(elt.Item);
        }

        #endregion

        /// <summary>
        /// Gets the <see cref="VGRepositoryInformationElement"/> with the specified key.
        /// </summary>
        /// <value></value>
        new public VGRepositoryInformationElement this[string key]
        {
            get
            {
                return (VGRepositoryInformationElement)BaseGet(key);
            }
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public new void Clear()
        {
            BaseClear();
        }
        
        /// <summary>
        /// Adds the specified element.
        /// </summary>
        /// <param name="vgItem">The VisualGuard entity to add.</param>
        public void Add(VGIInformation vgItem)
        {
            Add(new VGRepositoryInformationElement(vgItem));
        }

        /// <summary>
        /// Adds the specified element.
        /// </summary>
        /// <param name="el">The <see cref="VGRepositoryInformationElement"/> instance to add.</param>
        public void Add(VGRepositoryInformationElement el)
        {
            BaseAdd(el);
        }

        /// <summary>
        /// Replace the specified element.
        /// </summary>
        /// <param name="el">The <see cref="VGRepositoryInformationElement"/> instance to replace.</param>
        public void Replace(VGRepositoryInformationElement el)
        {
            BaseAdd(el, false);
        }

        /// <summary>
        /// Removes the specified type, repository Id.
        /// </summary>
        /// <param name="itemType">The type.</param>
        /// <param name="repositoryId">The repository Id.</param>
        public void Remove(Type itemType, string repositoryId)
        {
            BaseRemove(GetKey(itemType, repositoryId));
        }

        /// <summary>
        /// If set to true, attempting to add duplicate entries causes an exception to be thrown, otherwise it is ignored.
        /// </summary>
        /// <value><c>true</c> if [throw on duplicate]; otherwise, <c>false</c>.</value>
        protected override bool ThrowOnDuplicate
        {
            get
            {
                return true;
            }
        }

        #region Key management

        /// <summary>
        /// Gets the key associated to the specified VisualGuard entity.
        /// </summary>
        /// <param name="item">The entity for which to get the key</param>
        /// <returns>The key</returns>
        internal static string GetKey(VGIInformation item)
        {
            if (item == null)
                return Guid.NewGuid().ToString();
            else
                return GetKey(item.GetType(), item.RepositoryId);
        }


        /// <summary>
        /// Gets the specified entity key.
        /// </summary>
        /// <param name="itemType">The type.</param>
        /// <param name="repositoryId">The repository Id.</param>
        internal static string GetKey(Type itemType, string repositoryId)
        {
            string prefix = GetPrefix(itemType);
            return prefix + repositoryId;
        }

        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <param name="itemType">Type of the item.</param>
        internal static string GetPrefix(Type itemType)
        {
            if(typeof(VGIRepositoryInformation).IsAssignableFrom(itemType)) 
            {
                return "vgr.";
            }
            else if(typeof(Authentication.VGICredentialInformation).IsAssignableFrom(itemType)) 
            {
                return "cre.";
            }
            else if(typeof(VGDeploymentUserImportExport).IsAssignableFrom(itemType)) 
            {
                return "uie.";
            }
            else if(typeof(Role.VGIPrincipalInformation).IsAssignableFrom(itemType)) 
            {
                return "pri.";
            }
            else if(typeof(VGDeploymentCustomUserInformation).IsAssignableFrom(itemType)) 
            {
                return "cui.";
            }
            else if(typeof(Role.VGIRoleInformation).IsAssignableFrom(itemType)) 
            {
                return "rol.";
            }
            else if(typeof(Permission.VGIPermissionSetInformation).IsAssignableFrom(itemType)) 
            {
                return "set.";
            }
            else if(typeof(Permission.VGIPermissionInformation).IsAssignableFrom(itemType)) 
            {
                return "per.";
            }
            else if(typeof(Folder.VGIFolderInformation).IsAssignableFrom(itemType)) 
            {
                return "fol.";
            }
            else if(typeof(App.VGIApplicationInformation).IsAssignableFrom(itemType)) 
            {
                return "app.";
            }
            else if (typeof(Group.VGGroupInformation).IsAssignableFrom(itemType))
            {
                return "grp.";
            }
            else if (typeof(UserInterface.VGWebUserInterfaceInformation).IsAssignableFrom(itemType))
            {
                return "wui.";
            }
            else if (typeof(WebPortal.VGWebPortalInformation).IsAssignableFrom(itemType))
            {
                return "wp.";
            }
            else if (typeof(ADFS.VGAdfsServerInformation).IsAssignableFrom(itemType))
            {
                return "adfs.";
            }
            else if (typeof(Module.VGModuleSourceInformation).IsAssignableFrom(itemType))
            {
                return "ms.";
            }
            else if (typeof(Module.VGModuleInformation).IsAssignableFrom(itemType))
            {
                return "mod.";
            }
            else if (typeof(UserProfile.VGProfileAttributeInformation).IsAssignableFrom(itemType))
            {
                return "proattr.";
            }
            else if (typeof(UserProfile.VGProfileValue).IsAssignableFrom(itemType))
            {
                return "proval.";
            }
            else if (typeof(Group.VGGroupProfileAttributeInformation).IsAssignableFrom(itemType))
            {
                return "grpattr.";
            }
            else if (typeof(Role.VGRoleProfileAttributeInformation).IsAssignableFrom(itemType))
            {
                return "rolattr.";
            }
            else if (typeof(Domain.VGDomainInformation).IsAssignableFrom(itemType))
            {
                return "dom.";
            }
            else if (typeof(VGSmtpDataInformation).IsAssignableFrom(itemType))
            {
                return "smtpd.";
            }
            else if (typeof(WorkFlow.VGWorkFlowProcessInformation).IsAssignableFrom(itemType))
            {
                return "wflProc.";
            }
            else if (typeof(WorkFlow.VGWorkFlowDataInformation).IsAssignableFrom(itemType))
            {
                return "wflData.";
            }
            else if (typeof(IdentityServer.VGIdentityServerInformation).IsAssignableFrom(itemType))
            {
                return "idsrv.";
            }
            else if (typeof(IdentityServer.VGIdentityAppClientInformation).IsAssignableFrom(itemType))
            {
                return "idcli.";
            }
            else if (typeof(VGPBTargetStructureInformation).IsAssignableFrom(itemType))
            {
                return "pbtargetstructure.";
            }
            else if (typeof(VGPBPSDBItemsToComponentsMappingsInformation).IsAssignableFrom(itemType))
            {
                return "pbmappings.";
            }
            else if (typeof(MFA.Policy.VGIMFAPolicyInformation).IsAssignableFrom(itemType))
            {
                return "mfapolicy.";
            }
            throw new ArgumentException(string.Format("{0} not supported", itemType), "itemType");
        }
        #endregion
    }
}
