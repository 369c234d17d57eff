using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>Caches and event-log descriptions of the craft system.</summary>
public class CraftSystem6Tests
{
    [Fact]
    public void A_cache_that_never_expires_never_asks_for_a_new_statistic()
    {
        var cache = new VGCraftCacheGenericEntity<string>(VGEntityStorage.Module, TimeSpan.MaxValue);
        cache.Statistic = new VGTableStatistic(1, DateTime.Now, DateTime.Now);

        Assert.False(cache.NeedToUpdateStatistic);
    }

    [Fact]
    public void Saved_event_descriptions_leave_out_predefined_events_shown_with_their_default_text()
    {
        // GetAllEventIds shows a predefined event with its resource text; a custom event is kept.
        string name = VGPredefinedMessageId.InvalidLogonAttempt.ToString();
        var events = new List<VGEventId>
        {
            new VGEventId((int)VGPredefinedMessageId.InvalidLogonAttempt, SR.Keys.GetString(name + "EventName"), true),
            new VGEventId(5000, "Backup done", false),
        };

        Assert.Equal("05000Backup done", VGCraftEventLogHelper.CreateCustomEventString(events));
    }
}
