/*
 * Drives VGLoginForm as a user would, against a file repository. Each test stores an application,
 * roles and a user, opens the application's runtime and builds the form on it. It then hands
 * FormDriver a list of steps that type credentials, press OK and deal with the message boxes and
 * child forms as they open in turn. Steps that wait for a window return false until it is open, so
 * the steps follow the order in which the form shows its dialogs. Results are read from the dialog
 * result, the form's State, the runtime's Principal and, for messages, the form assembly's string
 * resources.
 */
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Tests;
using Xunit;

namespace Talmerex.VisualGuard.Security.WinForm.Tests;

/// <summary>
/// Signing in through VGLoginForm with a VisualGuard user name and password on a file repository,
/// the form driven through a click of its OK button.
/// </summary>
public class LoginFormTests
{
    /// <summary>A message of the login form's strings.</summary>
    private static string Text(string key)
    {
        // Expected messages come from the form's own SR resources, so the checks follow whatever
        // text the resources hold for the current culture.
        return new System.Resources.ResourceManager("Talmerex.VisualGuard.Security.WinForm.SR", typeof(VGLoginForm).Assembly).GetString(key);
    }

    private static Func<bool> Type(VGLoginForm form, string user, string password)
    {
        // Sets the fields through the form's properties on the UI thread and returns true, so the
        // next step runs straight away.
        return () => { form.UserName = user; form.Password = password; return true; };
    }

    [Fact]
    public void A_user_signs_in_and_the_form_returns_the_authenticated_state()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(application, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, clerk);
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);

        // ShowDialog returns once the form closes itself after a successful OK, giving the result
        // asserted below.
        DialogResult result = FormDriver.Run(form, Type(form, "jdoe", "Secret#123"), FormDriver.Press(form, "OK"));

        Assert.Equal(DialogResult.OK, result);
        Assert.Equal(VGAuthenticationStatus.Success, form.State.Status);
        Assert.Equal("jdoe", runtime.Principal.Identity.Name);
    }

    [Fact]
    public void A_wrong_password_shows_the_message_and_leaves_the_dialog_open()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(application, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, clerk);
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);
        // CloseMessageBox appends the text fields of each message box it closes.
        var messages = new List<string>();
        bool openAfterMessage = false;

        // After OK the error box is modal, and FormDriver plays the next steps inside its loop.
        // The last step records whether the login form is still shown with no result, then closes
        // it.
        DialogResult result = FormDriver.Run(form,
            Type(form, "jdoe", "wrong"),
            FormDriver.Press(form, "OK"),
            FormDriver.CloseMessageBox(messages),
            () => { openAfterMessage = form.Visible && form.DialogResult == DialogResult.None; form.Close(); return true; });

        Assert.True(openAfterMessage);
        Assert.Contains(messages, m => m.Contains(Text("InvalidUserOrPassword")));
        Assert.NotEqual(DialogResult.OK, result);
        // A failed attempt leaves the runtime with no principal.
        Assert.Null(runtime.Principal);
    }

    [Fact]
    public void The_dialog_shows_each_field_and_button_whole_and_apart()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);
        var faults = new List<string>();
        string header = "";

        // The single step checks the layout and reads the labels while the dialog is on screen,
        // then closes it so Run returns.
        FormDriver.Run(form, () =>
        {
            Check(form, faults);
            header = FormDriver.Field<Label>(form, "lHeader").Text + " / " + FormDriver.Field<Label>(form, "lText").Text;
            form.Close();
            return true;
        });

        Assert.Empty(faults);
        Assert.Equal("Sign in / Enter your credentials to sign in.", header);
    }

    /// <summary>Each visible control lies inside its parent's client area and over none of its visible siblings.</summary>
    private static void Check(Control parent, List<string> faults)
    {
        List<Control> shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToList();
        foreach (Control c in shown)
        {
            // Contains needs the whole rectangle inside, so a control cut off by a single pixel at
            // the edge is reported.
            if (!parent.ClientRectangle.Contains(c.Bounds)) faults.Add(c.Name + " " + c.Bounds + " outside " + parent.Name + " " + parent.ClientRectangle);
            // The ordinal name test reports each overlapping pair once: for btnOk and txtUser,
            // only the pass with c as btnOk adds the fault, since txtUser sorts after it.
            foreach (Control other in shown.Where(o => o != c && o.Bounds.IntersectsWith(c.Bounds) && string.CompareOrdinal(o.Name, c.Name) > 0))
                faults.Add(c.Name + " " + c.Bounds + " over " + other.Name + " " + other.Bounds);
            // Recursing checks nested controls against their own container's client area, not the
            // form's.
            Check(c, faults);
        }
    }

    [Fact]
    public void A_password_to_change_at_this_logon_leads_to_the_change_password_form_and_a_new_sign_in()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(application, "Clerk");
        // The callback flags the stored user to change the password at the next logon.
        repository.StoreUser("jdoe", "Secret#123", c => c.MustChangePasswordAtNextLogon = true, clerk);
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);
        var messages = new List<string>();
        bool changeFormShown = false;

        // Windows open in this order: the must-change message box, then the change password form,
        // which is filled and confirmed through its own OK. The last step waits for that form to
        // close before closing the login form.
        DialogResult result = FormDriver.Run(form,
            Type(form, "jdoe", "Secret#123"),
            FormDriver.Press(form, "OK"),
            FormDriver.CloseMessageBox(messages),
            () =>
            {
                Form? change = FormDriver.Open("VGChangePasswordForm");
                if (change == null) return false;
                changeFormShown = true;
                FormDriver.Field<TextBox>(change, "txtOldPassword").Text = "Secret#123";
                FormDriver.Field<TextBox>(change, "txtNewPassword").Text = "Changed#456";
                FormDriver.Field<TextBox>(change, "txtConfirmPassword").Text = "Changed#456";
                FormDriver.Field<Button>(change, "btnOk").PerformClick();
                return true;
            },
            () => { if (FormDriver.Open("VGChangePasswordForm") != null) return false; form.Close(); return true; });
        form.Dispose();

        Assert.True(changeFormShown);
        Assert.Contains(messages, m => m.Contains(Text("PasswordMustChangeAtNextLogon")));
        // The attempt ends cancelled: the user signs in again with the new password.
        Assert.NotEqual(DialogResult.OK, result);
        // The change is checked directly on the runtime: the new password authenticates and the
        // old one fails.
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Changed#456").Status);
        Assert.True(runtime.Authenticate("jdoe", "Secret#123").IsFailed);
    }

    [Fact]
    public void A_user_with_several_roles_chooses_one_in_the_role_selection_form()
    {
        using FileRepository repository = FileRepository.Create();
        // Single selection mode with a user in two roles makes the login show the role selection
        // form.
        var application = repository.StoreApplication("Orders", a => a.RoleSelectionMode = VGRoleSelectionMode.Single);
        var clerk = repository.StoreRole(application, "Clerk");
        var manager = repository.StoreRole(application, "Manager");
        repository.StoreUser("jdoe", "Secret#123", null, clerk, manager);
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);
        int offered = 0;

        DialogResult result = FormDriver.Run(form,
            Type(form, "jdoe", "Secret#123"),
            FormDriver.Press(form, "OK"),
            () =>
            {
                Form? selection = FormDriver.Open("VGRoleSelectionForm");
                if (selection == null) return false;
                var list = FormDriver.Field<CheckedListBox>(selection, "lstRoles");
                offered = list.Items.Count;
                // Items are matched by their text, and the Manager item is checked before the
                // selection form's OK is clicked.
                list.SetItemChecked(list.Items.IndexOf(list.Items.Cast<object>().First(i => i.ToString() == "Manager")), true);
                FormDriver.Field<Button>(selection, "btnOk").PerformClick();
                return true;
            });

        Assert.Equal(DialogResult.OK, result);
        // Both stored roles are offered, yet the principal holds only the chosen one.
        Assert.Equal(2, offered);
        Assert.True(runtime.Principal.IsInRole("Manager"));
        Assert.False(runtime.Principal.IsInRole("Clerk"));
    }
    [Fact]
    public void An_expired_password_asks_Yes_No_and_Yes_opens_the_change_password_form()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        repository.StoreUser("jdoe", "Secret#123", null, repository.StoreRole(application, "Clerk"));
        // The password policy is a repository setting. It is changed here through the console
        // application's runtime and its craft connection, inside a committed transaction, before
        // the application's runtime is opened.
        using (VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            VGIRepositoryConnection connection = ((VGCraftController)console.CraftSystem).Connection;
            using VGICraftConnectionLink link = connection.GetConnection();
            link.Open();
            using VGRepositoryTransaction transaction = connection.GetTransaction(link);
            VGIRepositoryInformation info = connection.GetRepositoryInformation();
            info.PasswordPolicy.MaxAge = 1;   // one tick: the password is expired at once
            connection.UpdateRepository(info);
            transaction.Commit();
        }
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        using var form = new VGLoginForm(runtime);
        bool asked = false, changeFormShown = false;

        // Yes is set on the message box before it closes, so the login form receives Yes and opens
        // the change password form, which the next step closes unchanged.
        FormDriver.Run(form,
            Type(form, "jdoe", "Secret#123"),
            FormDriver.Press(form, "OK"),
            () =>
            {
                Form? box = FormDriver.Open("MessageBox");
                if (box == null) return false;
                asked = true;
                box.DialogResult = DialogResult.Yes;
                box.Close();
                return true;
            },
            () =>
            {
                Form? change = FormDriver.Open("VGChangePasswordForm");
                if (change == null) return false;
                changeFormShown = true;
                change.Close();
                return true;
            },
            () => { if (FormDriver.Open("VGChangePasswordForm") != null) return false; form.Close(); return true; });

        Assert.True(asked);
        Assert.True(changeFormShown);
    }
}
