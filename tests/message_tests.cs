/*
 * Saves and loads encrypted messages through the message window, answering its file and password
 * dialogs. The helpers are reused by options_tests. The tests cover reading back through Load and
 * through the start parameter, overwriting an existing file, wrong passwords, and .dfmex files
 * made by renaming a level-2 output. Every case checks that the message files stay on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selnovio.app_classes;
using selnovio.forms;
using Xunit;

public class message_tests
{
    public message_tests()
    {
        ui.reset();
    }

    static crypt_mail show_window()
    {
        crypt_mail window = new crypt_mail();
        window.Show();
        return window;
    }

    /// <summary>
    /// Types message and password into a new message window and saves it through the save
    /// dialog as path, after a panel chose panel_level.
    /// </summary>
    internal static void save_message(string path, string message, string password, int panel_level = 0)
    {
        crypt_mail window = show_window();
        // The level is set before the click, so the save runs with whatever level a panel chose
        // last.
        global_settings.active_df_level_public = panel_level;
        ui.get<RichTextBox>(window, "rtb_message").Text = message;
        ui.get<TextBox>(window, "tb_pass").Text = password;
        ui.answer_file_dialog(path);
        ui.click(window, "btn_crypt_mail_Click");
        // A successful save disposes the window; an error leaves it open.
        Assert.True(window.IsDisposed);
    }

    internal static string[] load_message(string path, string password)
    {
        crypt_mail window = show_window();
        ui.answer_file_dialog(path);
        ui.answer_password_dialog(password);
        // Loading puts the decrypted text into rtb_message, whose lines are returned.
        ui.click(window, "button_load_message_file_Click");
        return ui.get<RichTextBox>(window, "rtb_message").Lines;
    }

    [Fact]
    public void saved_message_reads_back_through_load_message_and_the_start_parameter()
    {
        string path = Path.Combine(ui.new_folder(), "note.message");
        // A message is saved at the Basic level, also after a panel chose LVL-3.
        save_message(path, "first line\nsecond line", "mail password", 2);
        // The second line must not appear as plain text in the saved file.
        Assert.DoesNotContain("second line", File.ReadAllText(path));

        Assert.Equal(new string[] { "first line", "second line" }, load_message(path, "mail password"));
        Assert.True(File.Exists(path));

        // Given the path as the start parameter, a newly shown window asks for the password, loads
        // the file itself and then empties the parameter.
        global_settings.pathed_application_start_parameter_public = path;
        ui.answer_password_dialog("mail password");
        Assert.Equal(new string[] { "first line", "second line" }, ui.get<RichTextBox>(show_window(), "rtb_message").Lines);
        Assert.True(File.Exists(path));
        Assert.Equal("", global_settings.pathed_application_start_parameter_public);
    }

    [Fact]
    public void saving_over_an_existing_message_file_replaces_it()
    {
        string path = Path.Combine(ui.new_folder(), "note.message");
        File.WriteAllText(path, "an older file");
        // The save dialog asks before it replaces a file.
        ui.when_shown<Form>(question => question.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(), "MessageBoxForm");
        save_message(path, "newer text", "pw");
        Assert.Equal(new string[] { "newer text" }, load_message(path, "pw"));
    }

    static string make_dfmex(string path, string text, string password)
    {
        File.WriteAllText(path, text);
        global_settings.active_df_level_public = 2;
        functions.crypt_file(path, password);
        // crypt_file at level 2 writes path.df3, and ChangeExtension replaces the last extension,
        // so first.txt ends up as first.dfmex.
        File.Move(path + ".df3", Path.ChangeExtension(path, ".dfmex"));
        return Path.ChangeExtension(path, ".dfmex");
    }

    [Fact]
    public void wrong_password_shows_an_error_and_leaves_every_message_file_in_place()
    {
        string folder = ui.new_folder();
        string message = Path.Combine(folder, "note.message");
        save_message(message, "kept", "pw");
        Assert.Equal("ERROR!\nWrong password or damaged message file!", ui.message_box_of(() => load_message(message, "wrong")));
        Assert.True(File.Exists(message));

        string first = make_dfmex(Path.Combine(folder, "first.txt"), "first text", "pw");
        string second = make_dfmex(Path.Combine(folder, "second.txt"), "second text", "pw");
        crypt_mail window = show_window();
        ui.answer_password_dialog("wrong");
        // A dropped .dfmex asks for its password: the wrong one shows the error, and the right one
        // fills the message box.
        Assert.Equal("ERROR!\nWrong password or damaged message file!", ui.message_box_of(() => ui.drop(window, "crypter_DragDrop", first)));
        ui.answer_password_dialog("pw");
        ui.drop(window, "crypter_DragDrop", second);
        Assert.Equal("second text", ui.get<RichTextBox>(window, "rtb_message").Lines[0]);
        Assert.True(File.Exists(first) && File.Exists(second));
    }

    [Fact]
    public void dfmex_file_shows_its_text_without_the_padding()
    {
        // The lines end in spaces, tabs and NUL characters, and the first two lines shown must
        // have all of them trimmed.
        string path = make_dfmex(Path.Combine(ui.new_folder(), "extended.txt"), "line one  \0\0\nline two\t\0 ", "dfmex password");

        crypt_mail window = show_window();
        ui.answer_password_dialog("dfmex password");
        ui.drop(window, "crypter_DragDrop", path);
        Assert.Equal(new string[] { "line one", "line two" }, ui.get<RichTextBox>(window, "rtb_message").Lines.Take(2));
        Assert.True(File.Exists(path));
    }
}
