/*
 * The base class for every documentation and code-review setting, serialized with protobuf-net as
 * one polymorphic hierarchy. Each setting has an Id, a translated Name and a Category used for
 * grouping. It also has a Selected flag that raises PropertyChanged, and a property-grid
 * visibility that is stored as a bool. The SettingId constructor sets the defaults: category
 * "Undefined", selected, and a name from the resource key for that id. Subclasses can then
 * override the category. The parameterless constructor leaves every field at its type default, and
 * deserialization fills them in.
 */
using System.ComponentModel;
using System.Windows;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
    // Each ProtoInclude number tags one derived type in the serialized data. The numbers must not
    // clash with the ProtoMember numbers 1–5 below. Changing or reusing an existing number would
    // stop saved files from being read back as the right subclass.
    [ProtoContract]
    [ProtoInclude(100, typeof(DataTemplate.Database.DBTableSetting))]
    [ProtoInclude(200, typeof(DataTemplate.Database.DBViewSetting))]
    [ProtoInclude(300, typeof(DBProcedureSetting))]
    [ProtoInclude(400, typeof(DBFunctionSetting))]
    [ProtoInclude(500, typeof(DataTemplate.Database.DBTriggerSetting))]
    [ProtoInclude(600, typeof(DataTemplate.PLSQL.PlSqlPackageSetting))]
    [ProtoInclude(700, typeof(DataTemplate.Database.DBTypeSetting))]
    [ProtoInclude(800, typeof(DataTemplate.PowerBuilder.PBWindowSetting))]
    [ProtoInclude(900, typeof(DataTemplate.PowerBuilder.PBUserObjSetting))]
    [ProtoInclude(1000, typeof(DataTemplate.PowerBuilder.PBMenuSetting))]
    [ProtoInclude(1100, typeof(DataTemplate.PowerBuilder.PBFuncObjSetting))]
    [ProtoInclude(1200, typeof(DataTemplate.PowerBuilder.PBDatawindowSetting))]
    [ProtoInclude(1300, typeof(NoSettings))]
    [ProtoInclude(1400, typeof(DataTemplate.PowerBuilder.PBLSettings))]
    [ProtoInclude(1500, typeof(DataTemplate.PowerBuilder.PBApplicationObjSetting))]
    [ProtoInclude(1600, typeof(DataTemplate.Database.DBSequenceSetting))]
    [ProtoInclude(1700, typeof(DataTemplate.PowerBuilder.PBControlSetting))]
    [ProtoInclude(1800, typeof(DataTemplate.PowerBuilder.PBEventSetting))]
    [ProtoInclude(1900, typeof(DataTemplate.PowerBuilder.PBFunctionSetting))]
    [ProtoInclude(2000, typeof(Documentation.Reports.ReferenceDocumentationSettings))]
    [ProtoInclude(2100, typeof(DataTemplate.Database.CodeReview.DBTableReviewSetting))]
    [ProtoInclude(2200, typeof(DataTemplate.Database.CodeReview.DBViewReviewSetting))]
    [ProtoInclude(2300, typeof(DataTemplate.Database.CodeReview.DBProcedureReviewSetting))]
    [ProtoInclude(2400, typeof(DataTemplate.Database.CodeReview.DBFunctionReviewSetting))]
    [ProtoInclude(2500, typeof(DataTemplate.Database.CodeReview.DBTriggerReviewSetting))]
    [ProtoInclude(2600, typeof(DataTemplate.Database.CodeReview.DBSequenceReviewSetting))]
    [ProtoInclude(2700, typeof(DataTemplate.Database.CodeReview.DBTypeReviewSetting))]
    [ProtoInclude(2800, typeof(DataTemplate.PLSQL.CodeReview.PlSqlPackageReviewSetting))]
    [ProtoInclude(2900, typeof(DataTemplate.PowerBuilder.CodeReview.PBWindowReviewSetting))]
    [ProtoInclude(3000, typeof(DataTemplate.PowerBuilder.CodeReview.PBMenuReviewSetting))]
    [ProtoInclude(3100, typeof(DataTemplate.PowerBuilder.CodeReview.PBApplicationObjectReviewSetting))]
    [ProtoInclude(3200, typeof(DataTemplate.PowerBuilder.CodeReview.PBFunctionObjectReviewSetting))]
    [ProtoInclude(3300, typeof(DataTemplate.PowerBuilder.CodeReview.PBDataWindowReviewSetting))]
    [ProtoInclude(3400, typeof(DataTemplate.PowerBuilder.CodeReview.PBUserObjectReviewSetting))]
    [ProtoInclude(3500, typeof(DataTemplate.PowerBuilder.CodeReview.PBStructureReviewSetting))]
    public class VEDocumentationSettingBase : INotifyPropertyChanged
    {

        #region event

        // Only the Selected setter raises this event.
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        // The field is ignored by protobuf because its value is written through the Selected
        // property as member 5.
        [ProtoIgnore] private bool _selected;

        #region Declaration and Initialization

        // Used when deserializing. At this point Selected is false, Category and Name are null,
        // and DisplayPropertyGrid is Visible, which is the enum's default value.
        public VEDocumentationSettingBase() { }

        public VEDocumentationSettingBase(SettingId settingId)
        {
            Category = @"Undefined";
            Id = settingId;
            // The field is set directly, so no PropertyChanged event fires while the object is
            // being built.
            _selected = true;
            Name = GetTranslatedNameForThisSetting(settingId);
        }

        // Maps a SettingId to a resource key and returns the DisplayName of the attribute built
        // from that key. A documentation id and its Review id share one key; for example, DBTable
        // and DBTableReview both use "Tables". PB_Function and DBFunction both use "Functions".
        // ReferenceDocumentationSettings, and any id not listed, keep the attribute built with an
        // empty key.
        private string GetTranslatedNameForThisSetting(SettingId settingId)
        {
            var translatedAttribute = new LocalizedDisplayNameAttributeV2("");
            switch (settingId)
            {
                case SettingId.ReferenceDocumentationSettings:                    
                    break;
                case SettingId.PB_Window:
                case SettingId.PB_WindowReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"WindowObjects");                    
                    break;
                case SettingId.PB_UserObject:
                case SettingId.PB_UserObjectReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Userobject");                    
                    break;
                case SettingId.PB_Datawindow:
                case SettingId.PB_DataWindowReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"DatawindowObjects");                    
                    break;
                case SettingId.PB_Menu:
                case SettingId.PB_MenuReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"MenuObjects");                    
                    break;
                case SettingId.PB_FunctionObject:
                case SettingId.PB_FunctionObjectReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"FunctionObjects");                    
                    break;
                case SettingId.PB_Structure:
                case SettingId.PB_StructureReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"StructureObjects");                    
                    break;
                case SettingId.PB_PblContent:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"PblContents");                    
                    break;
                case SettingId.PB_ApplicationObject:
                case SettingId.PB_ApplicationObjectReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"ApplicationObjects");                    
                    break;
                case SettingId.PB_GlobalVars:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"GlobalVariables");                    
                    break;
                case SettingId.PB_GlobalFunctions:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"GlobalFunctions");                    
                    break;
                case SettingId.PB_Event:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Events");                    
                    break;
                case SettingId.PB_Function:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Functions");                    
                    break;
                case SettingId.PB_ControlDetails:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Controls");                    
                    break;
                case SettingId.DBTable:
                case SettingId.DBTableReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Tables");                    
                    break;
                case SettingId.DBView:
                case SettingId.DBViewReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Views");                    
                    break;
                case SettingId.DBProcedure:
                case SettingId.DBProcedureReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Procedures");                    
                    break;
                case SettingId.DBFunction:
                case SettingId.DBFunctionReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Functions");                    
                    break;
                case SettingId.DBTrigger:
                case SettingId.DBTriggerReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Triggers");                    
                    break;
                case SettingId.PlSqlPackage:
                case SettingId.PlSqlPackageReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Packages");                    
                    break;
                case SettingId.DBType:
                case SettingId.DBTypeReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Types");                    
                    break;
                case SettingId.DBSequence:
                case SettingId.DBSequenceReview:
                    translatedAttribute = new LocalizedDisplayNameAttributeV2(@"Sequences");                    
                    break;
            }
            return translatedAttribute.DisplayName;
        }

        #endregion

        #region Properties

        // Browsable(false) on these properties keeps them out of the property grid, so only
        // members declared in subclasses are shown for editing.
        [Browsable(false)]
        [ProtoMember(1)]
        public SettingId Id { get; set; }

        [Browsable(false)]
        [ProtoMember(2)]
        public string Name { get; set; }

        [Browsable(false)]
        [ProtoMember(3)]
        public string Category { get; set; }

        // A serialized bool that stands in for DisplayPropertyGrid, since Visibility is not
        // stored. The getter returns true only for Visible, and false for both Hidden and
        // Collapsed. The setter maps false to Hidden, so Collapsed is read back as Hidden after a
        // save and load.
        [Browsable(false)]
        [ProtoMember(4)]
        public bool DisplayPropertyGridFlag
        {
            get
            {
                if (DisplayPropertyGrid == Visibility.Visible)
                {
                    return true;
                }
                else return false;
            }
            set
            {
                if (value) DisplayPropertyGrid = Visibility.Visible;
                else
                    DisplayPropertyGrid = Visibility.Hidden;
            }
        }

        // Not serialized; after a load it is restored through DisplayPropertyGridFlag.
        [Browsable(false)]
        [ProtoIgnore]
        public Visibility DisplayPropertyGrid { get; set; }

        // IsRequired makes protobuf-net write this field even when it is false, instead of leaving
        // out the default value.
        [Browsable(false)]
        [ProtoMember(5, IsRequired = true)]
        public bool Selected
        {
            get { return _selected; }
            // The event fires on every assignment, even when the value does not change.
            set
            {
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }

        #endregion
        #region Methods

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so the method returns without raising
            // anything.
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
