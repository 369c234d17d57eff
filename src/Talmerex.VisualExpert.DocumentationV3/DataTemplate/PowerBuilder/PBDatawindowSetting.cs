/*
 * Holds the three flags that decide which parts of a PowerBuilder datawindow are documented.
 * PBDataWindowData.FillData runs the datawindow-details macro, the datasource-details macro and
 * the source-code extraction only when the matching flag is true. The flags are persisted with
 * protobuf through the public properties, because the backing fields are marked ProtoIgnore.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Details to include in the the datawindow documentation generation.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBDatawindowSetting : VEDocumentationSettingBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PBDatawindowSetting"/> class.
        /// </summary>
        public PBDatawindowSetting()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PBDatawindowSetting"/> class.
        /// </summary>
        /// <param name="settingId">The ID of the setting you want to initialize.</param>
        public PBDatawindowSetting(SettingId settingId)
            : base(settingId)
        {
            // The settingId constructor overrides the field initializers, so a new setting
            // documents only datasource details. The parameterless constructor keeps the
            // initializers, which leaves all three flags true.
            this.Category = "PowerBuilder";

            this.SourceCode = false;
            this.DatawindowDetails = false;
            this.DatasourceDetails = true;
        }

        #endregion

        #region "DatawindowSettings"

        #region DatasourceDetails property

        /// <summary>
        /// Protobuf member numbers 1 to 3 identify these flags in stored settings, so changing a
        /// number stops settings saved earlier from being read back into the right flag.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("DatawindowSettings")]
        [LocalizedDisplayNameAttributeV2("DatasourceDetails")]
        [LocalizedDescriptionAttributeV2("DatasourceDetails")]
        public bool DatasourceDetails
        {
            get { return _datasourceDetails; }
            set { _datasourceDetails = value; }
        }

        #endregion

        #region DatawindowDetails property

        [ProtoMember(2, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("DatawindowSettings")]
        [LocalizedDisplayNameAttributeV2("DatawindowDetails")]
        [LocalizedDescriptionAttributeV2("DatawindowDetails")]
        public bool DatawindowDetails
        {
            get { return _datawindowDetails; }
            set { _datawindowDetails = value; }
        }

        #endregion

        #region SourceCode property

        [ProtoMember(3, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("DatawindowSettings")]
        [LocalizedDisplayNameAttributeV2("SourceCode")]
        [LocalizedDescriptionAttributeV2("SourceCode")]
        public bool SourceCode
        {
            get { return _sourceCode; }
            set { _sourceCode = value; }
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// These initial values apply only when the parameterless constructor is used, because the
        /// settingId constructor replaces them.
        /// </summary>
        [ProtoIgnore]
        private bool _sourceCode = true;

        [ProtoIgnore]
        private bool
            _datawindowDetails = true,
            _datasourceDetails = true;

        #endregion
    }
}
