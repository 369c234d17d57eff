/*
 * Tests craft system caches and helpers. A cache with an infinite lifetime must not request a new
 * table statistic. Saved event descriptions must drop predefined events that still show their
 * default text. The mail client must follow the SMTP settings saved most recently, once the stored
 * settings and the cached copy have both been reset. SaveSmtp writes those settings through the
 * controller's connection inside a committed transaction.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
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
        // TimeSpan.MaxValue as the lifetime, with a statistic timed at the current moment.
        var cache = new VGCraftCacheGenericEntity<string>(VGEntityStorage.Module, TimeSpan.MaxValue);
        cache.Statistic = new VGTableStatistic(1, DateTime.Now, DateTime.Now);

        Assert.False(cache.NeedToUpdateStatistic);
    }

    [Fact]
    public void Saved_event_descriptions_leave_out_predefined_events_shown_with_their_default_text()
    {
        // GetAllEventIds shows a predefined event with its resource text; a custom event is kept.
        string name = VGPredefinedMessageId.InvalidLogonAttempt.ToString();
        // The predefined event carries its resource text and true as the third argument; the
        // custom event carries false.
        var events = new List<VGEventId>
        {
            new VGEventId((int)VGPredefinedMessageId.InvalidLogonAttempt, SR.Keys.GetString(name + "EventName"), true),
            new VGEventId(5000, "Backup done", false),
        };

        // Only the custom event is written, as its id padded to five digits followed by its name:
        // 5000 becomes "05000", then "Backup done".
        Assert.Equal("05000Backup done", VGCraftEventLogHelper.CreateCustomEventString(events));
    }

    [Fact]
    public void Mail_goes_out_through_the_smtp_settings_saved_last()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGCraftController controller = (VGCraftController)runtime.CraftSystem;
        SaveSmtp(controller, "mail-old.invalid");
        // The first GetSmtpClient reflects the older saved host.
        Assert.Equal("mail-old.invalid", controller.EmailHelper.GetSmtpClient().Host);

        // What UpdateSmtpData does once its checks have passed.
        controller.EmailHelper.ResetSmtpInfo();
        SaveSmtp(controller, "mail-new.invalid");
        // The cached SMTP data is also cleared. The assertion after it requires the client to pick
        // up the newly saved host.
        controller.Cache.SMTPData = null;

        Assert.Equal("mail-new.invalid", controller.EmailHelper.GetSmtpClient().Host);
    }

    /// <summary>
    /// Opens a connection link and a transaction on the controller's connection, stores the host on
    /// port 25, and commits so the settings are persisted.
    /// </summary>
    private static void SaveSmtp(VGCraftController controller, string host)
    {
        using VGICraftConnectionLink link = controller.Connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = controller.Connection.GetTransaction(link);
        controller.Connection.UpdateSmtpData(new VGSmtpDataInformation { Host = host, Port = 25 });
        transaction.Commit();
    }
}
