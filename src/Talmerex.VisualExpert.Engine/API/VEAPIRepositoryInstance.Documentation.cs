/*
 * Reads the latest documentation background events from the master database, newest first, and
 * fills each event's project name before returning them.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIRepositoryInstance
    {
        /// <summary>
        /// The latest documentation events (started, completed, cancelled), newest first, at most <paramref name="count"/>.
        /// </summary>
        public List<BackgroundEvent> GetBackGroundEventsForDocumentation(int count)
        {
            int[] documentationEventIds =
            {
                (int)BackGroundEventId.DocumentationStarted,
                (int)BackGroundEventId.DocumentationCompleted,
                (int)BackGroundEventId.DocumentationCancelled
            };

            using (var entities = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                // Sorting by descending Id then taking count means, with count 5 and 12 matching
                // rows, the five highest Ids come back.
                var events = entities.BackgroundEvents
                    .Where(backgroundEvent => documentationEventIds.Contains(backgroundEvent.EventId))
                    .OrderByDescending(backgroundEvent => backgroundEvent.Id)
                    .Take(count)
                    .ToList();

                // This runs inside the using block, before the context is disposed; an event with
                // no project gets a null project name.
                events.ForEach(backgroundEvent => backgroundEvent.ProjectName = backgroundEvent.Project?.Name);

                return events;
            }
        }
    }
}
