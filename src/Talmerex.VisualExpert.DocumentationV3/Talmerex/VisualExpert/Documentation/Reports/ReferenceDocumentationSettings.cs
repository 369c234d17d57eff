/*
 * Holds one settings object per documented object kind (PowerBuilder objects, database objects and
 * PL/SQL packages) and serializes them with protobuf-net through the numbered ProtoMember
 * properties. The constructor builds defaults in which every detailed setting shows its property
 * grid and the four NoSettings kinds hide it. GetDocumentationSettings flattens the container into
 * one list, starting with itself and expanding the window setting's three child settings.
 * SetDocumentationSettings reads such a list back by type, uses the Id to tell the NoSettings
 * entries apart, and rebuilds the schema entry if it is missing.
 */
using ProtoBuf;
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using System.Windows;

namespace Talmerex.VisualExpert.Documentation.Reports
{
    /// <summary>
    /// The ProtoMember numbers 1 to 19 below are the protobuf wire keys, so changing or reusing one
    /// breaks reading of data saved earlier, and a new setting needs an unused number.
    /// </summary>
    [ProtoContract]
    public class ReferenceDocumentationSettings : VEDocumentationSettingBase
    {
        /// <summary>
        /// The base receives this container's own SettingId, the same kind of Id that
        /// SetDocumentationSettings matches on to tell NoSettings entries apart.
        /// </summary>
        public ReferenceDocumentationSettings() : base(SettingId.ReferenceDocumentationSettings)
        {
            // Every detailed setting starts with its property grid Visible; only the NoSettings
            // kinds below start Hidden.
            WindowObjSettings = new PBWindowSetting(SettingId.PB_Window)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            UserObjSettings = new PBUserObjSetting(SettingId.PB_UserObject)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DatawindowSettings = new PBDatawindowSetting(SettingId.PB_Datawindow)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            MenuObjSettings = new PBMenuSetting(SettingId.PB_Menu)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            FunctionObjSettings = new PBFuncObjSetting(SettingId.PB_FunctionObject)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            // NoSettings is shared by four properties (structure, global variables, global
            // functions and schema), so the SettingId passed here is the only thing that tells
            // them apart later.
            StructureSettings = new NoSettings(SettingId.PB_Structure)
            {
                DisplayPropertyGrid = Visibility.Hidden
            };

            PBLContentsSettings = new PBLSettings(SettingId.PB_PblContent)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            ApplicationObjSettings = new PBApplicationObjSetting(SettingId.PB_ApplicationObject)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            GlobalVarSettings = new NoSettings(SettingId.PB_GlobalVars)
            {
                DisplayPropertyGrid = Visibility.Hidden
            };

            GlobalFuncSettings = new NoSettings(SettingId.PB_GlobalFunctions)
            {
                DisplayPropertyGrid = Visibility.Hidden
            };

            // These schema defaults match the fallback in SetDocumentationSettings, which builds
            // this same object when the list has no schema entry.
            DBSchemaSettings = new NoSettings(SettingId.DBSchema)
            {
                DisplayPropertyGrid=Visibility.Hidden
            };

            DBTableSettings = new DBTableSetting(SettingId.DBTable)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBViewSettings = new DBViewSetting(SettingId.DBView)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBProcedureSettings = new DBProcedureSetting(SettingId.DBProcedure)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBFunctionSettings = new DBFunctionSetting(SettingId.DBFunction)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBTriggerSettings = new DBTriggerSetting(SettingId.DBTrigger)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            PlSqlPackageSettings = new PlSqlPackageSetting(SettingId.PlSqlPackage)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBSequenceSettings = new DBSequenceSetting(SettingId.DBSequence)
            {
                DisplayPropertyGrid = Visibility.Visible
            };

            DBTypeSettings = new DBTypeSetting(SettingId.DBType)
            {
                DisplayPropertyGrid = Visibility.Visible
            };
        }

        [ProtoMember(1)]
        public PBWindowSetting WindowObjSettings { get; set; }

        [ProtoMember(2)]
        public PBUserObjSetting UserObjSettings { get; set; }

        [ProtoMember(3)]
        public PBDatawindowSetting DatawindowSettings { get; set; }

        [ProtoMember(4)]
        public PBMenuSetting MenuObjSettings { get; set; }

        [ProtoMember(5)]
        public PBFuncObjSetting FunctionObjSettings { get; set; }

        [ProtoMember(6)]
        public NoSettings StructureSettings { get; set; }

        [ProtoMember(7)]
        public PBLSettings PBLContentsSettings { get; set; }

        [ProtoMember(8)]
        public PBApplicationObjSetting ApplicationObjSettings { get; set; }

        [ProtoMember(9)]
        public NoSettings GlobalVarSettings { get; set; }

        [ProtoMember(10)]
        public NoSettings GlobalFuncSettings { get; set; }

        [ProtoMember(11)]
        public NoSettings DBSchemaSettings { get; set; }

        [ProtoMember(12)]
        public DBTableSetting DBTableSettings { get; set; }

        [ProtoMember(13)]
        public DBViewSetting DBViewSettings { get; set; }

        [ProtoMember(14)]
        public DBProcedureSetting DBProcedureSettings { get; set; }

        [ProtoMember(15)]
        public DBFunctionSetting DBFunctionSettings { get; set; }

        [ProtoMember(16)]
        public DBTriggerSetting DBTriggerSettings { get; set; }

        [ProtoMember(17)]
        public DBSequenceSetting DBSequenceSettings { get; set; }

        [ProtoMember(18)]
        public PlSqlPackageSetting PlSqlPackageSettings { get; set; }

        [ProtoMember(19)]
        public DBTypeSetting DBTypeSettings { get; set; }

        /// <summary>
        /// Returns 23 entries: this container first, then each per-kind setting, with the window
        /// setting followed by its EventSettings, FunctionSettings and ControlDetails; no other
        /// setting's children are expanded. The entries are the objects held by the properties, so
        /// changes made through the list reach this container.
        /// </summary>
        public List<VEDocumentationSettingBase> GetDocumentationSettings()
        {
            List<VEDocumentationSettingBase> documentationSettings = [];

            documentationSettings.Add(this);
            documentationSettings.Add(WindowObjSettings);
            // WindowObjSettings must be non-null here because its members are read; the other
            // properties are added as they are, so a null one becomes a null entry.
            documentationSettings.Add(WindowObjSettings.EventSettings);
            documentationSettings.Add(WindowObjSettings.FunctionSettings);
            documentationSettings.Add(WindowObjSettings.ControlDetails);
            documentationSettings.Add(UserObjSettings);
            documentationSettings.Add(DatawindowSettings);
            documentationSettings.Add(MenuObjSettings);
            documentationSettings.Add(FunctionObjSettings);
            documentationSettings.Add(StructureSettings);
            documentationSettings.Add(PBLContentsSettings);
            documentationSettings.Add(ApplicationObjSettings);
            documentationSettings.Add(GlobalVarSettings);
            documentationSettings.Add(GlobalFuncSettings);
            documentationSettings.Add(DBSchemaSettings);
            documentationSettings.Add(DBTableSettings);
            documentationSettings.Add(DBViewSettings);
            documentationSettings.Add(DBProcedureSettings);
            documentationSettings.Add(DBFunctionSettings);
            documentationSettings.Add(DBTriggerSettings);
            // List order differs from the ProtoMember numbering here: sequence, type, then
            // package, while package is field 18 and type is field 19.
            documentationSettings.Add(DBSequenceSettings);
            documentationSettings.Add(DBTypeSettings);
            documentationSettings.Add(PlSqlPackageSettings);
            return documentationSettings;
        }

        /// <summary>
        /// Reassigns each property to the first list entry of the matching type, the reverse of
        /// GetDocumentationSettings. A type absent from the list leaves that property null, except
        /// DBSchemaSettings, which is rebuilt below. The window's child settings in the list are
        /// not assigned back; they stay reachable through the window object. The container's own
        /// entry matches none of these OfType calls and is ignored.
        /// </summary>
        internal void SetDocumentationSettings(List<VEDocumentationSettingBase> documentationSettings)
        {
            try
            {
                WindowObjSettings = documentationSettings.OfType<PBWindowSetting>().FirstOrDefault();
                UserObjSettings = documentationSettings.OfType<PBUserObjSetting>().FirstOrDefault();
                DatawindowSettings = documentationSettings.OfType<PBDatawindowSetting>().FirstOrDefault();
                MenuObjSettings = documentationSettings.OfType<PBMenuSetting>().FirstOrDefault();
                FunctionObjSettings = documentationSettings.OfType<PBFuncObjSetting>().FirstOrDefault();
                // With four NoSettings entries, type alone would pick whichever came first, so the
                // Id picks the right one; for example, a list holding GlobalVars and then
                // Structure still yields the Structure entry here.
                StructureSettings = documentationSettings.OfType<NoSettings>().FirstOrDefault(x => x.Id == SettingId.PB_Structure);
                PBLContentsSettings = documentationSettings.OfType<PBLSettings>().FirstOrDefault();
                ApplicationObjSettings = documentationSettings.OfType<PBApplicationObjSetting>().FirstOrDefault();
                GlobalVarSettings = documentationSettings.OfType<NoSettings>().FirstOrDefault(x => x.Id == SettingId.PB_GlobalVars);
                GlobalFuncSettings = documentationSettings.OfType<NoSettings>().FirstOrDefault(x => x.Id == SettingId.PB_GlobalFunctions);
                DBSchemaSettings = documentationSettings.OfType<NoSettings>().FirstOrDefault(x => x.Id == SettingId.DBSchema);
                DBTableSettings = documentationSettings.OfType<DBTableSetting>().FirstOrDefault();
                DBViewSettings = documentationSettings.OfType<DBViewSetting>().FirstOrDefault();
                DBProcedureSettings = documentationSettings.OfType<DBProcedureSetting>().FirstOrDefault();
                DBFunctionSettings = documentationSettings.OfType<DBFunctionSetting>().FirstOrDefault();
                DBTriggerSettings = documentationSettings.OfType<DBTriggerSetting>().FirstOrDefault();
                DBSequenceSettings = documentationSettings.OfType<DBSequenceSetting>().FirstOrDefault();
                PlSqlPackageSettings = documentationSettings.OfType<PlSqlPackageSetting>().FirstOrDefault();
                DBTypeSettings = documentationSettings.OfType<DBTypeSetting>().FirstOrDefault();

                // Only the schema entry gets a fallback, built with the same Hidden grid as in the
                // constructor; for example, a list without a DBSchema entry gives a fresh object
                // rather than null.
                if (DBSchemaSettings == null)
                {
                    DBSchemaSettings = new NoSettings(SettingId.DBSchema)
                    {
                        DisplayPropertyGrid = Visibility.Hidden
                    };
                }                

            }
            catch (Exception e)//should never past here
            {
                // A failure is logged and swallowed, and assignments made before it stay in place.
                // A null list, for instance, fails at the first OfType call, so every property
                // keeps its previous value.
                VETraceHelper.WriteException(e);
            }
        }
    }
}
