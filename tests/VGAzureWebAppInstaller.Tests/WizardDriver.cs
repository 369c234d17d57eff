using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.WinForm;
using Talmerex.VisualGuard.VGAzureWebAppSetup;

namespace VGAzureWebAppInstaller.Tests;

/// <summary>
/// Plays the wizard as a user would, from a thread beside the program's window (in the program's application domain):
/// Next, the repository page, the package step (signing in when the login form opens), Next, the publish step with the
/// given settings file (answering Yes), then closes the window. Messages shown on the way are recorded and closed.
/// </summary>
public sealed class WizardDriver : MarshalByRefObject
{
    private readonly WizardRun run = new WizardRun();
    private List<string> Messages => run.Messages;

    /// <summary>What the run saw (a copy, handed out of the program's domain).</summary>
    public WizardRun Run => run;

    public void Start(string repositoryName, string connectionString, string userName, string password, string publishSettings)
    {
        var player = new Thread(() =>
        {
            try
            {
                Form main = WaitFor(() => Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible), null);
                OnUi(main, () => Click(main, "btnNext"));
                OnUi(main, () =>
                {
                    Control page = Field<Panel>(main, "pnlMain").Controls[0];
                    page.Controls["txtRepositoryName"].Text = repositoryName;
                    page.Controls["txtConnectionString"].Text = connectionString;
                    Click(main, "btnNext");
                });
                // The package step runs in its worker: it signs in on the login form, and ends by showing the package path.
                WaitFor(() =>
                {
                    var login = Application.OpenForms.OfType<VGLoginForm>().FirstOrDefault(f => f.Visible);
                    if (login != null)
                    {
                        login.UserName = userName;
                        login.Password = password;
                        typeof(VGLoginForm).GetMethod("OK_Click", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(login, new object[] { login, EventArgs.Empty });
                        run.SignedIn = login.DialogResult == DialogResult.OK;
                    }
                    Control page = Field<Panel>(main, "pnlMain").Controls[0];
                    return page.GetType().Name == "ucCreatePackage" && Field<TextBox>(page, "txtPackageFilePath").Text.Length > 0 ? page : null;
                }, main);
                OnUi(main, () =>
                {
                    using (ZipArchive zip = ZipFile.OpenRead(VGAzureCommon.AzurePackageFile))
                    {
                        run.PackageEntries = zip.Entries.Select(e => e.FullName).ToList();
                        var config = zip.Entries.FirstOrDefault(e => e.FullName == "bin/VisualGuardConfiguration.config");
                        if (config != null)
                            using (var reader = new StreamReader(config.Open())) run.PackageConfig = reader.ReadToEnd();
                    }
                    Click(main, "btnNext");
                });
                OnUi(main, () =>
                {
                    Control page = Field<Panel>(main, "pnlMain").Controls[0];
                    Field<TextBox>(page, "txtPublishProfile").Text = publishSettings;
                    Click(main, "btnPublish");
                });
                WaitFor(() =>
                {
                    Control page = Field<Panel>(main, "pnlMain").Controls[0];
                    string url = Field<LinkLabel>(page, "lnkAppUrl").Text;
                    return url.Length > 0 ? url : null;
                }, main);
                run.PublishedUrl = OnUi(main, () => Field<LinkLabel>(Field<Panel>(main, "pnlMain").Controls[0], "lnkAppUrl").Text);
                OnUi(main, () => main.Close());
            }
            catch (Exception ex)
            {
                run.Failure = ex.ToString();
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    try { open.BeginInvoke(new Action(open.Close)); } catch (InvalidOperationException) { }
            }
        }) { IsBackground = true };
        player.Start();
    }

    /// <summary>Polls (on the window's thread, once it is there) until the probe returns something; message boxes opened meanwhile are recorded and answered Yes.</summary>
    private T WaitFor<T>(Func<T?> probe, Form? owner) where T : class
    {
        DateTime deadline = DateTime.UtcNow.AddSeconds(90);
        while (DateTime.UtcNow < deadline)
        {
            Thread.Sleep(200);
            T? found = owner == null ? probe() : OnUi(owner, () => { AnswerMessageBoxes(); return probe(); });
            if (found != null) return found;
        }
        throw new TimeoutException("The wizard did not reach the awaited state; messages: " + string.Join(" / ", Messages));
    }

    private void AnswerMessageBoxes()
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
        {
            Messages.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box) as string).Where(v => !string.IsNullOrEmpty(v))));
            box.DialogResult = DialogResult.Yes;
            box.Close();
        }
    }

    private static T OnUi<T>(Form form, Func<T> work)
    {
        IAsyncResult done = form.BeginInvoke(work);
        // A step that opens a modal window returns only when it closes: the next steps play in that window's loop.
        return done.AsyncWaitHandle.WaitOne(2000) ? (T)form.EndInvoke(done) : default!;
    }

    private static void OnUi(Form form, Action work) => OnUi(form, () => { work(); return true; });

    private static void Click(Form form, string button) => Field<Button>(form, button).PerformClick();

    private static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target)!;
}

[Serializable]
public sealed class WizardRun
{
    public List<string> Messages = new List<string>();
    public List<string> PackageEntries = new List<string>();
    public string PackageConfig = "";
    public string PublishedUrl = "";
    public bool SignedIn;
    public string? Failure;
}
