/*
 * Manages, through the VGSecurityManager runtime PowerBuilder API, which database tables map to
 * the PowerBuilder DataWindow components of an application. Every change is a read-modify-save
 * cycle: the stored mappings object is loaded, changed in memory, then written back whole with
 * SaveDBItemsToComponentsMappings. Adding a table gives it one CRUD entry for each DataWindow in
 * the application's target structure. Deleting a table rebuilds a new mappings object without the
 * matching name. GetMapPBComponents turns the same data around, listing for each DataWindow every
 * table mapping with that DataWindow's permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;
using Talmerex.VisualGuard.WebConsole.Models.Application;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGPowerBuilderInstance
    {
        public VGPBPSDBItemsToComponentsMappings GetDBItemsToComponentsMapping(VGApplication application)
        {
            return VGSecurityManager.Runtime.PowerBuilder.GetDBItemsToComponentsMapping(application);
        }

        public void SaveDBItemsToComponentsMappings(VGPBPSDBItemsToComponentsMappings componentMappings)
        {
            VGSecurityManager.Runtime.PowerBuilder.SaveDBItemsToComponentsMappings(componentMappings);
        }

        /// <summary>
        /// Delete a table select into the screem
        /// </summary>
        public void DeleteTable(VGApplication application, string newTableName)
        {
            VGArgumentValidation.CheckForEmptyString(newTableName, "newTableName");
            // The name is trimmed and upper-cased, and stored names get the same treatment in the
            // comparisons below, so case and surrounding spaces are ignored when matching.
            newTableName = newTableName.Trim().ToUpper();

            // Rather than removing an entry from the loaded list, the code fills a new empty
            // container with the entries it keeps. For example, deleting "customers" from stored
            // names "ORDERS" and " Customers " saves a container holding only ORDERS.
            var mappings = new VGPBPSDBItemsToComponentsMappings(application);
            var loadedMappings = GetDBItemsToComponentsMapping(application);
            // When nothing has been saved yet there is nothing to delete, so this case is reported
            // as table-not-found.
            if (loadedMappings is null)
            {
                throw new InvalidOperationException("Table not found with name: " + newTableName);
            }
            var items = loadedMappings.ComponentMappings;
            var tableMapFind = items.Where(x => x.Name.Trim().ToUpper() == newTableName).FirstOrDefault();
            if (tableMapFind is null)
            {
                throw new InvalidOperationException("Table not found with name: " + newTableName);
            }
            // Each entry whose normalized name differs from the target is copied over. If several
            // stored entries normalize to the target name, all of them are dropped.
            foreach (var item in items)
            {
                if (!(item.Name.Trim().ToUpper() == newTableName))
                {
                    mappings.SetComponentMapping(item);
                }
            }
            VGSecurityManager.Runtime.PowerBuilder.SaveDBItemsToComponentsMappings(mappings);
        }

        /// <summary>
        /// Add a table select into the screem
        /// </summary>
        public void AddNewTable(VGApplication application, string newTableName)
        {
            // Unlike DeleteTable, the name is neither trimmed nor upper-cased, so it is stored
            // exactly as given.
            VGArgumentValidation.CheckForEmptyString(newTableName, "newTableName");

            // A missing mappings object is replaced by a new empty one, so the first table added
            // creates the stored mappings.
            var mappings = GetDBItemsToComponentsMapping(application);
            if (mappings is null)
            {
                mappings = new VGPBPSDBItemsToComponentsMappings(application);
            }

            // The duplicate check upper-cases both sides but does not trim them. "Orders"
            // therefore clashes with "ORDERS", while "Orders " does not.
            if (mappings.ComponentMappings.Any(x => x.Name.ToUpper() == newTableName.ToUpper()))
            {
                throw new InvalidOperationException("Duplicate table found with name: " + newTableName);
            }

            var mapping = new VGPBPSDBItemToComponentsMapping(newTableName);
            // If there is no target structure or it has no DataWindows, the new table is saved
            // with no CRUD items.
            var dataWindows = GetDataWindows(application);
            foreach (var window in dataWindows)
            {
                // Each CRUD item is built from the DataWindow's name alone.
                mapping.SetCRUDXItem(new VGPBPSDBItemToPBCRUD(window.Name));
            }

            mappings.SetComponentMapping(mapping);
            VGSecurityManager.Runtime.PowerBuilder.SaveDBItemsToComponentsMappings(mappings);
        }

        /// <summary>
        /// The result is never null: an empty list comes back when there is no target structure or
        /// when it holds no DataWindows.
        /// </summary>
        private List<VGPBComponentStructure> GetDataWindows(VGApplication application)
        {
            var targetStructure = VGSecurityManager.Runtime.PowerBuilder.GetPBTargetStructure(application);
            if (targetStructure is null)
            {
                return new();
            }

            var result = targetStructure.GetAllComponents(VGPBTypeReader.DATAWINDOW);
            if (result is null || result.Count == 0)
            {
                return new();
            }

            return result;
        }

        /// <summary>
        /// Public counterpart of GetDataWindows with the same logic, so it also returns an empty
        /// list instead of null.
        /// </summary>
        public List<VGPBComponentStructure> GetAllDataWindows(VGApplication application)
        {
            var targetStructure = VGSecurityManager.Runtime.PowerBuilder.GetPBTargetStructure(application);
            if (targetStructure is null)
            {
                return new();
            }

            var result = targetStructure.GetAllComponents(VGPBTypeReader.DATAWINDOW);
            if (result is null || result.Count == 0)
            {
                return new();
            }

            return result;
        }

        public List<MapPBComponentsModel> GetMapPBComponents(VGApplication application)
        {
            var result = new List<MapPBComponentsModel>();
            var targetStructure = VGSecurityManager.Runtime.PowerBuilder.GetPBTargetStructure(application);
            if (targetStructure is null)
            {
                return result;
            }

            var components = targetStructure.GetAllComponents(VGPBTypeReader.DATAWINDOW);
            if (components is null || components.Count == 0)
            {
                return result;
            }

            // This may be null when nothing has been saved yet. In that case each returned item
            // has an empty MappingTables list.
            var mapping = GetDBItemsToComponentsMapping(application);

            // Sorting before the loop puts the returned models in name order.
            components = components.OrderBy(x => x.Name).ToList();

            MapPBComponentsModel item = null;

            foreach (var component in components)
            {
                // DataWindows whose names differ only by case produce a single model, and the
                // first one after sorting wins.
                if (!result.Any(x => x.Name.Equals(component.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    item = new MapPBComponentsModel(component);
                    if (mapping != null)
                    {
                        MappingTables mt = null;
                        foreach (var tableMapping in mapping.ComponentMappings)
                        {
                            // A MappingTables entry is added for every table mapping, even one
                            // that has no CRUD entry for this DataWindow. For example, with tables
                            // ORDERS and CUSTOMERS, where only ORDERS lists this DataWindow, the
                            // item gets two entries and only the ORDERS entry has permissions
                            // copied in.
                            mt = new MappingTables(tableMapping);

                            // Component names are compared case-insensitively, and only the first
                            // matching CRUD entry is used.
                            var findMap = tableMapping.CRUDItems.Where(x => x.ComponentName.ToUpper() == component.Name.ToUpper()).FirstOrDefault();
                            if (findMap is not null)
                            {
                                mt.TablePermissions.CanCreate = findMap.CanCreate;
                                mt.TablePermissions.CanRead = findMap.CanRead;
                                mt.TablePermissions.CanUpdate = findMap.CanUpdate;
                                mt.TablePermissions.CanDelete = findMap.CanDelete;
                                mt.TablePermissions.CanExecute = findMap.CanExecute;
                            }

                            item.MappingTables.Add(mt);
                        }
                    }

                    result.Add(item);
                }
            }

            return result;
        }
    }
}
