/*
 * Maps each VEDisplayIconType to an icon Image from the Images.Img resources for use in
 * documentation output, and caches the result per icon type in a static dictionary that every
 * instance shares. Callers use GetImageForThisControl. It delegates to GetImageForThisControlCore
 * and turns any exception into a trace entry plus the close_16x16 image. The core method reads the
 * cache first unless the format is Text. Otherwise it runs a large switch over the icon type, then
 * stores the outcome in the cache for non-Text formats. A listed icon type whose case assigns
 * nothing yields null, while an unlisted type falls to the default close_16x16 image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.Tools
{
    /// <summary>
    /// The class has no instance fields; its only state is the static imgs cache. A result cached
    /// through one instance is therefore returned by every other instance as well.
    /// </summary>
    class VEDocumentationCommonMethods
    {
        #region Attributes
        /// <summary>
        /// Cache from icon type to the image the switch in GetImageForThisControlCore chose. It can
        /// hold null values for icon types whose case assigns nothing, and it is read and written
        /// only when the format is not Text. Nothing in this class removes entries, so once a type
        /// is cached its image stays fixed for the rest of the process.
        /// </summary>
        static Dictionary<VEDisplayIconType, Image> imgs;
        #endregion

        #region Contructors
        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is touched, so imgs is non-null whenever GetImageForThisControlCore reads it.
        /// </summary>
        static VEDocumentationCommonMethods()
        {
            imgs = new Dictionary<VEDisplayIconType, Image>();
        }
        #endregion

        #region Methods

        #region GetImageForThisControl
        /// <summary>
        /// Return the image corresponding to this control type
        /// </summary>
        /// <param name="vEDisplayIconType">The type of the control</param>
        /// <returns>The image corresponding to this control type</returns>
        internal Image GetImageForThisControl(VEDisplayIconType vEDisplayIconType, VEDocumentationFormat format)
        {
            // It is assigned on both the success path and the failure path before the return, so
            // definite assignment holds without an initializer.
            Image img;

            // Any exception from the core lookup is caught here rather than passed to the caller,
            // including one thrown by Add when caching or one raised while reading an Images.Img
            // resource.
            try
            {
                // The core call performs the cache lookup, the switch and the cache insert.
                // Whatever it returns, including null, is passed through unchanged.
                img = GetImageForThisControlCore(vEDisplayIconType, format);
            }
            catch (Exception ex)
            {
                // The exception is written to the trace before the fallback is chosen, so the
                // failure stays visible in the trace even though the caller only sees an image.
                VETraceHelper.WriteException(ex);
                // This fallback matches the image the switch's default case gives unlisted icon
                // types, so a failure and an unknown type look the same in the output. This path
                // does not add the fallback to the cache, so the next call for the same type
                // repeats the full lookup.
                img = Images.Img.close_16x16;
            }
            // This can be null when the core call returned null for a listed type that has no
            // image assigned.
            return img;
        }

        /// <summary>
        /// Gets the image in three steps: a cache lookup for non-Text formats, the switch over the
        /// icon type, and a cache insert for non-Text formats. For Text the cache is bypassed in
        /// both directions, so every call re-evaluates the switch and reads the Images.Img property
        /// again. The method returns null for listed types whose case only breaks.
        /// </summary>
        private Image GetImageForThisControlCore(VEDisplayIconType vEDisplayIconType, VEDocumentationFormat format)
        {
            // It starts as null so that any case that only breaks leaves the result null.
            // TryGetValue also sets it to null on a cache miss, so the switch always begins from
            // null.
            Image image = null;
            // Text output skips the cache read. The matching check before the insert keeps Text
            // calls from adding entries, so the cache only ever reflects non-Text lookups.
            if (format != VEDocumentationFormat.Text)
            {
                // A hit returns whatever was stored, including a cached null, so a type that once
                // produced null keeps returning null without re-entering the switch. Example: the
                // first call with ESQLCursor and a non-Text format misses here, the switch picks
                // DB_Cursor and caches it, and a second call returns DB_Cursor from this line.
                if (imgs.TryGetValue(vEDisplayIconType, out image))
                    return image;
            }

            Image defaultImage = Images.Img.close_16x16;

            // Stacked case labels with no statements between them share the next assignment. C#
            // allows this fall-through only for empty sections, which is why each non-empty
            // section ends in break.
            switch (vEDisplayIconType)
            {
                // Both cursor variants share the DB_Cursor image.
                case VEDisplayIconType.ESQLCursor:
                case VEDisplayIconType.ESQLXcursor:

                    image = Images.Img.DB_Cursor;
                    break;

                // Stored procedures, their X variant and rules all resolve to DB_Procedure.
                case VEDisplayIconType.ESQLStoredProcedure:
                case VEDisplayIconType.ESQLXstoredProc:
                case VEDisplayIconType.ESQLRule:

                    image = Images.Img.DB_Procedure;
                    break;

                // Three trigger kinds share one section and all get DB_Trigger.
                case VEDisplayIconType.ESQLTrigger:
                case VEDisplayIconType.ESQLPowerBuilderTrigger:
                case VEDisplayIconType.GHTriggerSQL:

                    image = Images.Img.DB_Trigger;
                    break;

                // Both view variants share DB_View.
                case VEDisplayIconType.ESQLView:
                case VEDisplayIconType.ESQLXview:

                    image = Images.Img.DB_View;
                    break;

                case VEDisplayIconType.EAnimation:

                    image = Images.Img.Animation;
                    break;

                // This uses the same image as the PBApplicationObject case further down, so the
                // two icon types look identical in the output.
                case VEDisplayIconType.EApplication:

                    image = Images.Img.PBApplicationObject;
                    break;

                case VEDisplayIconType.ECheckBox:

                    image = Images.Img.Checkbox;
                    break;

                // EClass only breaks, so image stays null; for non-Text formats that null is what
                // gets cached for EClass. The same holds for every other case in this switch that
                // contains only break.
                case VEDisplayIconType.EClass:

                    break;

                case VEDisplayIconType.EClients:

                    break;

                case VEDisplayIconType.ECommandButton:

                    image = Images.Img.CommandButton;
                    break;

                case VEDisplayIconType.ECustomControl:

                    break;

                // A few EDW cases use PB-prefixed images. EDWButton, EDWColumnUI and EDWCrosstab
                // share theirs with the matching PBDataWindow cases, EDWDataWindow uses
                // PBDataWindow, and EDWObject uses PBContent. The rest map to DW-prefixed images.
                case VEDisplayIconType.EDWBitmap:

                    image = Images.Img.DWBitmap;
                    break;

                case VEDisplayIconType.EDWButton:

                    image = Images.Img.PBDWButton;
                    break;

                // The DataWindow column maps to the DWColumnTable image.
                case VEDisplayIconType.EDWColumn:

                    image = Images.Img.DWColumnTable;
                    break;

                case VEDisplayIconType.EDWColumnUI:

                    image = Images.Img.PBDWColumnUI;
                    break;

                case VEDisplayIconType.EDWCompute:

                    image = Images.Img.DWCompute;
                    break;

                case VEDisplayIconType.EDWCrosstab:

                    image = Images.Img.PBDWCrosstab;
                    break;

                case VEDisplayIconType.EDWData:

                    image = Images.Img.DWData;
                    break;

                case VEDisplayIconType.EDWDataWindow:

                    image = Images.Img.PBDataWindow;
                    break;

                case VEDisplayIconType.EDWDetail:

                    image = Images.Img.DWDetail;
                    break;

                case VEDisplayIconType.EDWEllipse:

                    image = Images.Img.DWEllipse;
                    break;

                case VEDisplayIconType.EDWExternalObject:

                    break;

                case VEDisplayIconType.EDWFooter:

                    image = Images.Img.DWFooter;
                    break;

                case VEDisplayIconType.EDWGraph:

                    image = Images.Img.DWGraph;
                    break;

                case VEDisplayIconType.EDWGroup:

                    image = Images.Img.DWGroup;
                    break;

                case VEDisplayIconType.EDWGroupbox:

                    image = Images.Img.DWGroupbox;
                    break;

                case VEDisplayIconType.EDWHeader:

                    image = Images.Img.DWHeader;
                    break;

                case VEDisplayIconType.EDWLine:

                    image = Images.Img.DWLine;
                    break;

                // EDWObject reuses PBContent, the image the PBContent case also returns.
                case VEDisplayIconType.EDWObject:

                    image = Images.Img.PBContent;
                    break;

                case VEDisplayIconType.EDWOle:

                    image = Images.Img.DWOle;
                    break;

                case VEDisplayIconType.EDWOval:

                    image = Images.Img.DWOval;
                    break;

                case VEDisplayIconType.EDWReport:

                    image = Images.Img.DWRectangle;
                    break;

                case VEDisplayIconType.EDWRectangle:

                    break;

                case VEDisplayIconType.EDWRectRound:

                    image = Images.Img.DWRoundrectangle;
                    break;

                case VEDisplayIconType.EDWSummary:

                    image = Images.Img.DWSummary;
                    break;

                case VEDisplayIconType.EDWTable:

                    image = Images.Img.DWTable;
                    break;

                case VEDisplayIconType.EDWText:

                    break;

                case VEDisplayIconType.EDWTextLine:

                    image = Images.Img.DWText;
                    break;

                case VEDisplayIconType.EDWTree:

                    image = Images.Img.DWTree;
                    break;

                case VEDisplayIconType.ETDataStore:

                    image = Images.Img.DataStore;
                    break;

                // PBCustVisual shares the PBDataWindow image with EDWDataWindow and
                // PBCustomVisual.
                case VEDisplayIconType.PBCustVisual:

                    image = Images.Img.PBDataWindow;
                    break;

                case VEDisplayIconType.PBDataWindowControl:

                    image = Images.Img.DataWindowControl;
                    break;

                case VEDisplayIconType.EEnumeration:

                    break;

                case VEDisplayIconType.ETApplication:

                    break;

                case VEDisplayIconType.ETDataWindow:

                    break;

                // ControlGraphic cases map window controls to images named after the control, such
                // as DatePicker, DropdownListbox and EditMask. ControlGraphicGenericObject,
                // ControlGraphicRoundRectangle and ControlGraphicTreeView are the ControlGraphic
                // cases listed without an image, so they return null.
                case VEDisplayIconType.ControlGraphicDatePicker:

                    image = Images.Img.DatePicker;
                    break;

                case VEDisplayIconType.ETDWExternalObject:

                    break;

                case VEDisplayIconType.ControlGraphicDropdownListbox:

                    image = Images.Img.DropdownListbox;
                    break;

                case VEDisplayIconType.ControlGraphicDropdownPictureListbox:

                    image = Images.Img.DropdownPictureListbox;
                    break;

                case VEDisplayIconType.ControlGraphicEditMask:

                    image = Images.Img.EditMask;
                    break;

                // The global function and subroutine kinds, native or not, all return null.
                case VEDisplayIconType.ETFunctionGlobal:

                    break;

                case VEDisplayIconType.ETFunctionNativeGlobal:

                    break;

                case VEDisplayIconType.ETSubroutineGlobal:

                    break;

                case VEDisplayIconType.ETSubroutineNativeGlobal:

                    break;

                // This type is listed explicitly, so it returns null rather than reaching the
                // default close_16x16 image that unlisted types get.
                case VEDisplayIconType.ENotSupportedControl:
                    break;

                case VEDisplayIconType.ETRemoteCORBAServerObject:

                    break;

                case VEDisplayIconType.ETRemoteDCOMServerObject:

                    break;

                case VEDisplayIconType.ControlGraphicGenericObject:

                    break;

                case VEDisplayIconType.ControlGraphicGraph:

                    image = Images.Img.Graph;
                    break;

                case VEDisplayIconType.ControlGraphicGroupbox:

                    image = Images.Img.Groupbox;
                    break;

                case VEDisplayIconType.ControlGraphicHProgressbar:

                    image = Images.Img.Hprogressbar;
                    break;

                case VEDisplayIconType.ControlGraphicHScrollbar:

                    image = Images.Img.Hscrollbar;
                    break;

                case VEDisplayIconType.ControlGraphicHTrackbar:

                    image = Images.Img.Htrackbar;
                    break;

                case VEDisplayIconType.ControlGraphicInkEdit:

                    image = Images.Img.InkEdit;
                    break;

                case VEDisplayIconType.ControlGraphicInkPicture:

                    image = Images.Img.InkPicture;
                    break;

                case VEDisplayIconType.ControlGraphicLine:

                    image = Images.Img.Line;
                    break;

                case VEDisplayIconType.ControlGraphicListview:

                    image = Images.Img.ListView;
                    break;

                case VEDisplayIconType.ControlGraphicListbox:

                    image = Images.Img.Listbox;
                    break;

                case VEDisplayIconType.ETCustomVisual:

                    break;

                case VEDisplayIconType.ETMenu:

                    break;

                case VEDisplayIconType.ControlGraphicMdiClient:

                    image = Images.Img.MdiClient;
                    break;

                // EMenu, EMenuItem, PBVisualExpertGenericMenuItem, PBMenu and PBMenuEsqle all
                // resolve to the PBMenu image, while EMenuBar and EMenuCascade yield null.
                case VEDisplayIconType.EMenu:

                    image = Images.Img.PBMenu;
                    break;

                case VEDisplayIconType.EMenuBar:

                    break;

                case VEDisplayIconType.EMenuCascade:

                    break;

                case VEDisplayIconType.EMenuItem:

                    image = Images.Img.PBMenu;
                    break;

                case VEDisplayIconType.EMethod:

                    break;

                case VEDisplayIconType.ControlGraphicMonthCalendar:

                    image = Images.Img.MonthCalendar;
                    break;

                case VEDisplayIconType.ControlGraphicMultilineEdit:

                    image = Images.Img.MultilineEdit;
                    break;

                case VEDisplayIconType.EObject:

                    break;

                case VEDisplayIconType.EOCX:

                    break;

                // ControlGraphicOLE and EOLeCustomControl have images of their own; the OLE
                // object, storage and stream cases nearby return null.
                case VEDisplayIconType.ControlGraphicOLE:

                    image = Images.Img.OleControl;
                    break;

                case VEDisplayIconType.EOLeCustomControl:

                    image = Images.Img.OleCustomControl;
                    break;

                case VEDisplayIconType.EOleObject:

                    break;

                case VEDisplayIconType.EOleStorage:

                    break;

                case VEDisplayIconType.EOleStream:

                    break;

                case VEDisplayIconType.ControlGraphicOval:

                    image = Images.Img.Oval;
                    break;

                // In the PowerBuilder block only some cases assign an image. For example,
                // PBAttributeInherited, PBAttributeHidden and PBAttributeOverridden return null
                // even though PBAttribute returns the PBAttribute image.
                case VEDisplayIconType.PBAncestorObject:
                    break;

                case VEDisplayIconType.PBAttribute:
                    image = Images.Img.PBAttribute;
                    break;

                case VEDisplayIconType.PBAttributeInherited:
                    break;

                case VEDisplayIconType.PBAttributeHidden:
                    break;

                case VEDisplayIconType.PBAttributeOverridden:
                    break;

                case VEDisplayIconType.PBClass:
                    break;

                case VEDisplayIconType.PBConstant:
                    image = Images.Img.PBConstant;
                    break;

                case VEDisplayIconType.PBConstantInherited:
                    break;

                case VEDisplayIconType.PBContent:
                    image = Images.Img.PBContent;
                    break;

                case VEDisplayIconType.PBControl:
                    break;

                case VEDisplayIconType.PBCustomClass:
                    break;

                // In this run of PBDataWindow cases, only attribute, button, column UI, crosstab
                // and data source get images; the other PBDataWindow members only break and yield
                // null.
                case VEDisplayIconType.PBDataWindowAttribute:
                    image = Images.Img.PBDWAttribute;
                    break;

                case VEDisplayIconType.PBDataWindowBitmap:
                    break;

                case VEDisplayIconType.PBDataWindowButton:
                    image = Images.Img.PBDWButton;
                    break;

                case VEDisplayIconType.PBDataWindowColumn:
                    break;

                case VEDisplayIconType.PBDataWindowColumnUI:
                    image = Images.Img.PBDWColumnUI;
                    break;

                case VEDisplayIconType.PBDataWindowCompute:
                    break;

                case VEDisplayIconType.PBDataWindowCrosstab:
                    image = Images.Img.PBDWCrosstab;
                    break;

                case VEDisplayIconType.PBDataWindowData:
                    break;

                case VEDisplayIconType.PBDataWindowDataSource:
                    image = Images.Img.PBDWDataSource;
                    break;

                case VEDisplayIconType.PBDataWindow:
                    break;

                case VEDisplayIconType.PBDataWindowDetailband:
                    break;

                case VEDisplayIconType.PBDataWindowDetailbandObject:
                    break;

                case VEDisplayIconType.PBDataWindowDetailbandDataWindow:
                    break;

                case VEDisplayIconType.PBDataWindowDisplayOnly:
                    break;

                case VEDisplayIconType.PBDataWindowEllipse:
                    break;

                case VEDisplayIconType.PBDataWindowExternalObject:
                    break;

                case VEDisplayIconType.PBDataWindowFooter:
                    break;

                case VEDisplayIconType.PBDataWindowGraph:
                    break;

                case VEDisplayIconType.PBDataWindowGroup:
                    break;

                case VEDisplayIconType.PBDataWindowGroupbox:
                    break;

                case VEDisplayIconType.PBDataWindowHeader:
                    break;

                case VEDisplayIconType.PBDataWindowLine:
                    break;

                case VEDisplayIconType.PBDataWindowObject:
                    break;

                case VEDisplayIconType.PBDataWindowOle:
                    break;

                case VEDisplayIconType.PBDataWindowOval:
                    break;

                case VEDisplayIconType.PBDataWindowRectangle:
                    break;

                case VEDisplayIconType.PBDataWindowRoundrectangle:
                    break;

                case VEDisplayIconType.PBDataWindowSummaryBand:
                    break;

                case VEDisplayIconType.PBDataWindowTable:
                    break;

                case VEDisplayIconType.PBDataWindowText:
                    break;

                case VEDisplayIconType.PBDataWindowTextLine:
                    break;

                case VEDisplayIconType.PBDataWindowTree:
                    break;

                case VEDisplayIconType.PBDynamicVariables:
                    break;

                case VEDisplayIconType.PBDynamicVariablesAttribute:
                    break;

                case VEDisplayIconType.PBDynamicVariablesControl:
                    break;

                case VEDisplayIconType.PBDynamicVariablesEvent:
                    break;

                case VEDisplayIconType.PBDynamicVariablesFunction:
                    break;

                case VEDisplayIconType.PBEnumerationType:
                    break;

                case VEDisplayIconType.PBEvent:
                    image = Images.Img.PBEvent;
                    break;

                case VEDisplayIconType.PBFunction:
                    image = Images.Img.PBFunction;
                    break;

                // Two stacked labels share an empty body, so both external function kinds return
                // null.
                case VEDisplayIconType.PBFunctionExternalGlobal:
                case VEDisplayIconType.PBFunctionExternalLocal:
                    break;

                case VEDisplayIconType.PBFunctionGlobal:
                    break;

                case VEDisplayIconType.PBFunctionInheritedAndOverriddenGlobal:
                    break;

                case VEDisplayIconType.PBGlobalFunctionGeneric:
                    break;

                case VEDisplayIconType.PBGlobalFunctionInherited:
                    break;

                case VEDisplayIconType.PBGlobalVariablesCommon:
                    break;

                case VEDisplayIconType.PBGlobalVariablesLocal:
                    break;

                case VEDisplayIconType.PBGlobalVariablesObject:
                    break;

                case VEDisplayIconType.PBGlobalVariablesPrivate:
                    break;

                case VEDisplayIconType.PBGlobalVariablesProtected:
                    break;

                case VEDisplayIconType.PBGlobalVariablesPublic:
                    break;

                // VETGlobalVariablesGeneric borrows the PBAttribute image, as does
                // PowerBuilderVariableClassObject further down.
                case VEDisplayIconType.VETGlobalVariablesGeneric:

                    image = Images.Img.PBAttribute;
                    break;

                case VEDisplayIconType.PBLibraryHasBeenMoved:
                    break;

                case VEDisplayIconType.PBLocalExternalFunction:
                    break;

                case VEDisplayIconType.PBLocalFunction:
                    break;

                case VEDisplayIconType.PBLocalVar:
                    break;

                case VEDisplayIconType.PBMissingObjectInLibrary:
                    break;

                case VEDisplayIconType.PBVisualExpertGenericMenuItem:

                    image = Images.Img.PBMenu;
                    break;

                case VEDisplayIconType.PBMenuItem:
                    break;

                case VEDisplayIconType.PBMenuOnCanvasItem:
                    break;

                case VEDisplayIconType.PBMenuShortCut:
                    break;

                case VEDisplayIconType.PBModifiedNotGenerated:
                    break;

                case VEDisplayIconType.PBNewUnGeneratedObject:
                    break;

                case VEDisplayIconType.PBNewUnGeneratedObjectNoGenerateAllOption:
                    break;

                case VEDisplayIconType.PBNoGeneratedObject:
                    break;

                case VEDisplayIconType.PBNotAvailableUnGeneratedObject:
                    break;

                case VEDisplayIconType.PBNotAvailableUnGeneratedObjectNoGenerateAllOption:
                    break;

                case VEDisplayIconType.PBNotAvailableUnUsableObject:
                    break;

                case VEDisplayIconType.PBNotAvailableUnUsableObjectNoGenerateAllOption:
                    break;

                case VEDisplayIconType.PBParameter:

                    image = Images.Img.PBParameter;
                    break;

                // PBLibrary and PBPbl both resolve to the PBPbl image.
                case VEDisplayIconType.PBLibrary:
                    image = Images.Img.PBPbl;
                    break;

                case VEDisplayIconType.PBNotAvailableUsableObject:
                    break;

                case VEDisplayIconType.PBNotAvailableUsableObjectNoGenerateAllOption:
                    break;

                case VEDisplayIconType.PBOCX_OLECustomControl:
                    break;

                case VEDisplayIconType.PBOLE:
                    break;

                case VEDisplayIconType.PBPackage:
                    break;

                case VEDisplayIconType.PBProject:
                    image = Images.Img.PBProject;
                    break;

                case VEDisplayIconType.PBQuery:
                    break;

                case VEDisplayIconType.PBUnavailableLibrary:
                    break;

                case VEDisplayIconType.PBUnGenerated:
                    break;

                case VEDisplayIconType.PBWorkSpaceMissing:
                    break;

                case VEDisplayIconType.PowerBuilderObjectInBuilding:
                    break;

                case VEDisplayIconType.PBApplicationObject:

                    image = Images.Img.PBApplicationObject;
                    break;

                case VEDisplayIconType.PBCustomVisual:

                    image = Images.Img.PBDataWindow;
                    break;

                case VEDisplayIconType.PBMenu:
                case VEDisplayIconType.PBMenuEsqle:

                    image = Images.Img.PBMenu;
                    break;

                case VEDisplayIconType.PBPbl:

                    image = Images.Img.PBPbl;
                    break;

                case VEDisplayIconType.PBStructure:

                    image = Images.Img.PBStructure;
                    break;

                case VEDisplayIconType.PBUserObject:

                    image = Images.Img.PBUserObject;
                    break;

                case VEDisplayIconType.PBVisualUserObject:
                    break;

                case VEDisplayIconType.PBWindow:

                    image = Images.Img.PBWindow;
                    break;

                case VEDisplayIconType.PowerBuilderArchive:
                    break;

                case VEDisplayIconType.PowerBuilderDataWindow:
                    break;

                case VEDisplayIconType.PowerBuildeEnumeration:
                    break;

                case VEDisplayIconType.PowerBuilderExternalObject:
                    break;

                case VEDisplayIconType.PowerBuilderFunctionExternal:
                    break;

                case VEDisplayIconType.PowerBuilderMenuItem:

                    break;

                // The _Undefined variants of structure, user object and window reuse the images of
                // their defined counterparts, so the output shows them the same way.
                case VEDisplayIconType.PBStructure_Undefined:

                    image = Images.Img.PBStructure;
                    break;

                case VEDisplayIconType.PowerBuilderStructure:
                    break;

                case VEDisplayIconType.PowerBuilderSQLStatement:
                    break;

                case VEDisplayIconType.PowerBuilderSystemType:

                    image = Images.Img.PBSystemType;
                    break;

                case VEDisplayIconType.PowerBuilderVariable:
                    break;

                case VEDisplayIconType.PowerBuilderVariableClassLocal:
                    break;

                case VEDisplayIconType.PBUserObject_Undefined:

                    image = Images.Img.PBUserObject;
                    break;

                case VEDisplayIconType.PowerBuilderVariableClassObject:
                    image = Images.Img.PBAttribute;
                    break;

                case VEDisplayIconType.PowerBuilderVariableClassPrivate:
                    break;

                case VEDisplayIconType.PowerBuilderVariableClassPublic:
                    break;

                case VEDisplayIconType.PowerBuilderVariableClassShared:
                    break;

                case VEDisplayIconType.PBWindow_Undefined:

                    image = Images.Img.PBWindow;
                    break;

                case VEDisplayIconType.PowerBuilderWindowInstance:

                    break;

                case VEDisplayIconType.SharedObject:

                    break;

                case VEDisplayIconType.PictureIcon:

                    image = Images.Img.Picture;
                    break;

                case VEDisplayIconType.PictureButtonIcon:

                    image = Images.Img.PictureButton;
                    break;

                case VEDisplayIconType.PictureHyperlink:

                    image = Images.Img.PictureHyperlink;
                    break;

                case VEDisplayIconType.PictureListboxIcon:

                    image = Images.Img.PictureListbox;
                    break;

                // PL cases mostly map to a PL image of the same name. The exceptions: the DML
                // statement kinds use PL_SQL-prefixed images, PL_File uses PL_file, PL_SQLProgram
                // uses Schema, and PL_Unique_Key uses the primary key image.
                case VEDisplayIconType.PL_Alias:

                    image = Images.Img.PL_Alias;
                    break;

                // PL_Audit is the only PL case in the switch that returns null.
                case VEDisplayIconType.PL_Audit:

                    break;

                case VEDisplayIconType.PL_Block:

                    image = Images.Img.PL_Block;
                    break;

                case VEDisplayIconType.PL_Check:

                    image = Images.Img.PL_Check;
                    break;

                case VEDisplayIconType.PL_Column:

                    image = Images.Img.PL_Column;
                    break;

                case VEDisplayIconType.PL_Comment:

                    image = Images.Img.PL_Comment;
                    break;

                case VEDisplayIconType.PL_Commit:

                    image = Images.Img.PL_Commit;
                    break;

                case VEDisplayIconType.PL_Constant:

                    image = Images.Img.PL_Constant;
                    break;

                case VEDisplayIconType.PL_Constraint:

                    image = Images.Img.PL_Constraint;
                    break;

                case VEDisplayIconType.PL_Constructor:

                    image = Images.Img.PL_Constructor;
                    break;

                case VEDisplayIconType.PL_ConstructorBody:

                    image = Images.Img.PL_ConstructorBody;
                    break;

                case VEDisplayIconType.PL_Cursor:

                    image = Images.Img.PL_Cursor;
                    break;

                // Database and CATALOG_DATABASE share the Database image.
                case VEDisplayIconType.Database:

                    image = Images.Img.Database;
                    break;

                case VEDisplayIconType.CATALOG_DATABASE:

                    image = Images.Img.Database;
                    break;

                case VEDisplayIconType.PL_DatabaseLink:

                    image = Images.Img.PL_DatabaseLink;
                    break;

                // The DML statement kinds (delete here, and insert, select and update below) map
                // to PL_SQL-prefixed images rather than PL images named after the case.
                case VEDisplayIconType.PL_Delete:

                    image = Images.Img.PL_SQL_Delete;
                    break;

                case VEDisplayIconType.PL_Exception_Variable:

                    image = Images.Img.PL_Exception_Variable;
                    break;

                case VEDisplayIconType.PL_File:

                    image = Images.Img.PL_file;
                    break;

                case VEDisplayIconType.PL_Function:

                    image = Images.Img.PL_Function;
                    break;

                case VEDisplayIconType.PL_FunctionBody:

                    image = Images.Img.PL_FunctionBody;
                    break;

                case VEDisplayIconType.PL_Grant:

                    image = Images.Img.PL_Grant;
                    break;

                case VEDisplayIconType.PL_Index:

                    image = Images.Img.PL_Index;
                    break;

                case VEDisplayIconType.PL_Insert:

                    image = Images.Img.PL_SQL_Insert;
                    break;

                case VEDisplayIconType.PL_LockTable:

                    image = Images.Img.PL_LockTable;
                    break;

                case VEDisplayIconType.PL_Merge:

                    image = Images.Img.PL_Merge;
                    break;

                case VEDisplayIconType.PL_Package:

                    image = Images.Img.PL_Package;
                    break;

                case VEDisplayIconType.PL_PackageBody:

                    image = Images.Img.PL_PackageBody;
                    break;

                case VEDisplayIconType.PL_Parameter:

                    image = Images.Img.PL_Parameter;
                    break;

                case VEDisplayIconType.PL_Pragma_Variable:

                    image = Images.Img.PL_Pragma_Variable;
                    break;

                case VEDisplayIconType.PL_Procedure:

                    image = Images.Img.PL_Procedure;
                    break;

                case VEDisplayIconType.PL_ProcedureBody:

                    image = Images.Img.PL_ProcedureBody;
                    break;

                case VEDisplayIconType.PL_PseudoRecord:

                    image = Images.Img.PL_PseudoRecord;
                    break;

                case VEDisplayIconType.PL_RecordType:

                    image = Images.Img.PL_RecordType;
                    break;

                case VEDisplayIconType.PL_Record_Rowtype_Variable:

                    image = Images.Img.PL_Record_Rowtype_Variable;
                    break;

                case VEDisplayIconType.PL_Record_Variable:

                    image = Images.Img.PL_Record_Variable;
                    break;

                case VEDisplayIconType.PL_Role:

                    image = Images.Img.PL_Role;
                    break;

                case VEDisplayIconType.PL_RollBack:

                    image = Images.Img.PL_RollBack;
                    break;

                case VEDisplayIconType.PL_SQL:

                    image = Images.Img.PL_SQL;
                    break;

                // PL_SQLProgram uses the Schema image, the same one CONTROL_NodeSchema returns.
                case VEDisplayIconType.PL_SQLProgram:

                    image = Images.Img.Schema;
                    break;

                case VEDisplayIconType.PL_Select:

                    image = Images.Img.PL_SQL_Select;
                    break;

                case VEDisplayIconType.PL_Sequence:

                    image = Images.Img.PL_Sequence;
                    break;

                // Both connection kinds resolve to the PL_Server image.
                case VEDisplayIconType.DATABASE_CONNECTION:

                    image = Images.Img.PL_Server;
                    break;

                case VEDisplayIconType.SqlServer_DataBaseConnection:

                    image = Images.Img.PL_Server;
                    break;

                case VEDisplayIconType.PL_Set_Constraint:

                    image = Images.Img.PL_Set_Constraint;
                    break;

                case VEDisplayIconType.PL_Set_Role:

                    image = Images.Img.PL_Set_Role;
                    break;

                case VEDisplayIconType.PL_Set_Transaction:

                    image = Images.Img.PL_Set_Transaction;
                    break;

                case VEDisplayIconType.PL_Subtype:

                    image = Images.Img.PL_Subtype;
                    break;

                case VEDisplayIconType.PL_Synonym:

                    image = Images.Img.PL_Synonym;
                    break;

                case VEDisplayIconType.PL_Table:

                    image = Images.Img.PL_Table;
                    break;

                case VEDisplayIconType.PL_Table_Variable:
                    image = Images.Img.PL_Table_Variable;
                    break;

                case VEDisplayIconType.PL_Tablespace:

                    image = Images.Img.PL_Tablespace;
                    break;

                case VEDisplayIconType.PL_Trigger:

                    image = Images.Img.PL_Trigger;
                    break;

                case VEDisplayIconType.PL_Truncate_Table:

                    image = Images.Img.PL_Truncate_Table;
                    break;

                case VEDisplayIconType.PL_Type:

                    image = Images.Img.PL_Type;
                    break;

                case VEDisplayIconType.PL_TypeBody:

                    image = Images.Img.PL_TypeBody;
                    break;

                case VEDisplayIconType.PL_Update:

                    image = Images.Img.PL_SQL_Update;
                    break;

                // Stacked labels: a connected catalog user gets the same image as PL_User.
                case VEDisplayIconType.PL_User:
                case VEDisplayIconType.CATALOG_CONNECTED_USER:
                    image = Images.Img.PL_User;
                    break;

                case VEDisplayIconType.PL_VirtualProcedure:

                    image = Images.Img.PL_VirtualProcedure;
                    break;

                case VEDisplayIconType.PL_Variable:

                    image = Images.Img.PL_Variable;
                    break;

                case VEDisplayIconType.PL_View:

                    image = Images.Img.PL_View;
                    break;

                // CONTROL_Node cases map tree nodes to PL images. Table, view, trigger and
                // sequence nodes use the plain images, while the package body, procedure, type and
                // function nodes use the Body variants.
                case VEDisplayIconType.CONTROL_NodeTable:

                    image = Images.Img.PL_Table;
                    break;

                case VEDisplayIconType.CONTROL_NodeView:

                    image = Images.Img.PL_View;
                    break;

                case VEDisplayIconType.CONTROL_NodeSchema:

                    image = Images.Img.Schema;
                    break;

                case VEDisplayIconType.CONTROL_NodeTrigger:

                    image = Images.Img.PL_Trigger;
                    break;

                case VEDisplayIconType.CONTROL_NodePackageBody:

                    image = Images.Img.PL_PackageBody;
                    break;

                case VEDisplayIconType.CONTROL_NodeProcedure:

                    image = Images.Img.PL_ProcedureBody;
                    break;

                case VEDisplayIconType.CONTROL_NodeType:

                    image = Images.Img.PL_TypeBody;
                    break;

                case VEDisplayIconType.CONTROL_NodeFunction:

                    image = Images.Img.PL_FunctionBody;
                    break;

                case VEDisplayIconType.CONTROL_NodeSequence:

                    image = Images.Img.PL_Sequence;
                    break;

                // The Root cases here return null. RootPackage, RootStoredProcedure and
                // RootTrigger further down are the only Root-prefixed cases given a dedicated
                // image.
                case VEDisplayIconType.RootAll:
                    break;

                case VEDisplayIconType.RootIndex:
                    break;

                case VEDisplayIconType.RootView:
                    break;

                case VEDisplayIconType.RootCursor:
                    break;

                case VEDisplayIconType.RootSequence:
                    break;

                case VEDisplayIconType.RootTable:
                    break;

                case VEDisplayIconType.RootSynonym:
                    break;

                case VEDisplayIconType.RootType:
                    break;

                case VEDisplayIconType.ControlGraphicRadioButton:

                    image = Images.Img.RadioButton;
                    break;

                case VEDisplayIconType.ControlGraphicRectangle:

                    image = Images.Img.Rectangle;
                    break;

                case VEDisplayIconType.ControlGraphicRichTextEdit:

                    image = Images.Img.RichTextEdit;
                    break;

                case VEDisplayIconType.RootApplication:
                    break;

                case VEDisplayIconType.ETRoot:
                    break;

                case VEDisplayIconType.RootFunction:
                    break;

                case VEDisplayIconType.RootPackage:

                    image = Images.Img.RootPackage;
                    break;

                case VEDisplayIconType.RootStoredProcedure:

                    image = Images.Img.RootStoredProcedure;
                    break;

                case VEDisplayIconType.RootStructure:
                    break;

                case VEDisplayIconType.RootTrigger:

                    image = Images.Img.RootTrigger;
                    break;

                case VEDisplayIconType.EServers:
                    break;

                case VEDisplayIconType.ControlGraphicRoundRectangle:
                    break;

                case VEDisplayIconType.ESession:
                    break;

                case VEDisplayIconType.ESharedObject:
                    break;

                case VEDisplayIconType.ControlGraphicSingleLineEdit:

                    image = Images.Img.SingleLineEdit;
                    break;

                case VEDisplayIconType.RootSqlStatement:
                    break;

                case VEDisplayIconType.ESqlStatement:
                    break;

                // The two SQL Server root node levels each have their own image.
                case VEDisplayIconType.SqlServerRootNode:

                    image = Images.Img.SqlServerRootNode;
                    break;

                case VEDisplayIconType.SqlServerSuperRootNode:

                    image = Images.Img.SqlServerSuperRootNode;
                    break;

                case VEDisplayIconType.ControlGraphicStaticHyperlink:

                    image = Images.Img.StaticHyperlink;
                    break;

                case VEDisplayIconType.ControlGraphicStaticText:

                    image = Images.Img.StaticText;
                    break;

                case VEDisplayIconType.ESubroutine:
                    break;

                case VEDisplayIconType.EStructure:

                    image = Images.Img.PBStructure;
                    break;

                // The VETGlobal cases from here on and the VET_ cases return null.
                // VETGlobalVariablesGeneric, above, is the VETGlobal case that has an image.
                case VEDisplayIconType.VETGlobalFunctionsOrVariables:
                    break;

                case VEDisplayIconType.VETGlobalFunctionsOrVariablesGeneric:
                    break;

                case VEDisplayIconType.VETGlobalFunctionsOrVariablesInherited:
                    break;

                case VEDisplayIconType.VETGlobalVariablesInherited:
                    break;

                case VEDisplayIconType.VET_SCRIPT:
                    break;

                case VEDisplayIconType.VET_TEXT:
                    break;

                case VEDisplayIconType.VET_VARIABLE:
                    break;

                case VEDisplayIconType.VET_VARIABLE_0:
                    break;

                case VEDisplayIconType.VET_VARIABLE_1:
                    break;

                case VEDisplayIconType.VET_VARIABLE_2:
                    break;

                case VEDisplayIconType.VET_VARIABLE_3:
                    break;

                case VEDisplayIconType.VET_ATTR:
                    break;

                case VEDisplayIconType.ControlGraphicTab:

                    image = Images.Img.Tab;
                    break;

                // Three string result kinds share an empty body and return null, as do
                // VETStringResult and VEStringResult further down.
                case VEDisplayIconType.ETString:
                case VEDisplayIconType.PBString:
                case VEDisplayIconType.StringResult:
                    break;

                case VEDisplayIconType.ControlGraphicTreeView:
                    break;

                case VEDisplayIconType.RootUser:
                    break;

                case VEDisplayIconType.VETStringResult:
                    break;

                // ControlGraphicUserObject uses the PBUserObject image, while PBUserObjectControl
                // below has its own UserObjectControl image.
                case VEDisplayIconType.ControlGraphicUserObject:

                    image = Images.Img.PBUserObject;
                    break;

                case VEDisplayIconType.PBUserObjectControl:
                    image = Images.Img.UserObjectControl;
                    break;

                case VEDisplayIconType.UserDefined:
                    break;

                case VEDisplayIconType.VEStringResult:
                    break;

                case VEDisplayIconType.Virtual:

                    image = Images.Img.Virtual;
                    break;

                case VEDisplayIconType.ControlGraphicVProgressbar:

                    image = Images.Img.Vprogressbar;
                    break;

                case VEDisplayIconType.ControlGraphicVScrollbar:

                    image = Images.Img.Vscrollbar;
                    break;

                case VEDisplayIconType.ControlGraphicVTrackbar:

                    image = Images.Img.Vtrackbar;
                    break;

                // EWindow shares the PBWindow image with the PBWindow and PBWindow_Undefined
                // cases.
                case VEDisplayIconType.EWindow:

                    image = Images.Img.PBWindow;
                    break;

                case VEDisplayIconType.PL_Foreign_Key:

                    image = Images.Img.PL_Foreign_Key;
                    break;

                case VEDisplayIconType.PL_Primary_Key:

                    image = Images.Img.PL_Primary_Key;
                    break;

                // Unique keys are drawn with the PL_Primary_Key image, the same one the
                // PL_Primary_Key case returns.
                case VEDisplayIconType.PL_Unique_Key:

                    image = Images.Img.PL_Primary_Key;
                    break;

                // The four stored procedure operations each get a separate image.
                case VEDisplayIconType.PBStoredProcedureDelete:

                    image = Images.Img.PBStoredProcedureDelete;
                    break;

                case VEDisplayIconType.PBStoredProcedureUpdate:

                    image = Images.Img.PBStoredProcedureUpdate;
                    break;

                case VEDisplayIconType.PBStoredProcedureInsert:

                    image = Images.Img.PBStoredProcedureInsert;
                    break;

                case VEDisplayIconType.PBStoredProcedureRetrieve:

                    image = Images.Img.PBStoredProcedureRetrieve;
                    break;

                // The PB_SQL and SQL families map one to one onto images of the same name. They
                // are distinct from the PL_SQL images the PL DML cases use.
                case VEDisplayIconType.PB_SQL_Insert:

                    image = Images.Img.PB_SQL_Insert;
                    break;

                case VEDisplayIconType.PB_SQL_Delete:

                    image = Images.Img.PB_SQL_Delete;
                    break;

                case VEDisplayIconType.PB_SQL_Update:

                    image = Images.Img.PB_SQL_Update;
                    break;

                case VEDisplayIconType.PB_SQL_Select:

                    image = Images.Img.PB_SQL_Select;
                    break;

                case VEDisplayIconType.PB_SQL:

                    image = Images.Img.PB_SQL;
                    break;

                case VEDisplayIconType.SQL_Insert:

                    image = Images.Img.SQL_Insert;
                    break;

                case VEDisplayIconType.SQL_Delete:

                    image = Images.Img.SQL_Delete;
                    break;

                case VEDisplayIconType.SQL_Update:

                    image = Images.Img.SQL_Update;
                    break;

                case VEDisplayIconType.SQL_Select:

                    image = Images.Img.SQL_Select;
                    break;

                case VEDisplayIconType.SQL_SQL:
                    image = Images.Img.SQL_SQL;
                    break;

                // Any icon type without a case label lands here and gets close_16x16, unlike
                // listed cases that only break and give null. For non-Text formats this image is
                // then cached too, so later calls return it from the cache.
                default:
                    image = Images.Img.close_16x16;
                    break;
            }

            // This mirrors the check before the cache read, so Text calls never write to the
            // cache.
            if (format != VEDocumentationFormat.Text)
            {
                // Add throws on an existing key. Within one call the key is absent, because the
                // lookup above just missed. Any throw is caught by GetImageForThisControl, which
                // then returns close_16x16 and leaves the cache without this key.
                imgs.Add(vEDisplayIconType, image);
            }
            // This returns the switch result, which can be null. Callers of GetImageForThisControl
            // must handle null, even though the wrapper replaces exceptions with an image.
            return image;
        }
        #endregion

        #endregion
    }
}
