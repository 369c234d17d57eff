/*
 * Exposes the general details of a function object for a report. Size and last update are copied
 * from the item's attributes in Init. Access, override, return value and prototype are read from
 * the item on each access.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBFunctionObjectGeneralInfoData : VEDocDataTemplate
    {
        #region Members
        private string _lastUpdate;
        private string _size;
        #endregion

        #region Reportable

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
                // A numeric size is reformatted with group separators and stored back: "1234567"
                // becomes "1,234,567 bytes" in a culture using commas. The stored text then fails
                // int.TryParse, so later reads return it unchanged. Non-numeric text, or values
                // beyond int range, get " bytes" appended as is. Null or blank gives an empty
                // string.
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

        public string Access
        {
            get
            {

                string strAccess = VEItem.GetAttribute(VEAttributeType.PB_Access);
                // An absent or empty PB_Access attribute is reported as "public".
                if (string.IsNullOrEmpty(strAccess))
                    return "public";
                else
                    return strAccess;
            }
        }

        public string OverrideOf
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.PBOverridenMethod);
            }
        }

        public string ReturnValue
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.Description);
            }
        }

        public string Prototype
        {
            get
            {
                return VEItem.Description;
            }
        }
        #endregion

        protected override void Init()
        {
            Size = VEItem.GetAttribute(VEAttributeType.Size);
            LastUpdate = VEItem.GetAttribute(VEAttributeType.ModificationDate);
        }
    }
}
