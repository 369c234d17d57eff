using System.Reflection;
using System.Windows.Forms;

// Mono's WinForms is not safe with dialogs shown on two threads at once (native crashes at the start): the classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Talmerex.VisualGuard.Security.WinForm.Tests;

/// <summary>
/// Shows a dialog modally and plays steps against it on the UI thread, as a user would: each step runs when the
/// previous one has returned true (a step that waits for a window returns false until it is open).
/// </summary>
internal static class FormDriver
{
    public static DialogResult Run(Form form, params Func<bool>[] steps)
    {
        DateTime deadline = DateTime.UtcNow.AddSeconds(60);
        var player = new System.Threading.Thread(() =>
        {
            int i = 0;
            while (i < steps.Length && DateTime.UtcNow < deadline)
            {
                System.Threading.Thread.Sleep(100);
                if (!form.IsHandleCreated) continue;
                IAsyncResult done;
                try { done = form.BeginInvoke(steps[i]); } catch (InvalidOperationException) { return; }
                // A step still running after a second has opened a modal window: the next steps play in its loop.
                if (!done.AsyncWaitHandle.WaitOne(1000) || (bool)form.EndInvoke(done)) i++;
            }
            if (DateTime.UtcNow >= deadline && form.IsHandleCreated)
            {
                form.BeginInvoke(new System.Action(() =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList()) open.Close();
                }));
            }
        }) { IsBackground = true };
        player.Start();
        return form.ShowDialog();
    }

    /// <summary>Calls a private event handler of the form (the click of one of its buttons).</summary>
    public static Func<bool> Click(Form form, string handler)
    {
        return () =>
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(form, new object[] { form, EventArgs.Empty });
            return true;
        };
    }

    /// <summary>Clicks a button of the form (a private field) as the user does: its PerformClick.</summary>
    public static Func<bool> Press(Form form, string button)
    {
        return () =>
        {
            Field<Button>(form, button).PerformClick();
            return true;
        };
    }

    /// <summary>The open window (other than the given ones) of the type named, or null.</summary>
    public static Form? Open(string typeName)
    {
        return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name.Contains(typeName));
    }

    /// <summary>Waits for a message box, records its text and closes it.</summary>
    public static Func<bool> CloseMessageBox(List<string> texts)
    {
        return () =>
        {
            Form? box = Open("MessageBox");
            if (box == null) return false;
            texts.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box) as string).Where(v => !string.IsNullOrEmpty(v))));
            box.DialogResult = DialogResult.Cancel;
            box.Close();
            return true;
        };
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target)!;
    }

    public static T Property<T>(object target, string name)
    {
        return (T)target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target)!;
    }
}
