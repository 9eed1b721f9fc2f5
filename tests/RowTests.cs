/*
 * The row controls and the video form: a middle display output row switching its Nextion type
 * and building its connect list, an IO input row's lever Min and Max buttons on text that is not
 * a number, and Form_Video playing its video and closing once it stops. Rows are added through
 * Form1's Add buttons, with a loco's controller names in place of a running simulator.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using DalreRel.Properties;
using WMPLib;
using Xunit;
using static DalreRel.Tests.FormHost;

namespace DalreRel.Tests
{
    /// <summary>
    /// The rows are driven through their public properties and, where there is no property, through
    /// private fields and protected On... methods reached by reflection.
    /// </summary>
    public class RowTests
    {
        /// <summary>
        /// These flags reach the private fields of the rows and the protected event raisers of
        /// WinForms and player types.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Opens the form as the game link leaves it with a loco loaded: its timers held, "Game ON",
        /// the display editor unlocked and the loco's controller names listed.
        /// </summary>
        static Form1 OpenInGame(params string[] controllers)
        {
            var form = FormHost.Open();
            // With both timers stopped, no tick can overwrite the game label or the loco's names
            // set below while Press pumps messages.
            form.Get<Timer>("timer_Con_With_Game").Stop();
            form.Get<Timer>("timer_Povezava_Train_Sim").Stop();
            form.Get<Label>("Label_Game_ON_OFF").Text = "Game ON";
            form.Call("control_lock", true);
            // The rows fill their controller lists from this entry, so their lists hold these
            // names in this order.
            form.Get<string[][]>("Control_List_Loco")[0] = controllers;
            return form;
        }

        [Fact]
        public void Display_output_row_shows_the_controls_again_after_page_and_adds_names_that_are_only_part_of_a_listed_one()
        {
            var form = OpenInGame("Regulator", "BrakePipePressureBAR", "AirBrakePipePressureBAR");
            form.Get<ToolStripMenuItem>("middleDisplayToolStripMenuItem").PerformClick();
            // AddRow returns the last control in the group, which is the row just added.
            var row = (List_Ouputs)AddRow(form, "button_Outputs_Middle_Display", "button_Add_Middle_Display", "groupBox_Outputs_Middle_Display");
            var controls = Part<ComboBox>(row, "comboBox_List_Out_Controls_1");
            var round = Part<CheckBox>(row, "checkBox_List_Out_Round_1");

            // Choosing Page hides the controller list and the round box; going back to Picture
            // must show both again.
            row.comboBox_List_Out_Nextion_Value = "Page";
            Assert.False(controls.Visible);
            Assert.False(round.Visible);
            row.comboBox_List_Out_Nextion_Value = "Picture";
            Assert.True(controls.Visible);
            Assert.True(round.Visible);

            var connect = Part<TextBox>(row, "textBox_Connect_Text");
            row.textBox_Connect = "AirBrakePipePressureBAR";
            // Index 1 is BrakePipePressureBAR, the second name passed to OpenInGame.
            controls.SelectedIndex = 1;
            // A double click on the connect box appends the selected name after a comma;
            // BrakePipePressureBAR is added although it appears inside AirBrakePipePressureBAR, so
            // the check compares whole names rather than text.
            typeof(Control).GetMethod("OnMouseDoubleClick", Any).Invoke(connect, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.Equal("AirBrakePipePressureBAR,BrakePipePressureBAR", row.textBox_Connect);

            var menu = Part<ContextMenuStrip>(row, "contextMenuStrip1");
            row.textBox_Connect = "AirBrakePipePressureBAR,Regulator";
            foreach (string item in new[] { "BrakePipePressureBAR", "Regulator" })
                typeof(ToolStrip).GetMethod("OnItemClicked", Any).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[item]) });
            // Regulator was already listed, so clicking it adds nothing, while the shorter
            // BrakePipePressureBAR is still added once.
            Assert.Equal("AirBrakePipePressureBAR,Regulator,BrakePipePressureBAR", row.textBox_Connect);
            form.Close();
        }

        [Fact]
        public void Input_row_lever_buttons_leave_the_other_box_alone_when_it_holds_no_number()
        {
            var form = OpenInGame();
            form.Get<ToolStripMenuItem>("inputsOutputsToolStripMenuItem").PerformClick();
            var row = (Inputs_Inputs)AddRow(form, "button_Inputs_IO", "button_Add_IO", "groupBox_Inputs_IO");
            row.Typ_Of_Outputs_Out = "Analog";
            // The row's board reading, 620, is what the Min and Max buttons copy.
            row.Analog_from_board = "620";

            // With Max empty there is no number to compare, so Min takes 620 and Max stays empty.
            row.Max_Analog_Value_Out = "";
            Part<Button>(row, "Lev_1_Min_button").PerformClick();
            Assert.Equal("620", row.Min_Analog_Value_Out);
            Assert.Equal("", row.Max_Analog_Value_Out);

            // The same holds for text that is not a number: Max takes 620 and the "x" in Min is
            // left alone.
            row.Min_Analog_Value_Out = "x";
            Part<Button>(row, "Lev_1_Max_button").PerformClick();
            Assert.Equal("620", row.Max_Analog_Value_Out);

            // Min 700 is above the reading 620, so Max becomes 700 + 1 = 701.
            row.Min_Analog_Value_Out = "700";
            Part<Button>(row, "Lev_1_Max_button").PerformClick();
            Assert.Equal("701", row.Max_Analog_Value_Out);
            form.Close();
        }

        [Fact]
        public void Video_form_plays_the_cab_change_video_and_closes_unlocking_the_controls_when_it_stops()
        {
            FormHost.ResetSettings();
            // Lock_Control is saved as "1" so the assert at the end can see the form save "0".
            Settings.Default.Lock_Control = "1";
            Settings.Default.Save();
            var video = new Form_Video();
            video.Show();
            Application.DoEvents();

            var player = video.Controls.OfType<AxWindowsMediaPlayer>().Single();
            Assert.Equal(Path.Combine(FormHost.Dir, "Video", "Cab_Change.mp4"), player.URL);
            Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);

            // The non-public SetState moves the player to stopped, as if the video had ended;
            // after DoEvents the form must be closed and disposed.
            typeof(AxWindowsMediaPlayer).GetMethod("SetState", Any).Invoke(player, new object[] { WMPPlayState.wmppsStopped });
            Application.DoEvents();
            Assert.True(video.IsDisposed);
            // Reload reads the saved file, so the assert holds only if the form saved the unlock
            // and did not just set it.
            Settings.Default.Reload();
            Assert.Equal("0", Settings.Default.Lock_Control);
        }
    }
}
