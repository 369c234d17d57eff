/*
 * Holds the PowerBuilder function-object documentation settings, which are a single nested
 * PBFunctionSetting shown in the property grid and serialized as protobuf member 1. The SettingId
 * constructor sets the category and builds the nested setting with its defaults. The parameterless
 * constructor does not create it, so FunctionSetting stays unset until it is assigned or
 * deserialized. PBFunctionObjectData.FillData dereferences it.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using System.ComponentModel;
using System.Drawing.Design;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Filters of a documentation
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBFuncObjSetting : VEDocumentationSettingBase
    {
        #region Member
        [ProtoIgnore]
        private PBFunctionSetting _functionSettings;

        #endregion

        #region ctor

        public PBFuncObjSetting()
            : base()
        {
        }

        public PBFuncObjSetting(SettingId settingId)
            : base(settingId)
        {
            Category = "PowerBuilder";

            FunctionSetting = new PBFunctionSetting(SettingId.PB_Function);
        }

        #endregion

        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionobjectSettings")]
        [LocalizedDisplayNameAttributeV2("Functions")]
        [LocalizedDescriptionAttributeV2("Functions")]
        public PBFunctionSetting FunctionSetting
        {
            get { return _functionSettings; }
            set { _functionSettings = value; }
        }
    }
}
