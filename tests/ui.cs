using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using selnovio.app_classes;
using Xunit;

// The forms share the static global_settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the forms as a user does: clicks through their handlers, pumps their timers and
/// answers their modal dialogs.
/// </summary>
static class ui
{
    public static readonly string work_folder = Path.Combine(Path.GetTempPath(), "selnovio_tests_" + Guid.NewGuid().ToString("N"));

    static ui()
    {
        // The settings file and the message window's working files go into a folder of the tests.
        Directory.CreateDirectory(work_folder);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(work_folder, "config"));
        Environment.CurrentDirectory = work_folder;
        // Mono's file dialogs start in the desktop folder when the folder they remember is gone,
        // and refuse to save while that one is missing too.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
    }

    /// <summary>
    /// Closes every open form and sets every value of global_settings to its type's default.
    /// </summary>
    public static void reset()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            form.Dispose();
        }
        foreach (FieldInfo field in typeof(global_settings).GetFields())
        {
            field.SetValue(null, field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType));
        }
        functions.clear_and_reset_activity_log();
    }

    public static string new_folder()
    {
        return Directory.CreateDirectory(Path.Combine(work_folder, Guid.NewGuid().ToString("N"))).FullName;
    }

    public static T get<T>(object owner, string field_name)
    {
        return (T)owner.GetType().GetField(field_name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Runs an event handler of a form, as a click on its control does.
    /// </summary>
    public static void click(object owner, string handler)
    {
        owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    public static void drop(object owner, string handler, params string[] paths)
    {
        DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, e });
    }

    /// <summary>
    /// Lets the forms' timers run until done is true; false when that takes longer than 20 s.
    /// </summary>
    public static bool wait_for(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done())
        {
            if (DateTime.Now > end)
            {
                return false;
            }
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return true;
    }

    public static T open_form<T>() where T : Form
    {
        T form = null;
        wait_for(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
        return form;
    }

    /// <summary>
    /// Answers the next modal dialog of type T (and of the type name, when given), shown on this
    /// thread, with answer once it opens.
    /// </summary>
    public static void when_shown<T>(Action<T> answer, string type_name = null) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (type_name == null || f.GetType().Name == type_name));
            if (dialog != null)
            {
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Runs action and closes the message box it shows, on this thread or on a worker's; returns
    /// the box's text.
    /// </summary>
    public static string message_box_of(Action action)
    {
        string text = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box != null)
            {
                timer.Dispose();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.BeginInvoke((MethodInvoker)box.Close);
            }
        };
        timer.Start();
        action();
        Assert.True(wait_for(() => text != null), "no message box");
        return text;
    }

    /// <summary>
    /// Answers the next file dialog with path and its Save or Open button.
    /// </summary>
    public static void answer_file_dialog(string path)
    {
        when_shown<Form>(dialog =>
        {
            ComboBox file_name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button accept = dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
            file_name.Text = path;
            accept.PerformClick();
        }, "DialogForm");
    }

    /// <summary>
    /// Sets the password in the password dialog the form opens next and closes it.
    /// </summary>
    public static void answer_password_dialog(string password)
    {
        when_shown<selnovio.forms.password_detail_Form>(dialog =>
        {
            get<TextBox>(dialog, "tB_password_detail").Text = password;
            dialog.Close();
        });
    }
}
