using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.WinForm.MFA;
using Xunit;

namespace Talmerex.VisualGuard.Security.WinForm.Tests;

/// <summary>The OTP entry form and the link form open, count down and close as their code says.</summary>
public class MFAFormsTests
{
    [Fact]
    public void The_mfa_forms_open_count_down_and_close()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        var available = new VGMFAAvailable(Guid.NewGuid(), VGMFATransportMode.Email, VGMFAAuthMode.OTP, "j***@example.org", 60);
        var request = new VGAuthenticationRequest(null, application.Id);

        // The countdown starts from the MFA module's expiry; with no second-factor request pending (no MFA service here)
        // sending the code fails and the OTP form closes as not sent.
        using var otp = new VGSecureCodeForm(runtime, request, available);
        string countdown = "";
        DialogResult otpResult = FormDriver.Run(otp, () =>
        {
            countdown = FormDriver.Field<Label>(otp, "lblOTPTimeout").Text;
            return countdown.StartsWith("Timeout:");
        });
        Assert.Equal(DialogResult.Cancel, otpResult);
        // The countdown runs on its own thread and goes on after the form has closed.
        for (int i = 0; i < 50 && !countdown.StartsWith("Timeout:"); i++)
        {
            System.Threading.Thread.Sleep(100);
            countdown = FormDriver.Field<Label>(otp, "lblOTPTimeout").Text;
        }
        Assert.Matches(@"^Timeout:1[01]\d$", countdown);
        Assert.Equal("OTPRequestSendingFailed", Status(otp));

        // The authenticator sends nothing and counts nothing: the form waits until Cancel.
        using var totp = new VGSecureCodeForm(runtime, request,
            new VGMFAAvailable(Guid.NewGuid(), VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP, "", 60));
        Assert.Equal(DialogResult.Cancel, FormDriver.Run(totp, FormDriver.Click(totp, "btnCancel_Click")));
        Assert.Equal("OTPCanceled", Status(totp));

        // The link form closes when the runtime answers the link request (here refused). The send starts in the
        // constructor: an answer that comes before the dialog is shown leaves it open until its timeout (two
        // minutes), so the user's Cancel closes it then.
        using var link = new VGLinkAuthenticationForm(runtime, request,
            new VGMFAAvailable(Guid.NewGuid(), VGMFATransportMode.Email, VGMFAAuthMode.Link, "j***@example.org", 60));
        DateTime shown = DateTime.MinValue;
        DialogResult linkResult = FormDriver.Run(link, () =>
        {
            if (shown == DateTime.MinValue) shown = DateTime.UtcNow;
            if (DateTime.UtcNow - shown < TimeSpan.FromSeconds(2)) return false;
            FormDriver.Click(link, "btnCancel_Click")();
            return true;
        });
        Assert.True(linkResult == DialogResult.OK ? Status(link) == "None" : Status(link) == "LinkCanceled", linkResult + " " + Status(link));
        Assert.True(FormDriver.Property<VGAuthenticationResponse>(link, "VGAuthenticationResult").IsFailed);
    }

    private static string Status(Form form) => FormDriver.Property<object>(form, "MFATempStatus").ToString();
}
