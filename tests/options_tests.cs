/*
 * Checks that the options window saves its choices to the settings file and applies them to the
 * open menu at once. It also checks that the default save folder receives panel outputs, while
 * message saves still go to the path chosen in the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selnovio.app_classes;
using selnovio.forms;
using Xunit;

public class options_tests
{
    public options_tests()
    {
        ui.reset();
    }

    [Fact]
    public void saved_options_move_the_menu_and_come_back_at_the_next_start()
    {
        string folder = ui.new_folder();
        main_menue menu = new main_menue();
        menu.Show();
        // A chosen save folder is ticked without the folder dialog.
        global_settings.activate_alternative_save_folder_public = true;
        global_settings.alternative_save_folder_path_public = folder;
        b_down_left options = new b_down_left();
        options.Show();
        // rb_up_left is stored as menu position 3, which places the menu at 0,0.
        ui.get<RadioButton>(options, "rb_up_left").Checked = true;
        ui.get<CheckBox>(options, "border_style").Checked = true;
        ui.get<CheckBox>(options, "checkBox_auto_save_clipboard").Checked = true;
        ui.get<CheckBox>(options, "checkBox_activate_logging").Checked = true;
        ui.click(options, "btn_save_Click");
        Assert.True(ui.wait_for(() => options.IsDisposed && menu.Location == new System.Drawing.Point(0, 0)));
        Assert.Equal(FormBorderStyle.FixedToolWindow, menu.FormBorderStyle);

        // ui.reset clears every setting in memory, so the values checked below can only come from
        // the file that load_settings reads.
        ui.reset();
        functions.load_settings();
        Assert.Equal(3, global_settings.active_menue_position_public);
        Assert.True(global_settings.activate_move_border_style_public);
        Assert.True(global_settings.activate_alternative_save_folder_public);
        Assert.Equal(folder, global_settings.alternative_save_folder_path_public);
        Assert.True(global_settings.auto_copy_password_to_clipboard_public);
        Assert.True(global_settings.activate_activity_logging_public);
    }

    [Fact]
    public void default_save_folder_takes_the_panel_outputs_and_leaves_messages_working()
    {
        string source_folder = ui.new_folder();
        string save_folder = ui.new_folder();
        string source = Path.Combine(source_folder, "a.txt");
        File.WriteAllText(source, "to the save folder");
        global_settings.activate_alternative_save_folder_public = true;
        global_settings.alternative_save_folder_path_public = save_folder;

        // With the save folder on, the output goes there and nothing is written beside the source.
        crypter encrypt = new crypter();
        encrypt.Show();
        ui.drop(encrypt, "crypter_DragDrop", source);
        ui.get<TextBox>(encrypt, "tB_password").Text = "pw";
        // The box the run shows is closed here, and its text is not checked.
        ui.message_box_of(() => ui.click(encrypt, "btn_crypt_it_Click"));
        Assert.True(ui.wait_for(() => !global_settings.worker_is_busy_public));
        Assert.True(File.Exists(Path.Combine(save_folder, "a.txt.df1")));
        Assert.False(File.Exists(source + ".df1"));

        string message = Path.Combine(source_folder, "note.message");
        // A message saved through the file dialog still lands at the chosen path, not in the save
        // folder.
        message_tests.save_message(message, "still here", "pw");
        Assert.Equal(new string[] { "still here" }, message_tests.load_message(message, "pw"));
    }
}
