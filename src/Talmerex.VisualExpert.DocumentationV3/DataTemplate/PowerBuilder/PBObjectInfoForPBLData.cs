/*
 * Represents one object of a PowerBuilder library as a row of the library report. Init copies the
 * item's name, size and modification date from VEItem, and Size presents the byte count with digit
 * grouping.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBObjectInfoForPBLData : VEDocDataTemplate
    {
        private string _name;
        private string _comment;
        private string _lastUpdate;
        private string _size;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public string LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        /// <summary>
        /// Each read overwrites _size with a grouped form when it parses as an int: "1234567"
        /// becomes "1,234,567 bytes", using the current culture's separator. Grouped or non-numeric
        /// text then fails the parse and is returned unchanged with the suffix, and a null size
        /// gives " bytes".
        /// </summary>
        public string Size
        {
            get
            {
                int outValue;
                if (int.TryParse(this._size, out outValue))
                    this._size = string.Format("{0:#,###0}",Convert.ToInt32(this._size));
                return this._size+" bytes";
            }
            set { _size = value; }
        }

        protected override void Init()
        {
            // A null item name falls back to "Not Supported", and Comment is always set to that
            // same text.
            Name = VEItem.Name != null ? VEItem.Name : "Not Supported";
            Size = VEItem.GetAttribute(VEAttributeType.PB_ComponentSize);
            LastUpdate = VEItem.GetAttribute(VEAttributeType.ModificationDate);
            Comment = "Not Supported";
        }
    }
}
