/*
 * Plays Video/Cab_Change.mp4 from the executable's folder in a maximized, topmost player; once
 * playback stops, it resets the saved Lock_Control setting, sends Ctrl+minus and closes the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using WMPLib;

namespace DalreRel
{
    public class Form_Video : Form
    {
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;

        public Form_Video()
        {
            InitializeComponent();
        }

        private void Form_Video_Load(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.TopMost = true;
            // The player is 10 pixels narrower and 80 pixels taller than the form, so a 1920x1080
            // form gives a 1910x1160 player.
            axWindowsMediaPlayer1.Size = new System.Drawing.Size(this.Width - 10, this.Height + 80);
            string program_Folder = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            axWindowsMediaPlayer1.URL = program_Folder + "/Video/Cab_Change.mp4";
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        private void InitializeComponent()
        {
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.TabIndex = 0;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // Form_Video
            // 
            this.ClientSize = new System.Drawing.Size(2273, 897);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Name = "Form_Video";
            this.Load += new System.EventHandler(this.Form_Video_Load);
            this.ResumeLayout(false);
        }

        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {

            // Playing, paused and buffering states fall through without effect.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                DalreRel.Properties.Settings.Default.Lock_Control = "0";
                DalreRel.Properties.Settings.Default.Save();
                // In SendKeys syntax ^ means Ctrl; SendWait blocks until the keystroke is
                // processed.
                SendKeys.SendWait("^-");
                Thread.Sleep(100);

                this.Close();
            }
        }

        private void Form_Video_Load_1(object sender, EventArgs e)
        {

        }
    }
}
