/*
 * Manages event log ids. These combine a fixed set of predefined ids from the
 * VGPredefinedMessageId enum, with descriptions from resources, and custom ids and changed
 * descriptions kept in the repository as one delimited string. MakeCustomActionEventLog dispatches
 * each request by its action type. Every change follows the same path: check edit rights, load the
 * merged list with GetAllEventIds, edit it in memory, encode it with CreateCustomEventString, save
 * it through the connection, then replace the cached repository. Only entries that differ from the
 * predefined defaults are written, so resetting a predefined id removes it from the stored string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.controller;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using System.Resources;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal class VGCraftEventLogHelper
    {
        private VGCraftController _controller;
        internal VGCraftEventLogHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// The tracer is created before dispatch and disposed when the chosen handler returns or
        /// throws.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            string format = "<VGCraftController>MakeCustomActionEventLog -> {0}";
            VGCraftCustomEventLog action = customAction.ActionType;
            using (new VGTimeTracer(string.Format(format, action.ToString() )))
            {
                VGCraftCustomEventLog eventType = customAction.ActionType;
                switch (eventType)
                {
                    //Add a custom eventId
                    case VGCraftCustomEventLog.AddCustomVGEventId:
                        return AddCustomVGEventId(customAction);
                    
                    //delete a custom EventId
                    case VGCraftCustomEventLog.DeleteCustomVGEventId:
                        return DeleteCustomVGEventId(customAction);

                    //Update a description
                    case VGCraftCustomEventLog.UpdateVGEventId:
                        return UpdateVGEventId(customAction);

                    //Get the default description for he predefinedEventId
                    case VGCraftCustomEventLog.ResetVGEventId:
                        return ResetVGEventId(customAction);

                    // Read-only case that returns the merged list without touching the repository.
                    case VGCraftCustomEventLog.GetAllEventIds:
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventIds(GetAllEventIds()));
                        return customAction;

                    default:
                        throw new VGInvalidOperationException("This action is Not supported yet");
                }

            }
        }

        /// <summary>
        /// Unlike the add case, this does not trim the new description. If the description equals
        /// the predefined default, CreateCustomEventString leaves the id out of the stored string.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomEventLog> UpdateVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");
            _controller.Administration.CheckEditEventLogCategory();
            VGArgumentValidation.CheckForEmptyString(eventId.Description, "eventId.Description");

            
            List<VGEventId> allEventIds = GetAllEventIds();
            // The match is by numeric id only. The incoming object supplies just the id and the
            // description, and the list entry is what gets saved.
            VGEventId vgEventId = allEventIds.Find(eventTmp => eventTmp.EventId == eventId.EventId);
            if (vgEventId == null)
            {
                throw new InvalidOperationException("Not found the current VGEventID");
            }
            vgEventId.Description = eventId.Description;

            // Fresh repository information is fetched, so only CustomEventDescriptions changes.
            // The object returned by UpdateRepository replaces the cache, so later reads see the
            // saved value.
            VGIRepositoryInformation repositoryInformation = Controller.Connection.GetRepositoryInformation();
            repositoryInformation.CustomEventDescriptions = CreateCustomEventString(allEventIds);
            VGIRepositoryInformation newRepositoryInformation = Controller.Connection.UpdateRepository(repositoryInformation);
            Controller.Cache.Repository = newRepositoryInformation;
            return customAction;
        }

        /// <summary>
        /// Restores a predefined id's resource description. The incoming eventId object is changed
        /// as well, so the caller sees the default afterwards.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomEventLog> ResetVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");
            if (!eventId.IsPredefined)
            {
                throw new InvalidOperationException("The eventId is not 'IsPredefined', you can not reset this eventID ");
            }
            _controller.Administration.CheckEditEventLogCategory();

            // Both lists come from the same enum, so once the id is found here, the Find on the
            // merged list below cannot come back empty.
            List<VGEventId> originalEventIds = GetAllOriginalPredefinedEventIds();
            VGEventId vgEventId = originalEventIds.Find(eventTmp => eventTmp.EventId == eventId.EventId);
            if (vgEventId == null)
            {
                throw new InvalidOperationException("<Internal error> No found in original list ");
            }
            eventId.Description = vgEventId.Description;
            List<VGEventId> allEventIds = GetAllEventIds();
            // Once this entry equals its resource text, CreateCustomEventString drops it, and the
            // override disappears from the repository.
            allEventIds.Find(eventTmp => eventTmp.EventId == eventId.EventId).Description = vgEventId.Description;

            VGIRepositoryInformation repositoryInformation = Controller.Connection.GetRepositoryInformation();
            repositoryInformation.CustomEventDescriptions = CreateCustomEventString(allEventIds);
            VGIRepositoryInformation newRepositoryInformation = Controller.Connection.UpdateRepository(repositoryInformation);
            Controller.Cache.Repository = newRepositoryInformation;
            return customAction;
        }

        private VGICraftCustomAction<VGCraftCustomEventLog> AddCustomVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            // Values outside 1-9999 are rejected here.
            int eventId = customAction.ParamsEntry.Get<Int32>(VGCraftFinderParamType.EvenId);
            string eventDesc = customAction.ParamsEntry.Get<String>(VGCraftFinderParamType.Description);
            // Trimming first means a description made only of spaces fails the empty check.
            eventDesc = eventDesc.Trim();
            VGArgumentValidation.CheckForEmptyString(eventDesc, "description");

            // The upper bound keeps the id within the five-digit prefix that
            // CreateCustomEventString writes and GetAllEventIds reads back; for example, 9999 is
            // stored as 09999.
            if (eventId < 1 || eventId > 9999)
            {
                throw new Exception("EventId need to respect the range 1-9999");
            }
            _controller.Administration.CheckEditEventLogCategory();

            List<VGEventId> allEventIds = this.GetAllEventIds();
            // The check covers predefined ids and stored custom ids alike, so the same id cannot
            // be added twice.
            bool existeEventId = allEventIds.Exists(eventTmp => eventTmp.EventId == eventId);
            if (existeEventId)
            {
                throw new InvalidOperationException("You are trying to add an existing VGEventID");
            }

            // New entries are marked as not predefined, so CreateCustomEventString always writes
            // them.
            VGEventId newVGEventId = new VGEventId(eventId, eventDesc, false);
            allEventIds.Add(newVGEventId);

            string customEventDescription = CreateCustomEventString(allEventIds);
            VGIRepositoryInformation repositoryInformation = Controller.Connection.GetRepositoryInformation();
            repositoryInformation.CustomEventDescriptions = customEventDescription;
            VGIRepositoryInformation newRepositoryInformation = Controller.Connection.UpdateRepository(repositoryInformation);
            Controller.Cache.Repository = newRepositoryInformation;
            // The created entry is handed back to the caller in ParamsReturn.
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventId(newVGEventId));
            return customAction;
        }

        /// <summary>
        /// Only custom ids can be deleted. Removing one from the list is enough, because the stored
        /// string is rebuilt from what remains.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomEventLog> DeleteCustomVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");
            _controller.Administration.CheckEditEventLogCategory();
            if (eventId.IsPredefined)
            {
                throw new InvalidOperationException("The eventId is 'IsPredefined', you can not update this eventID ");
            }
            VGArgumentValidation.CheckForEmptyString(eventId.Description, "eventId.Description");
            List<VGEventId> allEventIds = this.GetAllEventIds();
            VGEventId vgEventId = allEventIds.Find(eventTmp => eventTmp.EventId == eventId.EventId);
            if (vgEventId == null)
            {
                throw new InvalidOperationException("Not found the current VGEventID");
            }
            allEventIds.Remove(vgEventId);

            VGIRepositoryInformation repositoryInformation = Controller.Connection.GetRepositoryInformation();
            repositoryInformation.CustomEventDescriptions = CreateCustomEventString(allEventIds);
            VGIRepositoryInformation newRepositoryInformation = Controller.Connection.UpdateRepository(repositoryInformation);
            Controller.Cache.Repository = newRepositoryInformation;
            return customAction;
        }
        

        /// <summary>
        /// Builds one predefined entry per enum value with its resource text, then applies the
        /// repository string on top.
        /// </summary>
        internal List<VGEventId> GetAllEventIds()
        {
            String[] eventNames = Enum.GetNames(typeof(VGPredefinedMessageId));
            int[] eventValues = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));
            List<VGEventId> listEventIds = new List<VGEventId>();
            
            for (int i =0 ; i<eventValues.Length; i++ )
            {
                // The resource key is the enum name plus EventName, and a missing key falls back
                // to the plain name.
                String descriptionKey = eventNames[i] +"EventName";
                //new VGEventId with original desc
                String stringValue = SR.Keys.GetString(descriptionKey);
                if (stringValue == null)
                {
                    stringValue = eventNames[i];
                }
                listEventIds.Add(new VGEventId(eventValues[i], stringValue, true));
            }
            //parse the repository custom descriptions
            String customEventDescription = this.Controller.Connection.GetRepositoryInformation().CustomEventDescriptions;
            // Empty pieces are dropped by the split, so a trailing or doubled separator is
            // harmless.
            if (!string.IsNullOrEmpty(customEventDescription))
            {
                String[] eventTexts = customEventDescription.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                foreach (string text in eventTexts)
                {
                    // Each piece needs five digit characters and at least one description
                    // character, and a shorter piece or a non-numeric prefix is skipped silently.
                    // For example, 00042Disk full gives id 42 with the description Disk full.
                    int eventId;
                    //5 caracters for the id:00000
                    if ((text.Length >= 6) &&  Int32.TryParse(text.Substring(0, 5), out eventId))
                    {
                        //find if this vgEvent exist - us case: someone has change the predefined EventIds from the Engine
                        int index = listEventIds.FindIndex( e => e.EventId == eventId);
                        // A stored id that matches an existing entry overrides its description. If
                        // the same id appears twice, the later piece wins, because the first one
                        // is already in the list.
                        if (index >=0)
                        {
                            listEventIds[index].Description = text.Substring(5);
                        }
                        //If not exist, we add this custom event id
                        else
                        {
                            // Ids that are not in the enum become custom entries.
                            listEventIds.Add(new VGEventId(eventId, text.Substring(5), false));
                        }
                    }
                }

            }
            // The order comes from VGEventId's own comparison.
            listEventIds.Sort();
            return listEventIds;
        }

        /// <summary>
        /// Create a string formatted with Id and description for customize Events , it will only add the description if Description is not the same thant the predefined EventID 
        /// </summary>
        internal static String CreateCustomEventString(List<VGEventId> allCustomEvent)
        {
            // Defaults are built the same way as in GetAllEventIds, so the comparison below
            // matches what a reload would produce.
            String[] eventNames = Enum.GetNames(typeof(VGPredefinedMessageId));
            int[] eventValues = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));
            Dictionary<int, String> defaultValuesOfPredefinedEventId = new Dictionary<int, string>();
            for (int i = 0; i < eventValues.Length; i++)
            {
                String defaultName = SR.Keys.GetString(eventNames[i] + "EventName");
                defaultValuesOfPredefinedEventId.Add(eventValues[i], defaultName ?? eventNames[i]);
            }
            StringBuilder customEvents = new StringBuilder();
            // An entry is written when it is custom, is marked predefined but is absent from the
            // enum, or has a description that differs from the default. For example, custom id 42
            // described Disk full followed by predefined id 7 changed to New text gives 00042Disk
            // full|00007New text.
            foreach (VGEventId eventId in allCustomEvent.FindAll(eventId =>!eventId.IsPredefined || !defaultValuesOfPredefinedEventId.ContainsKey(eventId.EventId) || !eventId.Description.Equals(defaultValuesOfPredefinedEventId[eventId.EventId])))
            {
                // A '|' inside a description would split the entry on reload, so it is refused.
                // The repository stays unchanged, because every caller saves only after encoding
                // finishes.
                if (eventId.Description.IndexOf('|') >= 0)
                {
                    throw new InvalidOperationException("The description can not contain the character '|'");
                }
                // The id is padded to five digits using the invariant culture, matching the
                // fixed-width prefix the parser reads.
                customEvents.Append(eventId.EventId.ToString("00000", CultureInfo.InvariantCulture.NumberFormat));
                customEvents.Append(eventId.Description);
                customEvents.Append('|');
            }
            // Drops the trailing separator. An empty list, or one holding only default entries,
            // yields an empty string.
            if (customEvents.Length > 0)
            {
                customEvents.Remove(customEvents.Length - 1, 1);
            }
            return customEvents.ToString();
        }
        /// <summary>
        /// Get all VGEventId but the custom ones(in repository)
        /// </summary>
        private List<VGEventId> GetAllOriginalPredefinedEventIds()
        {
            // Built the same way as the first half of GetAllEventIds but without the repository
            // overlay, so it yields the resource defaults that a reset restores.
            String[] eventNames = Enum.GetNames(typeof(VGPredefinedMessageId));
            int[] eventValues = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));
            List<VGEventId> listEventIds = new List<VGEventId>();

            for (int i = 0; i < eventValues.Length; i++)
            {
                String stringValue = SR.Keys.GetString(eventNames[i] + "EventName");
                listEventIds.Add(new VGEventId(eventValues[i], stringValue ?? eventNames[i], true));
            }
            return listEventIds;
        }
    }
}
