/*
 * Builds the general-information block for a PowerBuilder object. Init fills the ancestor list
 * from the item's tree children and copies the parent id, size and modification date from its
 * attributes. It also sets Description to fixed placeholder text. The properties then return these
 * values, with Size formatted on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBGeneralInformationData : VEDocDataTemplate
    {
        #region Members

        private string _pbl;

        private string _pblId;
        private string _description;
        private string _lastUpdate;
        private string _size;
        private List<PBAncestorHierarchyData> _ancestors = null;

        #endregion

        #region VEIDocDataTemplate implementation

        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBGeneralInformationData;

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public override VEIDocDataTemplate Clone()
        {
            return new PBGeneralInformationData();
        }

        #endregion

        #region Reportable

        public string Pbl
        {
            get
            {
                return _pbl;
            }
            set
            {
                _pbl = value;
            }
        }

        public string PblId
        {
            get
            {
                return _pblId;
            }
            set
            {
                _pblId = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;

            }
          

        }

        public List<PBAncestorHierarchyData> Ancestors
        {
            get 
            { 
                return _ancestors; 
            }
            set 
            { 
                _ancestors = value; 
            }
        }
        public string LastUpdate
        {
            get
            {
                return _lastUpdate;
            }
            set
            {
                _lastUpdate = value;
            }
        }

        public string Size
        {
            get
            {
                // Formatted the same way as the function-object size. "2048" reads back as "2,048
                // bytes" where the group separator is a comma, and the formatted text is stored
                // back and no longer parses. Blank input yields an empty string.
                if (!string.IsNullOrWhiteSpace(_size))
                {
                    int size = 0;
                    if (int.TryParse(_size, out size))
                        _size = string.Format("{0:#,###0}", Convert.ToInt32(size));
                    return _size + " bytes";
                }
                else
                {
                    return string.Empty;

                }
            }
            set
            {
                _size = value;
            }
        }

        #endregion

        protected override void Init()
        {
            //Ancestors
            IEnumerable<VETreeviewItem> NodesChild = VEItem.GetChildren();
            // Only children that are VEItemUI become ancestor entries, each wrapping the child
            // item; other children are skipped. With no children Ancestors is null, but children
            // all of another type give an empty list, so readers must handle both cases.
            if (NodesChild != null && NodesChild.Count() > 0)
            {
                Ancestors = new List<PBAncestorHierarchyData>();
                foreach (VETreeviewItem item in NodesChild)
                {
                    PBAncestorHierarchyData childnode = new PBAncestorHierarchyData();
                    if (item is VEItemUI)
                    {
                        childnode.VEItem = (VEItemUI)item; 
                        Ancestors.Add(childnode);
                    }
                    
                }
            }
            else
                Ancestors = null;

            // The PARENT_ID attribute fills Pbl; when it is null or empty, Pbl gets placeholder
            // text, trailing space included. The PblId property is not assigned here, since this
            // local shares its name.
            string PblId = VEItem.GetAttribute(VEAttributeType.PARENT_ID);
            if (!string.IsNullOrEmpty(PblId))
                Pbl = PblId;
            else
                Pbl = "PBL Not Supported ";

            Size = VEItem.GetAttribute(VEAttributeType.Size);

            LastUpdate = VEItem.GetAttribute(VEAttributeType.ModificationDate);
           
            Description = "Not Supported";

        }

    }
}
