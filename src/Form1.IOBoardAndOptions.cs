/*
 * Builds the output frame for the input/output board and serves the cab panel's other controls. On
 * each tick of the sending timer, every output control is read, its simulator value is looked up
 * and rounded, and the result is turned into a 0/1 state or a number, either from the simulator
 * ("Game ON") or from the manual setting ("Game OFF"), and sent as one line over serialPort_IO.
 * Connect-all opens each selected serial port and starts its timer. It also sets the label to
 * "Disconnect", which is the flag the GSM-R, voltage and safety-system buttons check before they
 * write anything. The level, inversion and device-selection handlers copy control values into
 * Properties.Settings and save them at once. The level-box handlers keep each level's maximum
 * above its minimum.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace DalreRel
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Sends nothing unless the I/O port is open, the table-console mode is off and at least
        /// one output control exists. The frame starts with "DOBIVANJE_COM" and gets one "::value"
        /// field per output, in the order the controls sit in the group box, and it is written once
        /// at the end. Example: a digital output whose value matches its turn-on value, followed by
        /// an analog output reading 3.5, gives "DOBIVANJE_COM::1::3.5+ \n".
        /// </summary>
        private void Timer_Port_1_Sending_Tick(object sender, EventArgs e)
        {
            if (serialPort_IO.IsOpen && checkBox_Table_Console.Checked == false && groupBox_Outputs_IO.Controls.Count > 0)
            {
                string text_to_send = "DOBIVANJE_COM";
                for (int t = 0; t < groupBox_Outputs_IO.Controls.Count; t++)
                {
                    // The "as" cast assumes every child of the outputs group box is an
                    // Outputs_Outputs. Any other control would give null here and fail on the next
                    // line.
                    Outputs_Outputs Outputs_Outputs_Users_Controll = groupBox_Outputs_IO.Controls[t] as Outputs_Outputs;
                    double values_from_train = 0;
                    // The simulator controller ID is stored as text on the output control and
                    // parsed here for each output on every tick.
                    int Controller_ID = Convert.ToInt32(Outputs_Outputs_Users_Controll.Add_Control_name);
                    // Round_Out chooses the rounding. "false" keeps two decimals (0.456 becomes
                    // 0.46). Any other value floors (3.9 becomes 3, and -0.5 becomes -1). The
                    // value -99 is treated as "no value" and becomes 0 in both branches.
                    if (Outputs_Outputs_Users_Controll.Round_Out == "false")
                    {
                        // -99 is checked by comparing the text form of the reading, so it matches
                        // only when the value is exactly -99.
                        if (GetControllerValue(Controller_ID, 0).ToString() != "-99")
                        {
                            values_from_train = Math.Round(GetControllerValue(Controller_ID, 0), 2);
                        }
                        else
                        {
                            values_from_train = 0;
                        }

                    }
                    else
                    {
                        if(GetControllerValue(Controller_ID, 0).ToString() != "-99")
                        {
                            values_from_train = Math.Floor(GetControllerValue(Controller_ID, 0));
                        }
                        else
                        {
                            values_from_train = 0;
                        }
                    }

                    // The display gets the raw, unrounded reading rather than values_from_train,
                    // so it can show more decimals than the value that is sent.
                    if (GetControllerValue(Controller_ID, 0).ToString() != "-99")
                    {
                        Outputs_Outputs_Users_Controll.Current_Control_Value = GetControllerValue(Controller_ID, 0).ToString();
                    }
                    else
                    {
                        Outputs_Outputs_Users_Controll.Current_Control_Value = "Control not selected";
                    }

                    // Typ_Of_Outputs_Out picks the encoding. Only "Digital" and "Analog" append a
                    // field, so an output with any other type adds nothing to the frame.
                    if (Outputs_Outputs_Users_Controll.Typ_Of_Outputs_Out == "Digital")
                    {

                        // The simulator value drives the output only while the label reads "Game
                        // ON". Any other label text counts as game-off and uses the manual
                        // setting.
                        if (Label_Game_ON_OFF.Text == "Game ON")
                        {
                            // "0" on this field marks the output as driven by the simulator. The
                            // game-off branch sets it to "1".
                            Outputs_Outputs_Users_Controll.Frezze_Unfrize_Button = "0";
                            // With Only_Turn_On_Value_Out set to "false", the state is an exact
                            // text match against the turn-on value. A value 1 rounded to 1 prints
                            // "1" and matches "1", but it would not match "1.0". Any other value
                            // sends "::0", so every output adds exactly one field.
                            if (Outputs_Outputs_Users_Controll.Only_Turn_On_Value_Out == "false")
                            {
                                // ToString uses the current culture, so on a system that uses a
                                // comma decimal separator, 0.5 prints as "0,5" and must be stored
                                // in that form to match.
                                if (values_from_train.ToString() == Outputs_Outputs_Users_Controll.Turn_On_Out)
                                {
                                    text_to_send += "::1";
                                    Outputs_Outputs_Users_Controll.Output_Text = "1";
                                }
                                else
                                {
                                    text_to_send += "::0";
                                    Outputs_Outputs_Users_Controll.Output_Text = "0";
                                }
                            }
                            else
                            {
                                // Otherwise the output is on when the value lies in the inclusive
                                // range from Turn_Off_Out up to Turn_On_Out. Example: with off 10
                                // and on 50, a value of 30 sends "::1" and a value of 60 sends
                                // "::0". Both limits are parsed on every tick.
                                if (values_from_train <= Double.Parse(Outputs_Outputs_Users_Controll.Turn_On_Out) && values_from_train >= Double.Parse(Outputs_Outputs_Users_Controll.Turn_Off_Out))
                                {
                                    text_to_send += "::1";
                                    Outputs_Outputs_Users_Controll.Output_Text = "1";
                                }
                                else
                                {
                                    text_to_send += "::0";
                                    Outputs_Outputs_Users_Controll.Output_Text = "0";
                                }
                            }
                        }
                        else
                        {
                            Outputs_Outputs_Users_Controll.Frezze_Unfrize_Button = "1";
                            // The manual state is read from the text shown on its toggle button,
                            // which names the action the next click will take. "Turn On" therefore
                            // means the output is currently off and sends 0, and any other text
                            // sends 1.
                            if (Outputs_Outputs_Users_Controll.Manual_Set_Digital == "Turn On")
                            {
                                text_to_send += "::0";
                                Outputs_Outputs_Users_Controll.Output_Text = "0";
                            }
                            else
                            {
                                text_to_send += "::1";
                                Outputs_Outputs_Users_Controll.Output_Text = "1";
                            }
                        }
                    }
                     // In game mode an analog output sends the rounded simulator value as its
                     // decimal text, for example "::12.35".
                     if (Outputs_Outputs_Users_Controll.Typ_Of_Outputs_Out == "Analog")
                     {
                        if(Label_Game_ON_OFF.Text == "Game ON")
                        {
                            Outputs_Outputs_Users_Controll.Frezze_Unfrize = "0";
                            text_to_send += "::" + values_from_train.ToString();
                            Outputs_Outputs_Users_Controll.Output_Text = values_from_train.ToString();
                        }
                        else
                        {
                            Outputs_Outputs_Users_Controll.Frezze_Unfrize = "1";
                            // An empty manual analog value falls back to "0". Appending the empty
                            // Manual_Set_Analog after "::0" adds nothing, so the field is plain
                            // "::0".
                            if (Outputs_Outputs_Users_Controll.Manual_Set_Analog != "")
                            {
                                text_to_send += "::" + Outputs_Outputs_Users_Controll.Manual_Set_Analog;
                                Outputs_Outputs_Users_Controll.Output_Text = Outputs_Outputs_Users_Controll.Manual_Set_Analog;
                            }
                            else
                            {
                                text_to_send += "::0" + Outputs_Outputs_Users_Controll.Manual_Set_Analog;
                                Outputs_Outputs_Users_Controll.Output_Text = "0";
                            }
                        }
                     }
                }
                // The whole frame ends with "+ " and a newline, which is the same terminator the
                // GSM-R messages use. The write runs on the UI thread that raised the tick.
                serialPort_IO.Write(text_to_send + "+ \n");
            }
        }
        /// <summary>
        /// Toggles the button label between "Turn On" and "Turn OFF" only while the game is off. In
        /// game mode the click is ignored because the simulator owns the outputs. The comparison is
        /// case-sensitive, so the two labels must keep exactly this spelling.
        /// </summary>
        private void Output_Button_1_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_1.Text == "Turn On")
                {
                    Output_Button_1.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_1.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 2.
        /// </summary>
        private void Output_Button_2_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_2.Text == "Turn On")
                {
                    Output_Button_2.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_2.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 3.
        /// </summary>
        private void Output_Button_3_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_3.Text == "Turn On")
                {
                    Output_Button_3.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_3.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 4.
        /// </summary>
        private void Output_Button_4_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_4.Text == "Turn On")
                {
                    Output_Button_4.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_4.Text = "Turn On";
                }
            }

        }

        /// <summary>
        /// Same toggle as button 1, for output 5.
        /// </summary>
        private void Output_Button_5_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_5.Text == "Turn On")
                {
                    Output_Button_5.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_5.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 6.
        /// </summary>
        private void Output_Button_6_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_6.Text == "Turn On")
                {
                    Output_Button_6.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_6.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 7.
        /// </summary>
        private void Output_Button_7_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_7.Text == "Turn On")
                {
                    Output_Button_7.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_7.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 8.
        /// </summary>
        private void Output_Button_8_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_8.Text == "Turn On")
                {
                    Output_Button_8.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_8.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 9.
        /// </summary>
        private void Output_Button_9_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_9.Text == "Turn On")
                {
                    Output_Button_9.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_9.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 10.
        /// </summary>
        private void Output_Button_10_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_10.Text == "Turn On")
                {
                    Output_Button_10.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_10.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 11.
        /// </summary>
        private void Output_Button_11_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_11.Text == "Turn On")
                {
                    Output_Button_11.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_11.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Same toggle as button 1, for output 12.
        /// </summary>
        private void Output_Button_12_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game OFF")
            {
                if (Output_Button_12.Text == "Turn On")
                {
                    Output_Button_12.Text = "Turn OFF";
                }
                else
                {
                    Output_Button_12.Text = "Turn On";
                }
            }
        }

        /// <summary>
        /// Copies five level ranges, their input and output inversion flags, the inversion values
        /// and thirty digital-input inversion flags into the user settings. Nothing is persisted
        /// until the single Save at the end, so all of these values are written together.
        /// </summary>
        private void Lev_Save_Settings_Click(object sender, EventArgs e)
        {
            // The level limits are stored as the raw text of the boxes and are not parsed here.
            Properties.Settings.Default.Level1_Min = Lev_1_Min_text.Text;
            Properties.Settings.Default.Level2_Min = Lev_2_Min_text.Text;
            Properties.Settings.Default.Level3_Min = Lev_3_Min_text.Text;
            Properties.Settings.Default.Level4_Min = Lev_4_Min_text.Text;
            Properties.Settings.Default.Level5_Min = Lev_5_Min_text.Text;

            Properties.Settings.Default.Level1_Max = Lev_1_Max_text.Text;
            Properties.Settings.Default.Level2_Max = Lev_2_Max_text.Text;
            Properties.Settings.Default.Level3_Max = Lev_3_Max_text.Text;
            Properties.Settings.Default.Level4_Max = Lev_4_Max_text.Text;
            Properties.Settings.Default.Level5_Max = Lev_5_Max_text.Text;

            Properties.Settings.Default.Invert_1 = checkBox_Invert_1.Checked;
            Properties.Settings.Default.Invert_2 = checkBox_Invert_2.Checked;
            Properties.Settings.Default.Invert_3 = checkBox_Invert_3.Checked;
            Properties.Settings.Default.Invert_4 = checkBox_Invert_4.Checked;
            Properties.Settings.Default.Invert_5 = checkBox_Invert_5.Checked;

            Properties.Settings.Default.Invert_Out_1 = checkBox_Invert_Out_1.Checked;
            Properties.Settings.Default.Invert_Out_2 = checkBox_Invert_Out_2.Checked;
            Properties.Settings.Default.Invert_Out_3 = checkBox_Invert_Out_3.Checked;
            Properties.Settings.Default.Invert_Out_4 = checkBox_Invert_Out_4.Checked;
            Properties.Settings.Default.Invert_Out_5 = checkBox_Invert_Out_5.Checked;

            Properties.Settings.Default.Invert_Value_1 = textBox_Invert_Value_1.Text;
            Properties.Settings.Default.Invert_Value_2 = textBox_Invert_Value_2.Text;
            Properties.Settings.Default.Invert_Value_3 = textBox_Invert_Value_3.Text;
            Properties.Settings.Default.Invert_Value_4 = textBox_Invert_Value_4.Text;
            Properties.Settings.Default.Invert_Value_5 = textBox_Invert_Value_5.Text;

            Properties.Settings.Default.Digital_Invert_1 = checkBox_Input_1.Checked;
            Properties.Settings.Default.Digital_Invert_2 = checkBox_Input_2.Checked;
            Properties.Settings.Default.Digital_Invert_3 = checkBox_Input_3.Checked;
            Properties.Settings.Default.Digital_Invert_4 = checkBox_Input_4.Checked;
            Properties.Settings.Default.Digital_Invert_5 = checkBox_Input_5.Checked;
            Properties.Settings.Default.Digital_Invert_6 = checkBox_Input_6.Checked;
            Properties.Settings.Default.Digital_Invert_7 = checkBox_Input_7.Checked;
            Properties.Settings.Default.Digital_Invert_8 = checkBox_Input_8.Checked;
            Properties.Settings.Default.Digital_Invert_9 = checkBox_Input_9.Checked;
            Properties.Settings.Default.Digital_Invert_10 = checkBox_Input_10.Checked;
            Properties.Settings.Default.Digital_Invert_11 = checkBox_Input_11.Checked;
            Properties.Settings.Default.Digital_Invert_12 = checkBox_Input_12.Checked;
            Properties.Settings.Default.Digital_Invert_13 = checkBox_Input_13.Checked;
            Properties.Settings.Default.Digital_Invert_14 = checkBox_Input_14.Checked;
            Properties.Settings.Default.Digital_Invert_15 = checkBox_Input_15.Checked;
            Properties.Settings.Default.Digital_Invert_16 = checkBox_Input_16.Checked;
            Properties.Settings.Default.Digital_Invert_17 = checkBox_Input_17.Checked;
            Properties.Settings.Default.Digital_Invert_18 = checkBox_Input_18.Checked;
            Properties.Settings.Default.Digital_Invert_19 = checkBox_Input_19.Checked;
            Properties.Settings.Default.Digital_Invert_20 = checkBox_Input_20.Checked;
            Properties.Settings.Default.Digital_Invert_21 = checkBox_Input_21.Checked;
            Properties.Settings.Default.Digital_Invert_22 = checkBox_Input_22.Checked;
            Properties.Settings.Default.Digital_Invert_23 = checkBox_Input_23.Checked;
            Properties.Settings.Default.Digital_Invert_24 = checkBox_Input_24.Checked;
            Properties.Settings.Default.Digital_Invert_25 = checkBox_Input_25.Checked;
            Properties.Settings.Default.Digital_Invert_26 = checkBox_Input_26.Checked;
            Properties.Settings.Default.Digital_Invert_27 = checkBox_Input_27.Checked;
            Properties.Settings.Default.Digital_Invert_28 = checkBox_Input_28.Checked;
            Properties.Settings.Default.Digital_Invert_29 = checkBox_Input_29.Checked;
            Properties.Settings.Default.Digital_Invert_30 = checkBox_Input_30.Checked;

            // Save writes the user-scoped settings to disk so that they survive a restart.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Allows only digits, '.' and control characters such as Backspace. Setting Handled to
        /// true swallows any other key before it reaches the text box. The same filter is repeated
        /// for every level box below.
        /// </summary>
        private void Lev_1_Min_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_1_Max_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_2_Min_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_2_Max_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_3_Min_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_3_Max_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_4_Min_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_4_Max_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_5_Min_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void Lev_5_Max_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the level's maximum strictly above its minimum when focus leaves the box. Example:
        /// with minimum 10 and maximum 8, the maximum is rewritten to 11. The values are parsed as
        /// short; text that is not a whole number from -32768 to 32767, such as an empty box or
        /// "3.5", leaves both boxes as they are.
        /// </summary>
        private void Lev_1_Max_text_Leave(object sender, EventArgs e)
        {
            if(short.TryParse(Lev_1_Max_text.Text, out short max) && short.TryParse(Lev_1_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_1_Min_text.Text) + 1;
                Lev_1_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same maximum-above-minimum rule for level 2.
        /// </summary>
        private void Lev_2_Max_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_2_Max_text.Text, out short max) && short.TryParse(Lev_2_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_2_Min_text.Text) + 1;
                Lev_2_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same maximum-above-minimum rule for level 3.
        /// </summary>
        private void Lev_3_Max_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_3_Max_text.Text, out short max) && short.TryParse(Lev_3_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_3_Min_text.Text) + 1;
                Lev_3_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same maximum-above-minimum rule for level 4.
        /// </summary>
        private void Lev_4_Max_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_4_Max_text.Text, out short max) && short.TryParse(Lev_4_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_4_Min_text.Text) + 1;
                Lev_4_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same maximum-above-minimum rule for level 5.
        /// </summary>
        private void Lev_5_Max_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_5_Max_text.Text, out short max) && short.TryParse(Lev_5_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_5_Min_text.Text) + 1;
                Lev_5_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Applies the rule when the minimum is edited. Raising the minimum to or past the maximum
        /// moves the maximum to minimum + 1, while the minimum itself is never changed.
        /// </summary>
        private void Lev_1_Min_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_1_Max_text.Text, out short max) && short.TryParse(Lev_1_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_1_Min_text.Text) + 1;
                Lev_1_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same rule for level 2's minimum.
        /// </summary>
        private void Lev_2_Min_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_2_Max_text.Text, out short max) && short.TryParse(Lev_2_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_2_Min_text.Text) + 1;
                Lev_2_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        /// <summary>
        /// Same rule for level 3's minimum.
        /// </summary>
        private void Lev_3_Min_text_Leave(object sender, EventArgs e)
        {
            if (short.TryParse(Lev_3_Max_text.Text, out short max) && short.TryParse(Lev_3_Min_text.Text, out short min) && max <= min)
            {
                int temp_num = Convert.ToInt32(Lev_3_Min_text.Text) + 1;
                Lev_3_Max_text.Text = string.Format("{0}", temp_num);
            }
        }

        private void groupBox17_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends only when the GSM-R connect button reads "Disconnect", which means connect-all
        /// opened serialPort4. The third field is the selected network index, which is -1 when no
        /// network is selected. The fourth field is 1 here and 0 in the deactivate handler.
        /// </summary>
        private void button_GSMR_Activated_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                serialPort4.Write("GSMR::4::" + comboBox_GSMR_Network.SelectedIndex.ToString() + "::1::::+ \n");
            }
        }

        /// <summary>
        /// Same message as the activate button, with the state field set to 0.
        /// </summary>
        private void button_GSMR_Deactivated_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                serialPort4.Write("GSMR::4::" + comboBox_GSMR_Network.SelectedIndex.ToString() + "::0::::+ \n");
            }
        }

        /// <summary>
        /// Writes the 3000 value to controller 198 while controller 250 is held at 1, then sets 250
        /// back to 0 after about 100 ms. Each step rechecks the middle-display connection label.
        /// The Sleep blocks the UI thread for that time, so no other events or timer ticks run
        /// during it.
        /// </summary>
        private void button_3kv_Click(object sender, EventArgs e)
        {
            if(Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 1);
            }
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(198, 3000);
            }
            Thread.Sleep(100);
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 0);
            }
        }

        /// <summary>
        /// Same sequence as the 3 kV button, with 15000 written to controller 198.
        /// </summary>
        private void button_15kV_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 1);
            }
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(198, 15000);
            }
            Thread.Sleep(100);
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 0);
            }
        }

        /// <summary>
        /// Same sequence as the 3 kV button, with 25000 written to controller 198.
        /// </summary>
        private void button_25kV_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 1);
            }
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(198, 25000);
            }
            Thread.Sleep(100);
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(250, 0);
            }
        }

        /// <summary>
        /// Writes 1 to controller 160 only when the middle display is connected. The off button
        /// writes 0.
        /// </summary>
        private void button_Sifa_on_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(160, 1);
            }
        }

        private void button_Sifa_off_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(160, 0);
            }
        }

        /// <summary>
        /// The on button writes 0 to controller 183 and the off button writes 1, the opposite sense
        /// to the Sifa buttons.
        /// </summary>
        private void button_PZB_on_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(183, 0);
            }
        }

        private void button_PZB_off_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(183, 1);
            }
        }

        /// <summary>
        /// Writes 0 to controller 247 when the middle display is connected.
        /// </summary>
        private void button_ETCS_on_Click(object sender, EventArgs e)
        {
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(247, 0);
            }
        }

        /// <summary>
        /// Hide_All runs first, so the simulator group box is the only panel shown, placed at the
        /// fixed position (12, 27) below the menu.
        /// </summary>
        private void trainSimulatorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Hide_All();
            groupBox_Train_Simulator.Location = new System.Drawing.Point(12, 27);
            groupBox_Train_Simulator.Visible = true;
        }

        /// <summary>
        /// Opens each device whose checkbox is ticked, always at 115200 baud. A port is opened only
        /// if its label holds a port name other than "0" and the port is not already open, so
        /// pressing the button again does not reopen ports. Each port has its own try block, so a
        /// port that fails to open is skipped silently and the remaining devices still connect. On
        /// success the connect button is relabelled "Disconnect" and that device's timer is
        /// started.
        /// </summary>
        private void button_Connect_All_Click(object sender, EventArgs e)
        {
            if (checkBox_Display_Middle.Checked == true)
            {
                try
                {
                    if (Label_Com_Port_Dis_Midd.Text != "0" && !serialPort2.IsOpen)
                    {
                        serialPort2.PortName = Label_Com_Port_Dis_Midd.Text;
                        serialPort2.BaudRate = 115200;
                        serialPort2.Open();
                        Connect_Middle_Display.Text = "Disconnect";
                        Timer_Middle_Display.Enabled = true;

                    }
                }
                catch (Exception)
                {

                }
            }

            if (checkBox_Inputs_Outputs.Checked == true)
            {
                try
                {
                    // The I/O board uses serialPort_IO, the port the output-sending tick writes
                    // to.
                    if (Label_Com_Port_Main.Text != "0" && !serialPort_IO.IsOpen)
                    {
                        serialPort_IO.PortName = Label_Com_Port_Main.Text;
                        serialPort_IO.BaudRate = 115200;
                        serialPort_IO.Open();
                        Connect_Input_Outputs.Text = "Disconnect";
                        Timer_IO_Posiljanje.Enabled = true;

                    }
                }
                catch (Exception)
                {

                }
            }

            if (checkBox_GSMR.Checked == true)
            {
                try
                {
                    if (Label_Com_Port_GSMR.Text != "0" && !serialPort4.IsOpen)
                    {
                        serialPort4.PortName = Label_Com_Port_GSMR.Text;
                        serialPort4.BaudRate = 115200;
                        serialPort4.Open();
                        Connect_GSMR.Text = "Disconnect";
                        timer_GSMR.Enabled = true;

                    }
                }
                catch (Exception)
                {

                }
            }
            // The right display opens serialPort3 and relabels the brake-display connect button.
            if (checkBox_Display_Right.Checked == true)
            {
                try
                {
                    if (Label_Com_Port_Dis_Right.Text != "0" && !serialPort3.IsOpen)
                    {
                        serialPort3.PortName = Label_Com_Port_Dis_Right.Text;
                        serialPort3.BaudRate = 115200;
                        serialPort3.Open();
                        Connect_Brake_Displays.Text = "Disconnect";
                        Timer_Right_Display.Enabled = true;

                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Retargets the shortcut "RailWorks64 - Shortcut.lnk" in the application's startup folder
        /// to RailWorks64.exe under the given folder. The mixed '/' separators are accepted by
        /// Windows paths.
        /// </summary>
        private void Spremeni_Bliznico_Railworks(string path)
        {
            string shellLinkPath = Application.StartupPath + "/RailWorks64 - Shortcut.lnk";

            // path to the .exe file
            string targetPath = path +"/RailWorks64.exe";
            // Create a shell object
            Shell32.Shell shell = new Shell32.Shell();

            // Get the directory path of the shortcut file
            var directory = Path.GetDirectoryName(shellLinkPath);
            // Shell32 needs the folder and the file name separately: NameSpace opens the folder
            // and ParseName finds the item inside it.
            var filename = Path.GetFileName(shellLinkPath);

            // Get the FolderItem object for the shortcut file
            Shell32.FolderItem folderItem = shell.NameSpace(directory).ParseName(filename);

            // ParseName returns null when the shortcut is missing. In that case only a console
            // message is written and the method returns without changing anything.
            if (folderItem != null)
            {
                // Get the shell link object and set its target path
                Shell32.ShellLinkObject link = (Shell32.ShellLinkObject)folderItem.GetLink;
                link.Path = targetPath;
                // Save writes the new target back to the .lnk file. Setting Path alone changes
                // only the in-memory link object.
                link.Save();
                Console.WriteLine("Shortcut target path changed successfully!");
            }
            else
            {
                Console.WriteLine("Shortcut file not found!");
            }
        }

        /// <summary>
        /// Starts the I/O timer directly, without opening serialPort_IO or checking that it is
        /// open.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e)
        {
            Timer_IO_Posiljanje.Enabled = true;
        }

        /// <summary>
        /// Every device checkbox saves its state as soon as it changes and greys its background.
        /// </summary>
        private void checkBox_Inputs_Outputs_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Selected_Inputs_Outputs = checkBox_Inputs_Outputs.Checked;
            Properties.Settings.Default.Save();
            checkBox_Inputs_Outputs.BackColor = System.Drawing.Color.Gray;
        }

        private void checkBox_GSMR_CheckedChanged(object sender, EventArgs e)
        {
            
           // The GSM-R group box is visible only while the GSM-R device is selected.
           if(checkBox_GSMR.Checked == true)
           {
                groupBox17.Visible = true;
           }
           else
           {
                groupBox17.Visible = false;
           }
            Properties.Settings.Default.Selected_GSMR = checkBox_GSMR.Checked;
            Properties.Settings.Default.Save();
            checkBox_GSMR.BackColor = System.Drawing.Color.Gray;
        }

        private void checkBox_Display_Middle_CheckedChanged(object sender, EventArgs e)
        {
            
            Properties.Settings.Default.Selected_Middle_Display = checkBox_Display_Middle.Checked;
            Properties.Settings.Default.Save();
            checkBox_Display_Middle.BackColor = System.Drawing.Color.Gray;
            // Refreshes the display-info panels after the middle-display selection changes.
            Update_Display_Info_Panels();
        }

        /// <summary>
        /// Shows the display-info panels only when at least one display is selected and the
        /// table-console mode is on, and hides them when neither display is selected. If a display
        /// is selected but table-console mode is off, the panels keep their current visibility.
        /// </summary>
        void Update_Display_Info_Panels()
        {
            if (checkBox_Display_Middle.Checked == true || checkBox_Display_Right.Checked == true)
            {
                if (checkBox_Table_Console.Checked == true)
                {
                    groupBox_Display_Info.Visible = true;
                    groupBox22.Visible = true;
                }
            }
            if (checkBox_Display_Middle.Checked == false && checkBox_Display_Right.Checked == false)
            {
                groupBox_Display_Info.Visible = false;
                groupBox22.Visible = false;
            }
        }
        private void checkBox_Display_Right_CheckedChanged(object sender, EventArgs e)
        {

            Properties.Settings.Default.Selected_Right_Display = checkBox_Display_Right.Checked;
            Properties.Settings.Default.Save();
            checkBox_Display_Right.BackColor = System.Drawing.Color.Gray;
            Update_Display_Info_Panels();
        }

        /// <summary>
        /// Saves the autoconnect choice and greys all four device checkboxes, but not the
        /// autoconnect checkbox itself.
        /// </summary>
        private void checkBox_Autoconnect_CheckedChanged(object sender, EventArgs e)
        {
            
            Properties.Settings.Default.Selected_Autoconnect = checkBox_Autoconnect.Checked;
            Properties.Settings.Default.Save();
            checkBox_Inputs_Outputs.BackColor = System.Drawing.Color.Gray;
            checkBox_GSMR.BackColor = System.Drawing.Color.Gray;
            checkBox_Display_Middle.BackColor = System.Drawing.Color.Gray;
            checkBox_Display_Right.BackColor = System.Drawing.Color.Gray;
        }
    }
}
