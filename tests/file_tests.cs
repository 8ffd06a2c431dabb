/*
 * Drives the encrypt panel (crypter), the decrypt panel (decrypt) and the message window
 * (crypt_mail) through their handlers, and calls functions directly. The tests cover encrypt and
 * decrypt round trips, which paths get listed, password rules, the activity protocol, the drive
 * check, generated passwords and the password dialog. Each test starts from ui.reset, so
 * global_settings holds type defaults and no form is open. Many steps rely on the panels reading
 * shared settings such as the level or the logging flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selnovio.app_classes;
using selnovio.forms;
using Xunit;

public class file_tests
{
    /// <summary>
    /// Runs before every test, because the settings are static and an earlier test may leave flags
    /// set or forms open.
    /// </summary>
    public file_tests()
    {
        ui.reset();
    }

    /// <summary>
    /// Runs the panel's Convert button and waits until its worker is done and the panel is ready
    /// again; returns the worker's closing message.
    /// </summary>
    static string run_panel(Form panel, string password)
    {
        ui.get<TextBox>(panel, "tB_password").Text = password;
        // The click runs inside message_box_of so the closing box is caught even when the worker
        // shows it. The wait then needs both the cleared busy flag and the re-enabled Convert
        // button before the next step runs.
        string message = ui.message_box_of(() => ui.click(panel, "btn_crypt_it_Click"));
        Assert.True(ui.wait_for(() => !global_settings.worker_is_busy_public && ui.get<Button>(panel, "btn_crypt_it").Enabled));
        return message;
    }

    static Form show(Form panel)
    {
        panel.Show();
        return panel;
    }

    /// <summary>
    /// Level indexes 0, 1 and 2 give the extensions .df1, .df2 and .df3; of these, only level 1
    /// also writes a .key file beside each output.
    /// </summary>
    [Theory]
    [InlineData(0, ".df1")]
    [InlineData(1, ".df2")]
    [InlineData(2, ".df3")]
    public void files_encrypted_in_the_encrypt_panel_come_back_byte_for_byte_in_the_decrypt_panel(int level, string extension)
    {
        string folder = ui.new_folder();
        string[] sources = { Path.Combine(folder, "a.txt"), Path.Combine(folder, "b.bin") };
        File.WriteAllText(sources[0], "first file\r\nwith two lines");
        byte[] data = new byte[300000];
        // Seeding Random with the level makes the 300,000-byte binary file the same on every run
        // of a given case.
        new Random(level).NextBytes(data);
        File.WriteAllBytes(sources[1], data);

        Form encrypt = show(new crypter());
        // The level is chosen before the drop and the click, so the run uses it.
        ui.get<ComboBox>(encrypt, "comboBox_encryption_level").SelectedIndex = level;
        ui.drop(encrypt, "crypter_DragDrop", sources);
        Assert.Equal("Encryption completed.", run_panel(encrypt, "Secret 1"));
        CheckedListBox encrypt_list = ui.get<CheckedListBox>(encrypt, "clB_file_data");
        // Both entries ticked means the panel has handled both files.
        Assert.True(ui.wait_for(() => encrypt_list.CheckedItems.Count == 2));
        foreach (string source in sources)
        {
            Assert.True(File.Exists(source + extension));
            // Comparing against level == 1 checks both ways: a key file at level 1, and none at
            // levels 0 and 2.
            Assert.Equal(level == 1, File.Exists(source + extension + ".key"));
            // The output past its first 64 bytes must differ from the source, so a plain copy of
            // the content would fail here.
            Assert.NotEqual(File.ReadAllBytes(source), File.ReadAllBytes(source + extension).Skip(64).ToArray());
            // Renaming the source frees its name for the decrypted file and keeps its bytes for
            // the final comparison; for a.txt, decryption must recreate folder/a.txt.
            File.Move(source, source + ".original");
        }
        encrypt.Close();

        Form decrypt_panel = show(new decrypt());
        // Key files are refused.
        ui.drop(decrypt_panel, "de_crypter_DragDrop", Directory.GetFiles(folder, "*" + extension + "*"));
        CheckedListBox decrypt_list = ui.get<CheckedListBox>(decrypt_panel, "clB_file_decrypt_list");
        Assert.Equal(2, decrypt_list.Items.Count);
        Assert.Equal("Decryption completed.", run_panel(decrypt_panel, "Secret 1"));
        Assert.True(ui.wait_for(() => decrypt_list.CheckedItems.Count == 2));
        foreach (string source in sources)
        {
            // The comparison covers both the text with its CRLF break and the random binary data.
            Assert.Equal(File.ReadAllBytes(source + ".original"), File.ReadAllBytes(source));
        }
    }

    /// <summary>
    /// A file without an extension and a folder named old.df1 check that neither the start path nor
    /// a drop tells files from folders by a dot in the name.
    /// </summary>
    [Fact]
    public void start_path_and_drops_list_files_and_the_files_of_a_folder_whatever_their_dots()
    {
        string folder = ui.new_folder();
        string dotted_folder = Directory.CreateDirectory(Path.Combine(folder, "old.df1")).FullName;
        string dotless_file = Path.Combine(folder, "notes");
        File.WriteAllText(dotless_file, "no extension");
        File.WriteAllText(Path.Combine(dotted_folder, "a.txt.df1"), "in a dotted folder");

        global_settings.pathed_application_start_parameter_public = dotless_file;
        // Each new crypter lists the start parameter: a file as it is, a folder by the files
        // inside it.
        Assert.Equal(new object[] { dotless_file }, ui.get<CheckedListBox>(show(new crypter()), "clB_file_data").Items.Cast<object>());
        global_settings.pathed_application_start_parameter_public = dotted_folder;
        Assert.Equal(new object[] { Path.Combine(dotted_folder, "a.txt.df1") }, ui.get<CheckedListBox>(show(new crypter()), "clB_file_data").Items.Cast<object>());
        // A path that does not exist leaves the list empty.
        global_settings.pathed_application_start_parameter_public = Path.Combine(folder, "missing");
        Form encrypt = show(new crypter());
        CheckedListBox encrypt_list = ui.get<CheckedListBox>(encrypt, "clB_file_data");
        Assert.Empty(encrypt_list.Items);

        // Folders are not listed, whatever their names hold.
        ui.drop(encrypt, "crypter_DragDrop", dotted_folder, dotless_file);
        Assert.Equal(new object[] { dotless_file }, encrypt_list.Items.Cast<object>());
        Form decrypt_panel = show(new decrypt());
        // A folder dropped on the decrypt panel adds nothing, not even the .df1 file inside it.
        ui.drop(decrypt_panel, "de_crypter_DragDrop", dotted_folder);
        Assert.Empty(ui.get<CheckedListBox>(decrypt_panel, "clB_file_decrypt_list").Items);
    }

    /// <summary>
    /// After reset nothing supplies a password, so both windows must refuse to run with an empty
    /// one.
    /// </summary>
    [Fact]
    public void encrypting_needs_a_password_as_none_is_built_in()
    {
        string source = Path.Combine(ui.new_folder(), "a.txt");
        File.WriteAllText(source, "not without a password");
        Form encrypt = show(new crypter());
        ui.drop(encrypt, "crypter_DragDrop", source);
        Assert.Equal("ERROR!\nPlease enter a password!", ui.message_box_of(() => ui.click(encrypt, "btn_crypt_it_Click")));
        // The refusal comes before any work starts: the busy flag stays false and no .df1 file
        // appears.
        Assert.False(global_settings.worker_is_busy_public);
        Assert.False(File.Exists(source + ".df1"));

        crypt_mail message_window = new crypt_mail();
        message_window.Show();
        Assert.Equal("", ui.get<TextBox>(message_window, "tb_pass").Text);
        Assert.Equal("ERROR!\nPlease enter a password!", ui.message_box_of(() => ui.click(message_window, "btn_crypt_mail_Click")));
        // The error leaves the message window open, whereas a successful save disposes it (see
        // message_tests.save_message).
        Assert.False(message_window.IsDisposed);
    }

    /// <summary>
    /// One drop holds three failure causes: a .df1 file made with another password, a .df2 file
    /// whose key is deleted, and a plain file with a .df4 extension.
    /// </summary>
    [Fact]
    public void wrong_password_missing_key_file_and_paid_level_write_nothing_and_the_protocol_says_why()
    {
        string folder = ui.new_folder();
        foreach (string name in new string[] { "wrong.txt", "keyless.txt" })
        {
            File.WriteAllText(Path.Combine(folder, name), name);
            // Level 0 gives wrong.txt.df1; level 1 gives keyless.txt.df2 plus keyless.txt.df2.key,
            // both encrypted with the password right.
            global_settings.active_df_level_public = name == "wrong.txt" ? 0 : 1;
            functions.crypt_file(Path.Combine(folder, name), "right");
            // Deleting the source leaves only the encrypted file, so any decrypted output would
            // show up in the listing.
            File.Delete(Path.Combine(folder, name));
        }
        File.Delete(Path.Combine(folder, "keyless.txt.df2.key"));
        File.WriteAllText(Path.Combine(folder, "paid.txt.df4"), "made by a paid level");
        // Logging is on before the run, so each failure is written to the protocol.
        global_settings.activate_activity_logging_public = true;

        Form decrypt_panel = show(new decrypt());
        ui.drop(decrypt_panel, "de_crypter_DragDrop", Directory.GetFiles(folder));
        run_panel(decrypt_panel, "wrong");

        // The sorted listing must hold exactly the three inputs, so nothing was written for any of
        // them.
        Assert.Equal(new string[] { "keyless.txt.df2", "paid.txt.df4", "wrong.txt.df1" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        Activity_Log_Form log_window = ui.open_form<Activity_Log_Form>();
        RichTextBox log = ui.get<RichTextBox>(log_window, "richTextBox_log");
        // The wait gives the log window time to fill its box; the second argument prints the box
        // text if the check fails.
        Assert.True(ui.wait_for(() => log.Text.Contains("wrong.txt.df1 was not decrypted: wrong password or key file")), log.Text);
        Assert.Contains("keyless.txt.df2 was not decrypted: its key file", log.Text);
        Assert.Contains("paid levels LVL-4 to LVL-6", log.Text);
        log_window.Close();
        // Once the log window is closed, asking for all entries (0) returns an empty protocol.
        Assert.Equal("", functions.get_last_activity_log_protocoll(0));
    }

    /// <summary>
    /// Each of the 101 calls adds one line. Asking for the last 100 drops the oldest, so the first
    /// line returned names /2.df5; asking with 0 returns all 101.
    /// </summary>
    [Fact]
    public void protocol_gives_the_last_entries_or_all()
    {
        global_settings.activate_activity_logging_public = true;
        for (int i = 1; i <= 101; i++)
        {
            // Paths under /nowhere do not exist, so each call logs a failure line.
            functions.de_crypt_file("/nowhere/" + i + ".df5", "");
        }
        string[] last = functions.get_last_activity_log_protocoll(100).Split('\n');
        Assert.Equal(100, last.Length);
        Assert.Contains("/2.df5", last[0]);
        Assert.Equal(101, functions.get_last_activity_log_protocoll(0).Split('\n').Length);
    }

    [Fact]
    public void drive_check_refuses_folders_without_write_permission_or_space()
    {
        Form encrypt = show(new crypter());
        // Add-Folder lists files as they are; no file can be made in /proc.
        ui.get<CheckedListBox>(encrypt, "clB_file_data").Items.Add("/proc/version");
        ui.get<TextBox>(encrypt, "tB_password").Text = "pw";
        // The write check fails before any work starts, so the busy flag stays false.
        Assert.Equal("ERROR!\nMissing Write-Permission at target/source location!", ui.message_box_of(() => ui.click(encrypt, "btn_crypt_it_Click")));
        Assert.False(global_settings.worker_is_busy_public);

        string folder = ui.new_folder();
        long free = new DriveInfo(Path.GetPathRoot(folder)).AvailableFreeSpace;
        // With F free bytes, 2F/3 fits at level 3. At level 4 it does not: with F = 900, the size
        // 600 needs 1,200.
        Assert.Equal((int)global_settings.compatibility_test_enum.is_ok, functions.check_drive_for_compatibility(free / 3 * 2, folder.Substring(0, 3), folder, 3));
        // The 2X-Size levels need twice the space.
        Assert.Equal((int)global_settings.compatibility_test_enum.is_small, functions.check_drive_for_compatibility(free / 3 * 2, folder.Substring(0, 3), folder, 4));
    }

    [Fact]
    public void generated_passwords_have_the_level_length_and_reach_the_clipboard_only_with_auto_copy()
    {
        Form encrypt = show(new crypter());
        TextBox password = ui.get<TextBox>(encrypt, "tB_password");
        // Setting a known value first means an unchanged clipboard proves that nothing was copied.
        Clipboard.SetText("before");
        ui.click(encrypt, "pictureBox_RNG_Password_generate_Click");
        // After reset the level box gives 32 characters, and auto copy is off.
        Assert.Equal(32, password.Text.Length);
        Assert.Equal("before", Clipboard.GetText());

        global_settings.auto_copy_password_to_clipboard_public = true;
        // Index 2 raises the length to 1024 characters, and the auto-copy flag now puts the
        // password on the clipboard.
        ui.get<ComboBox>(encrypt, "comboBox_encryption_level").SelectedIndex = 2;
        ui.click(encrypt, "pictureBox_RNG_Password_generate_Click");
        Assert.Equal(1024, password.Text.Length);
        Assert.Equal(password.Text, Clipboard.GetText());

        crypt_mail message_window = new crypt_mail();
        message_window.Show();
        // The message window generates 32 characters, and the flag, still on, copies them as well.
        ui.click(message_window, "pictureBox_RNG_Password_generate_Click");
        Assert.Equal(32, ui.get<TextBox>(message_window, "tb_pass").Text.Length);
        Assert.Equal(ui.get<TextBox>(message_window, "tb_pass").Text, Clipboard.GetText());
    }

    [Fact]
    public void password_detail_edits_come_back_cut_to_the_level_limit()
    {
        Form encrypt = show(new crypter());
        TextBox password = ui.get<TextBox>(encrypt, "tB_password");
        // The answer is typed into the dialog, which is then closed; FormClosing writes the text
        // to the shared field, which the panel reads back.
        ui.answer_password_dialog("short edit");
        ui.click(encrypt, "pictureBox_detail_password_Click");
        Assert.Equal("short edit", password.Text);
        ui.answer_password_dialog(new string('x', 40));
        ui.click(encrypt, "pictureBox_detail_password_Click");
        // At the reset level the encrypt panel keeps 32 of the 40 characters.
        Assert.Equal(new string('x', 32), password.Text);

        Form decrypt_panel = show(new decrypt());
        ui.answer_password_dialog("short edit");
        ui.click(decrypt_panel, "pictureBox_detail_pwd_Click");
        Assert.Equal("short edit", ui.get<TextBox>(decrypt_panel, "tB_password").Text);
        ui.answer_password_dialog(new string('y', 1100));
        ui.click(decrypt_panel, "pictureBox_detail_pwd_Click");
        // The decrypt panel keeps up to 1024 characters, so 1,100 come back as 1,024.
        Assert.Equal(new string('y', 1024), ui.get<TextBox>(decrypt_panel, "tB_password").Text);
    }
}
