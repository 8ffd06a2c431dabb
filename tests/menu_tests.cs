/*
 * Starts the program through its entry point and walks the main menu's buttons. It checks that
 * saved settings load at start, the start argument is kept, and exit closes every form. It also
 * checks that each panel fades in while the menu hides, and that the menu returns when the panel
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using selnovio.app_classes;
using selnovio.forms;
using Xunit;

public class menu_tests
{
    public menu_tests()
    {
        ui.reset();
    }

    [Fact]
    public void start_loads_the_settings_keeps_the_path_and_exit_ends_the_program()
    {
        // Position 3 is saved and then set to 0 in memory, so a menu at 0,0 shows that the saved
        // file was loaded at start.
        global_settings.active_menue_position_public = 3;
        functions.save_settings();
        global_settings.active_menue_position_public = 0;
        main_menue menu = null;
        ui.when_shown<main_menue>(shown =>
        {
            menu = shown;
            ui.click(menu, "btn_exit_Click");
        });

        // Main receives one argument and returns only after the exit click queued by when_shown
        // has ended the program.
        typeof(main_menue).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { "/tmp/some file.txt" } });

        Assert.Equal("/tmp/some file.txt", global_settings.pathed_application_start_parameter_public);
        Assert.Equal(new System.Drawing.Point(0, 0), menu.Location);
        Assert.Empty(Application.OpenForms.Cast<Form>());
    }

    [Fact]
    public void menu_opens_each_window_and_comes_back_when_a_panel_closes()
    {
        main_menue menu = new main_menue();
        menu.Show();
        // Each button with the fade-in flag of its panel, which the panel clears once it is shown.
        foreach (string[] button in new string[][] { new[] { "btn_encrypt_Click", "trans_crypt_devanish_public" }, new[] { "btn_decrypt_Click", "trans_de_crypt_devanish_public" }, new[] { "btn_options_Click", "trans_options_devanish_public" }, new[] { "btn_info_Click", "trans_info_devanish_public" } })
        {
            ui.click(menu, button[0]);
            Form panel = Application.OpenForms.Cast<Form>().Last();
            // An opacity of 1 and the cleared flag show that the fade-in has finished; meanwhile
            // the menu is hidden.
            Assert.True(ui.wait_for(() => !menu.Visible && panel.Opacity == 1 && !(bool)typeof(global_settings).GetField(button[1]).GetValue(null)), button[0]);
            ui.click(panel, "pictureBox_down_arrow_Click");
            Assert.True(ui.wait_for(() => panel.IsDisposed && menu.Visible && menu.Opacity == 1), button[0]);
        }

        // Unlike the panels, the message window opens while the menu stays visible.
        ui.click(menu, "btn_message_Click");
        Assert.NotNull(ui.open_form<crypt_mail>());
        Assert.True(menu.Visible);
    }

    [Fact]
    public void info_update_check_shows_its_error_where_no_browser_can_be_started()
    {
        Info info = new Info();
        info.Show();
        // Process.Start opens the page, or throws where no browser is installed, as on CI.
        Assert.Equal("ERROR: Failed to open \"www.toolsite.example\" website!", ui.message_box_of(() => ui.click(info, "btn_update_check_Click")));
    }
}
