/*
 * Jobs 1, 3, 7, 8, 16 and 18: start, about, manual outputs, lever calibration, options and
 * navigation, through Form1 as the program builds and wires it.
 */
using System.Linq;
using System.Windows.Forms;
using DalreRel.Properties;
using Xunit;

namespace DalreRel.Tests
{
    /// <summary>
    /// Each test opens its own Form1 through FormHost.Open, which first saves every setting at its
    /// default, so a test sees only what its setup lambda changes; each test closes its form at the
    /// end.
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void Start_restores_saved_levels_invert_flags_and_table_console_labels()
        {
            // The lambda runs before the settings are saved, so these values are already on disk
            // when the constructor and Load read them.
            var form = FormHost.Open(s =>
            {
                s.Level2_Max = "3000";
                s.Invert_3 = true;
                s.Digital_Invert_7 = true;
                s.Selected_Table_Console = true;
            });

            Assert.Equal("3000", form.Get<TextBox>("Lev_2_Max_text").Text);
            Assert.True(form.Get<CheckBox>("checkBox_Invert_3").Checked);
            // The value box beside a lever shows only when that lever's invert flag was saved;
            // lever 1 keeps its default, so its box stays hidden.
            Assert.True(form.Get<TextBox>("textBox_Invert_Value_3").Visible);
            Assert.False(form.Get<TextBox>("textBox_Invert_Value_1").Visible);
            Assert.True(form.Get<CheckBox>("checkBox_Input_7").Checked);
            Assert.True(form.Get<CheckBox>("checkBox_Table_Console").Checked);
            // With the table console selected, the group, the label and the output list take the
            // console names: all 12 entries change, not only the label.
            Assert.Equal("Tempomat", form.Get<GroupBox>("groupBox1").Text);
            Assert.Equal("Light Ü", form.Get<Label>("label5").Text);
            Assert.Equal("Light Ü", form.Get<ComboBox>("comboBox_Select_Ouput").Items[0]);
            Assert.Equal(12, form.Get<ComboBox>("comboBox_Select_Ouput").Items.Count);
            form.Close();
        }

        [Fact]
        public void Start_without_a_simulator_path_asks_for_it()
        {
            // Open is not used here, so no simulator path is written into the settings and the
            // start prompt appears.
            FormHost.ResetSettings();
            Form1 form = null;

            // The form is assigned inside the lambda so it can still be closed after Answer's
            // timer has answered the prompt with No.
            string asked = FormHost.Answer(() => form = FormHost.OpenAgain(), DialogResult.No);

            Assert.Contains("Train simulator path", asked);
            // Answering No leaves the saved path as it was.
            Assert.Equal("", Settings.Default.Path_Train_Sim);
            form.Close();
        }

        [Fact]
        public void About_shows_the_about_box()
        {
            var form = FormHost.Open();

            // The About item shows its text in a MessageBox, which Answer closes and returns.
            string about = FormHost.Answer(() => form.Get<ToolStripMenuItem>("openToolStripMenuItem").PerformClick());

            Assert.Contains("Version", about);
            form.Close();
        }

        [Fact]
        public void Output_buttons_toggle_only_while_the_game_is_off()
        {
            var form = FormHost.Open();
            var button = form.Get<Button>("Output_Button_12");

            form.Press("Output_Button_12");
            Assert.Equal("Turn OFF", button.Text);
            form.Press("Output_Button_12");
            Assert.Equal("Turn On", button.Text);

            // The press handler goes by this label's text, so setting it makes the buttons act as
            // they do in game.
            form.Get<Label>("Label_Game_ON_OFF").Text = "Game ON";
            form.Press("Output_Button_12");
            Assert.Equal("Turn On", button.Text);
            form.Close();
        }

        [Fact]
        public void Lever_calibration_keeps_max_above_min_and_is_restored_at_the_next_start()
        {
            var form = FormHost.Open();
            // The Min button copies the lever's live reading, 620, into the Min box.
            form.Get<Label>("Lever_3_label2").Text = "620";
            form.Press("Lev_3_Min_button");
            form.Get<Label>("Lever_3_label2").Text = "480";
            // The Max reading, 480, is not above Min, so Max becomes Min + 1 = 621 instead.
            form.Press("Lev_3_Max_button");
            Assert.Equal("620", form.Get<TextBox>("Lev_3_Min_text").Text);
            Assert.Equal("621", form.Get<TextBox>("Lev_3_Max_text").Text);

            form.Get<TextBox>("Lev_5_Max_text").Text = "350";
            form.Get<TextBox>("Lev_5_Min_text").Text = "400";
            // Leaving the Min box applies the same rule: Min 400 is not below Max 350, so Max is
            // raised to 400 + 1 = 401.
            form.Raise("Lev_5_Min_text_Leave");
            Assert.Equal("401", form.Get<TextBox>("Lev_5_Max_text").Text);

            // The Leave handlers must not throw on an empty box or a decimal, and a decimal is
            // kept as typed.
            form.Get<TextBox>("Lev_1_Max_text").Text = "";    // a cleared box
            form.Raise("Lev_1_Max_text_Leave");
            form.Get<TextBox>("Lev_4_Min_text").Text = "3.5"; // the key filter lets a dot through
            form.Raise("Lev_4_Min_text_Leave");
            Assert.Equal("3.5", form.Get<TextBox>("Lev_4_Min_text").Text);

            // Lev_Save_Settings saves these check boxes along with the lever values.
            form.Get<CheckBox>("checkBox_Invert_Out_2").Checked = true;
            form.Get<CheckBox>("checkBox_Input_30").Checked = true;
            form.Press("Lev_Save_Settings");
            form.Close();

            // OpenAgain does not reset anything, so the new form reads only what Lev_Save_Settings
            // saved.
            var next = FormHost.OpenAgain();
            Assert.Equal("620", next.Get<TextBox>("Lev_3_Min_text").Text);
            Assert.Equal("621", next.Get<TextBox>("Lev_3_Max_text").Text);
            Assert.Equal("401", next.Get<TextBox>("Lev_5_Max_text").Text);
            Assert.True(next.Get<CheckBox>("checkBox_Invert_Out_2").Checked);
            Assert.True(next.Get<CheckBox>("checkBox_Input_30").Checked);
            next.Close();
        }

        [Fact]
        public void Options_are_saved_at_once_and_show_their_groups()
        {
            var form = FormHost.Open();
            // The option check boxes are on the Other page, which is shown first.
            form.Get<ToolStripMenuItem>("otherToolStripMenuItem").PerformClick();

            form.Get<CheckBox>("checkBox_GSMR").Checked = true;
            form.Get<CheckBox>("checkBox_Table_Console").Checked = true;
            form.Get<CheckBox>("checkBox_Display_Middle").Checked = true;
            // Reload drops any value not yet saved, so these asserts hold only if each check box
            // saved its setting as soon as it changed.
            Settings.Default.Reload();
            Assert.True(Settings.Default.Selected_GSMR);
            Assert.True(Settings.Default.Selected_Table_Console);
            Assert.True(Settings.Default.Selected_Middle_Display);

            // The driving page is where the groups enabled by the options appear.
            form.Get<ToolStripMenuItem>("trainSimulatorToolStripMenuItem").PerformClick();
            Assert.True(form.Get<GroupBox>("groupBox17").Visible);
            Assert.True(form.Get<GroupBox>("groupBox_Display_Info").Visible);
            Assert.Equal("Traction/Braking", form.Get<GroupBox>("groupBox6").Text);

            form.Get<CheckBox>("checkBox_Table_Console").Checked = false;
            form.Get<CheckBox>("checkBox_Display_Middle").Checked = false;
            Assert.False(form.Get<GroupBox>("groupBox_Display_Info").Visible);
            // Unchecking the table console puts back the default names on the group and on the
            // input radio button.
            Assert.Equal("Lever 2", form.Get<GroupBox>("groupBox6").Text);
            Assert.Equal("Input_1", form.Get<RadioButton>("Input_1").Text);
            form.Close();
        }

        [Fact]
        public void Each_menu_entry_shows_its_page_alone()
        {
            var form = FormHost.Open();
            string[] pages = { "groupBox_Driving", "groupBox_Train_Simulator", "groupBox_Outputs_Inputs", "groupBox_Middle_Display", "groupBox_Side_Display", "groupBox_Other_Settings", "groupBox_Inputs_Outputs" };
            // The two similarly named items lead to different pages:
            // trainSimulatorToolStripMenuItem to driving, trainSimulatorToolStripMenuItem1 to the
            // simulator page.
            var menu = new[]
            {
                ("inputsOutputsToolStripMenuItem", "groupBox_Outputs_Inputs"),
                ("middleDisplayToolStripMenuItem", "groupBox_Middle_Display"),
                ("rightDisplayToolStripMenuItem", "groupBox_Side_Display"),
                ("trainSimulatorToolStripMenuItem1", "groupBox_Train_Simulator"),
                ("otherToolStripMenuItem", "groupBox_Other_Settings"),
                ("trainSimulatorToolStripMenuItem", "groupBox_Driving"),
            };
            foreach (var (item, page) in menu)
            {
                form.Get<ToolStripMenuItem>(item).PerformClick();
                Application.DoEvents();
                // Every item is checked against all seven pages, so a page left visible by an
                // earlier item also fails the assert.
                Assert.Equal(new[] { page }, pages.Where(p => form.Get<GroupBox>(p).Visible));
            }
            form.Close();
        }
    }
}
