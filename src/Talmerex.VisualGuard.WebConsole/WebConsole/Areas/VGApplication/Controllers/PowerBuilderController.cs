/*
 * Handles the VGApplication settings pages that map PowerBuilder data windows to named entries
 * with CRUDX permissions. MapPBComponents turns each entry's permission flags into the letters C,
 * R, U, D and X for the view. SavePBMappingData reads those letters back from posted rows, merges
 * them into the stored mappings and saves them. The add, delete and list actions manage the
 * entries themselves. Each action reaches storage only through VGWebConsoleManager.Runtime, and
 * any exception becomes an ErrorOccured response carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Application;

namespace WebConsole.Areas.VGApplication.Controllers
{
    [Area("VGApplication")]
    [VGAuthorize]
    public class PowerBuilderController : VGWebConsoleControllerBase
    {
        #region HttpPost methods

        /// <summary>
        /// For each distinct posted column it finds a mapping case-insensitively or creates one,
        /// gives it a CRUD item for every data window, and saves all mappings in one call. An empty
        /// list saves nothing but still reports success.
        /// </summary>
        [Route("VGApplication/Settings/{action}")]
        [HttpPost]
        public IActionResult SavePBMappingData([FromBody] List<MapPBComponentTable> data)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(data, "data");
                if (data.Count > 0)
                {
                    // Only the first row's ApplicationId is read, so every posted row is taken to
                    // belong to that application.
                    var applicationId = data[0].ApplicationId;
                    ApplicationModel app = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);
                    // Every data window of the application gets a CRUD item under each posted
                    // column, even when no posted row names that window.
                    var pbWindowstructureList = VGWebConsoleManager.Runtime.Powerbuilder.GetAllDataWindows(app.VGApplication);
                    var pbPsdbItemsMappings = new Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping.VGPBPSDBItemsToComponentsMappings(app.VGApplication);
                    VGPBPSDBItemToComponentsMapping component;
                    VGPBPSDBItemToPBCRUD crudItem;
                    
                    // Distinct compares names exactly, while the lookups below compare them after
                    // ToUpper.
                    foreach (var column in data.Select(x => x.ColumnName).Distinct())
                    {
                        component = pbPsdbItemsMappings.ComponentMappings
                                            .Where(x => x.Name.ToUpper() == column.ToUpper())
                                            .FirstOrDefault();

                        if (component == null)
                        {
                            component = new VGPBPSDBItemToComponentsMapping(column);
                        }

                        // foreach row do the filtering
                        foreach (VGPBComponentStructure dataWindow in pbWindowstructureList)
                        {
                            crudItem = component.CRUDItems
                                        .Where(x => x.ComponentName.ToUpper() == dataWindow.Name.ToUpper())
                                        .FirstOrDefault();

                            if (crudItem == null)
                            {
                                crudItem = new VGPBPSDBItemToPBCRUD(dataWindow.Name);
                            }

                            // A row matches on both column and data window name, ignoring case.
                            // With no match or blank permissions, AddCRUDItem is skipped and the
                            // item goes to SetCRUDXItem as found or as newly constructed.
                            var row = data.Where(x => x.ColumnName.ToUpper() == column.ToUpper() && x.RowName.ToUpper() == dataWindow.Name.ToUpper()).FirstOrDefault();
                            // Permissions are applied when the string is not empty, for example "C,R"
                            // or a single value such as "R".
                            if (row != null && !string.IsNullOrWhiteSpace(row.Permissions))
                            {
                                // " C,R " trims to "C,R" and splits into "C" and "R", giving {
                                // 'C', 'R' }. An entry longer than one character, such as " R"
                                // from "C, R", makes char.Parse throw, and the catch returns that
                                // error.
                                var values = row.Permissions.Trim().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                char[] keyArray = new char[values.Length];
                                for (int i = 0; i < values.Length; i++)
                                {
                                    if (values[i] != ",")
                                    {
                                        keyArray[i] = char.Parse(values[i]);
                                    }
                                }

                                crudItem.AddCRUDItem(keyArray);
                            }

                            component.SetCRUDXItem(crudItem);
                        }

                        // This stores the column's mapping only after all of its data window items
                        // have been set.
                        pbPsdbItemsMappings.SetComponentMapping(component);
                    }

                    // Saving happens once, after every column has been merged.
                    VGWebConsoleManager.Runtime.Powerbuilder.SaveDBItemsToComponentsMappings(pbPsdbItemsMappings);
                }

                return Successful("Mapping data updated successfully.");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [Route("VGApplication/Settings/{action}")]
        [HttpPost]
        public IActionResult DeletePBTable(Guid applicationId, string pbTableName)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(pbTableName, "pbTableName");
                // If the lookup returns null, reading VGApplication throws and the catch reports
                // it.
                var app = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId).VGApplication;
                VGWebConsoleManager.Runtime.Powerbuilder.DeleteTable(app, pbTableName);

                return Successful("Table deleted successfully.");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the names of all mapping entries in stored order, unsorted, for a delete picker.
        /// </summary>
        [Route("VGApplication/Settings/{action}")]
        [HttpPost]
        public ActionResult LoadPBTablesToDelete(Guid applicationId)
        {
            try
            {
                var app = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId).VGApplication;
                var pbPsdbItemsMappings = VGWebConsoleManager.Runtime.Powerbuilder.GetDBItemsToComponentsMapping(app);

                // A missing mapping object is an error here, while MapPBComponents treats it as an
                // empty list.
                if (pbPsdbItemsMappings == null)
                    throw new InvalidOperationException("Could not get GetDBItemsToComponentsMapping");

                List<string> tables = new List<string>();
                var II = pbPsdbItemsMappings.ComponentMappings;
                if (II.Count > 0)
                {
                    II.ToList().ForEach(x => { tables.Add(x.Name); });
                }

                return Successful(tables);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [Route("VGApplication/Settings/{action}")]
        [HttpPost]
        public IActionResult AddNewPBTable(Guid applicationId, string pbTableName)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(pbTableName, "pbTableName");
                var app = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId).VGApplication;
                VGWebConsoleManager.Runtime.Powerbuilder.AddNewTable(app, pbTableName);

                return Successful("New Table added successfully.");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Builds the mapping grid model: one MapPBTables per entry, sorted by name, each holding
        /// one ComponentMapping per CRUD item.
        /// </summary>
        [Route("VGApplication/Settings/{action}/{id?}")]
        public IActionResult MapPBComponents(Guid id)
        {
            try
            {
                ApplicationModel app = VGWebConsoleManager.Runtime.Application.GetApplicationById(id);
                // The null check comes before app.VGApplication is read below.
                if (app == null)
                    throw new InvalidOperationException($"Could not find application by id: {id}");

                var viewModel = new MapPBTablesModel();
                viewModel.ApplicationId = id;
                var pbPsdbItemsMappings = VGWebConsoleManager.Runtime.Powerbuilder.GetDBItemsToComponentsMapping(app.VGApplication);
                if (pbPsdbItemsMappings != null)
                {
                    foreach (var column in pbPsdbItemsMappings.ComponentMappings.OrderBy(x => x.Name).ToList())
                    {
                        var mapItem = new MapPBTables(column.Name);
                        foreach (var crudItem in column.CRUDItems)
                        {
                            var data = new ComponentMapping();
                            data.ComponentName = crudItem.ComponentName;
                            // Flags become letters in the fixed order C, R, U, D, X. With only
                            // CanRead and CanUpdate set, the list is ['R', 'U']. These are the
                            // same letters SavePBMappingData parses.
                            if (crudItem.CanCreate)
                                data.TablePermissions.Add('C');
                            if (crudItem.CanRead)
                                data.TablePermissions.Add('R');
                            if (crudItem.CanUpdate)
                                data.TablePermissions.Add('U');
                            if (crudItem.CanDelete)
                                data.TablePermissions.Add('D');
                            if (crudItem.CanExecute)
                                data.TablePermissions.Add('X');

                            mapItem.Permissions.Add(data);
                        }
                        viewModel.MappedTables.Add(mapItem);
                    }
                }
                // The full path is given because this view sits under Views/Settings/PowerBuilder
                // in the area.
                return View("~/Areas/VGApplication/Views/Settings/PowerBuilder/MapPBComponents.cshtml", viewModel);
            }
            catch (Exception ex)
            {
                // Errors in loading or building the model return ErrorOccured instead of the view.
                return ErrorOccured(ex.Message, ex);
            }
        }
    }
}
