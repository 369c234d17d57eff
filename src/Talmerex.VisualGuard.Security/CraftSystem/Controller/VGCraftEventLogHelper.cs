/*
 * Manages the repository's event ids: predefined ids from the VGPredefinedMessageId enum plus
 * custom ids, each with a description the user can change. Only differences from the defaults are
 * stored, in the repository's CustomEventDescriptions string, where each entry is a five-digit id
 * followed by its text and entries are joined by '|'. GetAllEventIds lays that string over the
 * defaults. The add, update, delete and reset handlers edit that list, rebuild the string with
 * CreateCustomEventString, write it through UpdateRepository and cache the repository that comes
 * back. MakeCustomActionEventLog sends each action type to its handler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Helpers;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// This class is dedicated to the Event Log problem. 
    /// </summary>
    internal class VGCraftEventLogHelper
    {
        #region AttributeAndGetters
        private VGCraftController _controller;

        #endregion

        #region Constructor

        internal VGCraftEventLogHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        #endregion

        #region ForControllerAccess
        private VGCraftController Controller
        {
            get { return _controller; }
        }
        #endregion

        #region Actions

        /// <summary>
        /// Dispatch the request to the correct method
        /// </summary>
        /// <param name="customAction"></param>
        /// <returns></returns>
        internal VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            string tracerName = string.Format("<VGCraftController>MakeCustomActionEventLog -> {0}", customAction.ActionType.ToString());
            using (new VGTimeTracer(tracerName))
            {
                switch (customAction.ActionType)
                {
                    case VGCraftCustomEventLog.AddCustomVGEventId:
                        {
                            return AddCustomVGEventId(customAction);
                        }
                    case VGCraftCustomEventLog.DeleteCustomVGEventId:
                        {
                            return DeleteCustomVGEventId(customAction);
                        }
                    case VGCraftCustomEventLog.UpdateVGEventId:
                        {
                            return UpdateVGEventId(customAction);
                        }
                    case VGCraftCustomEventLog.ResetVGEventId:
                        {
                            return ResetVGEventId(customAction);
                        }
                    case VGCraftCustomEventLog.GetAllEventIds:
                        {
                            // Unlike the edit handlers, listing makes no CheckEditEventLogCategory
                            // call; the merged list is returned in ParamsReturn.
                            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventIds(GetAllEventIds()));
                            return customAction;
                        }
                    case VGCraftCustomEventLog.OptimizeLogSchema:
                        return OptimizeLogSchema(customAction);
                    default:
                        throw new VGInvalidOperationException("This action is Not supported yet");
                }
            }
        }

        private VGICraftCustomAction<VGCraftCustomEventLog> OptimizeLogSchema(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            // The work is done by the connection; the cached repository is not replaced here.
            this.Controller.Connection.OptimizeLogSchema();
            return customAction;
        }

        /// <summary>
        /// Works for predefined and custom ids alike: the matching entry gets the new description
        /// and the whole list is rebuilt, so a predefined id set back to its default text drops out
        /// of the stored string.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomEventLog> UpdateVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");
            // Permission is checked after the null check but before the description is validated
            // or the repository is read.
            _controller.Administration.CheckEditEventLogCategory();
            VGArgumentValidation.CheckForEmptyString(eventId.Description, "eventId.Description");

            List<VGEventId> allEvent = GetAllEventIds();
            // The match is by EventId only; the caller's object is not stored, only its
            // Description is copied.
            VGEventId eventFound = allEvent.Find(eventTmp => eventTmp.EventId == eventId.EventId);

            if (eventFound == null)
                throw new InvalidOperationException("Not found the current VGEventID");

            eventFound.Description = eventId.Description;

            // The repository is read again just before writing, and only CustomEventDescriptions
            // is changed on it.
            VGIRepositoryInformation repositoryInfo = this.Controller.Connection.GetRepositoryInformation();

            repositoryInfo.CustomEventDescriptions = CreateCustomEventString(allEvent);

            VGIRepositoryInformation repositoryCreated = this.Controller.Connection.UpdateRepository(repositoryInfo);
            // Each edit handler ends this way, so the cache holds the repository as written.
            this.Controller.Cache.Repository = repositoryCreated;
            return customAction;
        }

        /// <summary>
        /// Reset the description of the given VGeventID
        /// </summary>
        /// <param name="customAction"></param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomEventLog> ResetVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");

            // Custom ids have no original text, so only predefined ones can be reset.
            if (!eventId.IsPredefined)
                throw new InvalidOperationException("The eventId is not 'IsPredefined', you can not reset this eventID ");

            _controller.Administration.CheckEditEventLogCategory();

            // The originals are the bare enum names. The stored string is rebuilt from all
            // events, with only this entry reset.
            List<VGEventId> allPredefinedEvents = GetAllOriginalPredefinedEventIds();
            VGEventId eventFound = allPredefinedEvents.Find(eventTmp => eventTmp.EventId == eventId.EventId);

            if (eventFound == null)
                throw new InvalidOperationException("<Internal error> No found in original list ");

            // The caller's object is updated too, though no return parameter is set for it.
            eventId.Description = eventFound.Description;

            List<VGEventId> allEvent = GetAllEventIds();
            allEvent.Find(eventTmp => eventTmp.EventId == eventId.EventId).Description = eventFound.Description;

            VGIRepositoryInformation repositoryInfo = this.Controller.Connection.GetRepositoryInformation();

            // The reset sets the enum name, which CreateCustomEventString treats as a default and
            // leaves out, so the override disappears; e.g. if predefined event 42 was stored as
            // "00042Disk full", that entry is dropped.
            repositoryInfo.CustomEventDescriptions = CreateCustomEventString(allEvent);

            VGIRepositoryInformation repositoryCreated = this.Controller.Connection.UpdateRepository(repositoryInfo);
            this.Controller.Cache.Repository = repositoryCreated;
            return customAction;
        }

        private VGICraftCustomAction<VGCraftCustomEventLog> AddCustomVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            int eventId = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.EvenId);
            string description = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.Description);
            // Trimming happens before the empty check, so whitespace-only text is checked as an
            // empty string.
            description = description.Trim();

            VGArgumentValidation.CheckForEmptyString(description, "description");

            // Check the id 
            if (eventId < 1 || eventId > 9999)
            {
                // The upper bound keeps each id within the five digits that
                // CreateCustomEventString writes and GetAllEventIds reads back; e.g. 42 is stored
                // as "00042".
                throw new System.Exception("EventId need to respect the range 1-9999");
            }

            _controller.Administration.CheckEditEventLogCategory();

            List<VGEventId> allEvent = GetAllEventIds();

            // CheckforConflit :
            bool exist = allEvent.Exists(eventTmp => eventTmp.EventId == eventId);

            // Predefined ids count as conflicts too, since the list already holds every predefined
            // id.
            if (exist)
            {
                throw new InvalidOperationException("You are trying to add an existing VGEventID");
            }

            // false marks the event as custom, so DeleteCustomVGEventId can later remove it and
            // ResetVGEventId refuses it.
            VGEventId vgEvent = new VGEventId(eventId, description, false);

            allEvent.Add(vgEvent);

            string customEventDescription = CreateCustomEventString(allEvent);

            VGIRepositoryInformation repositoryInfo = this.Controller.Connection.GetRepositoryInformation();

            repositoryInfo.CustomEventDescriptions = customEventDescription;

            VGIRepositoryInformation repositoryCreated = this.Controller.Connection.UpdateRepository(repositoryInfo);

            this.Controller.Cache.Repository = repositoryCreated;

            // Unlike update, delete and reset, this handler returns the created event in
            // ParamsReturn.
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventId(vgEvent));

            return customAction;
        }

        private VGICraftCustomAction<VGCraftCustomEventLog> DeleteCustomVGEventId(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            VGEventId eventId = customAction.ParamsEntry.Get<VGEventId>(VGCraftFinderParamType.VGEventId);

            VGArgumentValidation.CheckForNullReference(eventId, "eventId");

            _controller.Administration.CheckEditEventLogCategory();

            // Predefined ids come from the enum and cannot be removed; they can only be reset.
            if (eventId.IsPredefined)
                throw new InvalidOperationException("The eventId is 'IsPredefined', you can not update this eventID ");

            // The description must be non-empty even though only EventId is used to find the
            // entry.
            VGArgumentValidation.CheckForEmptyString(eventId.Description, "eventId.Description");

            List<VGEventId> allEvent = GetAllEventIds();

            VGEventId eventFound = allEvent.Find(eventTmp => eventTmp.EventId == eventId.EventId);

            if (eventFound == null)
                throw new InvalidOperationException("Not found the current VGEventID");

            // The removed entry is left out of the rebuilt string, so the next GetAllEventIds no
            // longer returns it.
            allEvent.Remove(eventFound);

            VGIRepositoryInformation repositoryInfo = this.Controller.Connection.GetRepositoryInformation();

            repositoryInfo.CustomEventDescriptions = CreateCustomEventString(allEvent);

            VGIRepositoryInformation repositoryCreated = this.Controller.Connection.UpdateRepository(repositoryInfo);
            this.Controller.Cache.Repository = repositoryCreated;
            return customAction;
        }

        /// <summary>
        /// Return all EventId for this repository
        /// It inclue default predefined values and modified values by the end user
        /// The return EventId are sorted
        /// </summary>
        /// <returns></returns>
        internal List<VGEventId> GetAllEventIds()
        {
            // GetNames and GetValues both list members in value order, so index i pairs each name
            // with its value; the cast to int[] needs the enum's underlying type to be int.
            string[] allDefinedEventName = Enum.GetNames(typeof(VGPredefinedMessageId));

            int[] allDefinedEventId = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));

            List<VGEventId> allTmpEvent = new List<VGEventId>();

            for (int i = 0; i < allDefinedEventId.Length; i++)
            {
                // The display text comes from the resource entry named after the member plus
                // "EventName"; the bare member name is used when no such entry exists.
                string value = SR.Keys.GetString(allDefinedEventName[i] + "EventName");
                if (value == null) value = allDefinedEventName[i];

                allTmpEvent.Add(new VGEventId(allDefinedEventId[i],
                    value, true));
            }

            string customEventDescriptions;
            // Read from the connection, not from the controller cache.
            customEventDescriptions = this.Controller.Connection.GetRepositoryInformation().CustomEventDescriptions;

            if (!string.IsNullOrEmpty(customEventDescriptions))
            {
                string[] allEvents = customEventDescriptions.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);

                foreach (string eventTmp in allEvents)
                {
                    // An entry needs five id digits and at least one description character; e.g.
                    // "00042Disk full" gives id 42 and "Disk full".
                    if (eventTmp.Length < 6)
                        continue;

                    int eventId;

                    // Entries whose first five characters do not parse are skipped without error.
                    if (int.TryParse(eventTmp.Substring(0, 5), out eventId))
                    {
                        int indexFindIt = allTmpEvent.FindIndex(e => e.EventId == eventId);
                        // A known id, whether predefined or seen earlier in the string, gets its
                        // description overwritten; an unknown id is added as custom.
                        if (indexFindIt >= 0)
                        {
                            allTmpEvent[indexFindIt].Description = eventTmp.Substring(5);
                        }
                        else
                        {
                            allTmpEvent.Add(new VGEventId(eventId, eventTmp.Substring(5), false));
                        }
                    }
                }
            }

            // The order comes from VGEventId's own comparison.
            allTmpEvent.Sort();

            return allTmpEvent;
        }

        /// <summary>
        /// Only keep modified from predefined
        /// </summary>
        /// <param name="allCustomEvent"></param>
        /// <returns></returns>
        internal static string CreateCustomEventString(List<VGEventId> allCustomEvent)
        {
            string[] allDefinedEventName = Enum.GetNames(typeof(VGPredefinedMessageId));
            int[] allDefinedEventId = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));

            Dictionary<int, string> defaultValuesOfPredefinedEventId = new Dictionary<int, string>();

            for (int i = 0; i < allDefinedEventId.Length; i++)
            {
                // Maps each predefined id to its enum name, one of the two defaults the filter
                // below compares against.
                defaultValuesOfPredefinedEventId.Add(allDefinedEventId[i], allDefinedEventName[i]);
            }

            StringBuilder strBuilderCustomEventString = new StringBuilder();

            List<VGEventId> listOfCustomEventId = allCustomEvent.FindAll(eventId =>
                {
                    // A predefined entry is left out when its description equals the enum
                    // name or the resource text for that name.
                    if (eventId.IsPredefined && defaultValuesOfPredefinedEventId.ContainsKey(eventId.EventId))
                    {
                        string defaultName = defaultValuesOfPredefinedEventId[eventId.EventId];
                        return (!eventId.Description.Equals(defaultName) && !eventId.Description.Equals(SR.Keys.GetString(defaultName + "EventName")));
                    }
                    return true;
                }
                );

            // '|' separates entries, so a description containing it would be split into a broken
            // entry on the next parse.
            foreach (VGEventId eventId in listOfCustomEventId)
            {
                if (eventId.Description.IndexOf('|') >= 0)
                    throw new ArgumentException("The description can not contain the character '|'");
                // Example: events 42 "Disk full" and 100 "Custom" give "00042Disk
                // full|00100Custom".
                strBuilderCustomEventString.Append(eventId.EventId.ToString("00000", CultureInfo.InvariantCulture.NumberFormat));
                strBuilderCustomEventString.Append(eventId.Description);
                strBuilderCustomEventString.Append('|');
            }

            // Must remove the last char
            if (strBuilderCustomEventString.Length > 0)
                strBuilderCustomEventString.Remove(strBuilderCustomEventString.Length - 1, 1);

            // An empty list, or one holding only unchanged predefined events, gives an empty
            // string.
            string customEventDescription = strBuilderCustomEventString.ToString();
            return customEventDescription;
        }

        /// <summary>
        /// Unlike GetAllEventIds, the descriptions here are the enum names, not resource text, and
        /// stored overrides are ignored.
        /// </summary>
        private List<VGEventId> GetAllOriginalPredefinedEventIds()
        {
            string[] allDefinedEventName = Enum.GetNames(typeof(VGPredefinedMessageId));

            int[] allDefinedEventId = (int[])Enum.GetValues(typeof(VGPredefinedMessageId));

            List<VGEventId> allPredefinedEvent = new List<VGEventId>();

            for (int i = 0; i < allDefinedEventId.Length; i++)
            {
                allPredefinedEvent.Add(new VGEventId(allDefinedEventId[i],
                    allDefinedEventName[i], true));
            }

            return allPredefinedEvent;
        }
        #endregion
    }
}
