/*
 * Shows a live activity log in a rich text box. A background worker polls the log every 100 ms
 * while a shared window-open flag stays true, keeps the result in fields and sets refresh_data
 * when the text changes. The 200 ms UI timer then copies the text into the box and scrolls to the
 * end. Closing the form clears the flag, which ends the worker loop, and resets the log.
 */
using selnovio.app_classes;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace selnovio.forms
{
    public partial class Activity_Log_Form : Form
    {
        bool refresh_data = false;
        string log_cache = "";
        string new_log = "";

        public Activity_Log_Form()
        {
            InitializeComponent();

            // The flag must be set before the worker starts, or its loop condition is false and it
            // exits at once.
            global_settings.activity_log_window_open_public = true;
            backgroundWorker_getdata.RunWorkerAsync();
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            // While logging is off, refresh_data stays set, so a pending change is shown once
            // logging resumes.
            if (global_settings.activate_activity_logging_public == true)
            {
                // if data refresh needed then refresh ui
                if (refresh_data == true)
                {
                    refresh_data = false;
                    if (new_log.Length < int.MaxValue)
                    {
                        richTextBox_log.Text = new_log;
                    }
                    else
                    {
                        richTextBox_log.Text = "MAXSIZE";
                    }

                    // Moving the caret to the end before scrolling keeps the newest entries in
                    // view.
                    richTextBox_log.SelectionStart = richTextBox_log.Text.Length;
                    richTextBox_log.ScrollToCaret();
                }
            }
        }

        private void backgroundWorker_getdata_DoWork(object sender, DoWorkEventArgs e)
        {
            while (global_settings.activity_log_window_open_public == true)
            {
                try
                {
                    // active
                    if (global_settings.worker_is_busy_public == true)
                    {
                        new_log = functions.get_last_activity_log_protocoll(100);
                    }
                    //inactive
                    else
                    {
                        new_log = functions.get_last_activity_log_protocoll(0);
                    }

                    // if values changed then trigger update of ui
                    if (log_cache != new_log)
                    {
                        // Raising the flag only on a change keeps the timer from rewriting the box
                        // on every tick.
                        refresh_data = true;
                        log_cache = new_log;
                    }
                }
                catch { }
                Thread.Sleep(100);
            }
        }

        private void Activity_Log_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker sees this on its next check, within about 100 ms, and leaves its loop.
            global_settings.activity_log_window_open_public = false;
            functions.clear_and_reset_activity_log();
        }
    }
}
