/*
 * Links the simulator's controller values to the cab hardware on several serial ports that share
 * one form. A display timer turns each configured output row into a text command for the middle
 * display. A simulator timer moves values both ways: lever readings and input switches go into
 * SetControllerValue, and GetControllerValue results come back as button captions and analog
 * numbers. The radio buttons send '::'-separated command lines on serialPort4 and track the state
 * of each call in integer flags. A port scan walks every COM port one tick at a time, listens for
 * a device name on serialPort5, then optionally connects the devices it found or reports the ones
 * still missing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Net.Sockets;
using System.Timers;
using System.IO.Ports;
using System.Diagnostics.Tracing;
using System.Security.Policy;
using WMPLib;
using static DalreRel.Form1;
using AxWMPLib;
using System.Security.Cryptography;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Globalization;

namespace DalreRel
{
    public partial class Form1 : Form
	{
        #region Displays]
        /// <summary>
        /// Runs only while serialPort2 is open, the game label reads "Game ON" and the table
        /// console box is unchecked. Each child of groupBox_Outputs_Middle_Display is treated as a
        /// List_Ouputs row. For each row it reads one controller value, turns it into a Text,
        /// Variable/Slider, Picture, Visible or Page command, ends the command with the same three
        /// 0xFF bytes, and shows what was sent on the row's label.
        /// </summary>
        private void Timer_Display_Povezava_Tick(object sender, EventArgs e)
		{
			if (serialPort2.IsOpen && Label_Game_ON_OFF.Text == "Game ON")
			{
				if (checkBox_Table_Console.Checked == false)
				{
                    if (groupBox_Outputs_Middle_Display.Controls.Count > 0)
                    {
						for (int j = 0; j < groupBox_Outputs_Middle_Display.Controls.Count; j++)
						{
                            List_Ouputs add_list_outputs = (groupBox_Outputs_Middle_Display.Controls[j] as List_Ouputs);
							
                            // With the round option set to "false" the value keeps one decimal;
                            // otherwise it is floored, e.g. 12.37 becomes 12.4 or 12.
                            double value_to_send = 0;
							int addcombovalue = Convert.ToInt32(add_list_outputs.AddComboBoxValue);
							if (add_list_outputs.checkBox_List_Out_Round_Value == "false")
							{
								value_to_send = Math.Round(GetControllerValue(addcombovalue, 0), 1);
							}
							else
							{
								value_to_send = Math.Floor(GetControllerValue(addcombovalue, 0));
							}
							// A Text row puts the value in quotes as the component's txt property,
							// e.g. name t0 and value 12.4 give t0.txt="12.4".
							if (add_list_outputs.comboBox_List_Out_Nextion_Value == "Text" && add_list_outputs.textBox_List_Out_Name_Value != "" && add_list_outputs.AddComboBoxValue != "")
							{
								string combined_outout = add_list_outputs.textBox_List_Out_Name_Value + ".txt=\"" + value_to_send.ToString() + "\"";
								serialPort2.Write(combined_outout);
								byte[] ends = new byte[] { 0xff, 0xff, 0xff };
								serialPort2.Write(ends, 0, ends.Length);
                                add_list_outputs.label_List_Out_Send_Value = "Text: " + value_to_send.ToString();
							}
							// Variable and Slider rows share one path and send an integer-style
							// val property scaled by the row's value text.
							if (add_list_outputs.comboBox_List_Out_Nextion_Value == "Variable" || add_list_outputs.comboBox_List_Out_Nextion_Value == "Slider")
							{
								if (add_list_outputs.textBox_List_Out_Name_Value != "" && add_list_outputs.AddComboBoxValue != "")
								{
									// The multiplier stays 1 when the value box does not parse as
									// a number, so the raw value is sent.
									double slidervalnum = 1;
									string Add_Num_to_Value = add_list_outputs.textBox_List_Out_Value_Value;
									double result;

									if (double.TryParse(Add_Num_to_Value, out result))
									{
										slidervalnum = result;
									}
									// For example, value 12.4 with multiplier 10 sends n0.val=124;
									// the product goes through ToString, so a fractional product
									// keeps its decimals.
									string combined_outout1 = add_list_outputs.textBox_List_Out_Name_Value + ".val=" + (value_to_send * slidervalnum).ToString();
									serialPort2.Write(combined_outout1);
									byte[] ends = new byte[] { 0xff, 0xff, 0xff };
									serialPort2.Write(ends, 0, ends.Length);
                                    add_list_outputs.label_List_Out_Send_Value = "Val: " + (value_to_send * slidervalnum).ToString();
								}
							}
							// A Picture row adds the value to a base picture number taken from the
							// value box, e.g. base 5 and value 3 give pic=8. Non-integer base text
							// skips the row.
							if (add_list_outputs.comboBox_List_Out_Nextion_Value == "Picture" && add_list_outputs.textBox_List_Out_Name_Value != "" && add_list_outputs.AddComboBoxValue != "" && add_list_outputs.textBox_List_Out_Value_Value != "")
							{
								string Number_For_Sending = add_list_outputs.textBox_List_Out_Value_Value;
								int result;

								if (int.TryParse(Number_For_Sending, out result))
								{
									// Convert.ToInt32 on the double rounds to the nearest integer,
									// so an unfloored 3.4 adds 3.
									int combinedpic = Convert.ToInt32(Number_For_Sending) + Convert.ToInt32(value_to_send);
									string combined_outout1 = add_list_outputs.textBox_List_Out_Name_Value + ".pic=" + combinedpic.ToString();
									serialPort2.Write(combined_outout1);
									byte[] ends = new byte[] { 0xff, 0xff, 0xff };
									serialPort2.Write(ends, 0, ends.Length);
                                    add_list_outputs.label_List_Out_Send_Value = "Pic: " + combinedpic.ToString();
								}
							}
							// A Visible row shows the component only while the controller value
							// equals the integer in the value box, and hides it otherwise (also
							// when the box holds no integer).
							if (add_list_outputs.comboBox_List_Out_Nextion_Value == "Visible" && add_list_outputs.textBox_List_Out_Name_Value != "" && add_list_outputs.AddComboBoxValue != "" && add_list_outputs.textBox_List_Out_Value_Value != "")
							{
								string text_to_send = "";
								if (int.TryParse(add_list_outputs.textBox_List_Out_Value_Value, out int visible_value) && value_to_send == visible_value)
								{
									text_to_send = "vis " + add_list_outputs.textBox_List_Out_Name_Value + ",1";
                                    add_list_outputs.label_List_Out_Send_Value = "Vis: 1";
								}
								else
								{
									text_to_send = "vis " + add_list_outputs.textBox_List_Out_Name_Value + ",0";
                                    add_list_outputs.label_List_Out_Send_Value = "Vis: 0";
                                }
								serialPort2.Write(text_to_send);
								byte[] ends = new byte[] { 0xff, 0xff, 0xff };
								serialPort2.Write(ends, 0, ends.Length);
							}
							// Page rows act only while Change_Page_Display_Once is 0. The Page
							// row that sends sets it to 1, so this method sends at most one page
							// change until the flag is set back to 0.
							if (Change_Page_Display_Once == 0 && add_list_outputs.comboBox_List_Out_Nextion_Value == "Page")
							{
								// If the row's value text matches the connected loco label, that
								// row's page name is shown. When no Page row matches the loco, the
								// first one falls back to page0.
								if (add_list_outputs.textBox_List_Out_Value_Value == label_Loco_Connected.Text)
								{
									string combined_outout1 = "page " + add_list_outputs.textBox_List_Out_Name_Value;
									Change_Page_Display_Once = 1;
									serialPort2.Write(combined_outout1);
									byte[] ends = new byte[] { 0xff, 0xff, 0xff };
									serialPort2.Write(ends, 0, ends.Length);
                                    add_list_outputs.label_List_Out_Send_Value = "";
								}
								else if (!groupBox_Outputs_Middle_Display.Controls.OfType<List_Ouputs>().Any(row => row.comboBox_List_Out_Nextion_Value == "Page" && row.textBox_List_Out_Value_Value == label_Loco_Connected.Text))
								{
									Change_Page_Display_Once = 1;
									string combined_outout1 = "page page0";
									serialPort2.Write(combined_outout1);
									byte[] ends = new byte[] { 0xff, 0xff, 0xff };
									serialPort2.Write(ends, 0, ends.Length);
                                    add_list_outputs.label_List_Out_Send_Value = "";
                                }
							}
						}
                    }
				}
			}
		}


        #endregion


        #region Train_simulator_outputs
        /// <summary>
        /// Saves one analog lever mapping only while the game is on. Row 0 of Analog_Inputs_Sets
        /// holds the control name and row 1 holds its index as a string. The simulator timer later
        /// parses that index to look up the lever's range and target.
        /// </summary>
        private void button_Analog_Save_Click(object sender, EventArgs e)
        {
			if (Label_Game_ON_OFF.Text == "Game ON")
			{
				// Resets every button in the group to white, so only this save button shows green
				// afterwards.
				SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
				if (comboBox_Analog_1.Text != "" && comboBox_Analog_1.Text != "Not in use" && comboBox_Select_Analog_Port.Text != "")
				{
					// The column is the selected analog port, so each of the five ports holds at
					// most one mapping and saving again overwrites it.
					Analog_Inputs_Sets[0, comboBox_Select_Analog_Port.SelectedIndex] = Control_List_Loco[0][comboBox_Analog_1.SelectedIndex];
					Analog_Inputs_Sets[1, comboBox_Select_Analog_Port.SelectedIndex] = comboBox_Analog_1.SelectedIndex.ToString();
					button_Analog_Save.BackColor = Color.LightGreen;
				}
				else
				{
					MessageBox.Show("You need to select both, before you can save settings!");
				}
			}
			
        }
       
        #endregion

        #region Displays_COM_Ports
        private void groupBox_Displays_Enter(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

       
        /// <summary>
        /// Toggles the right display link on serialPort3 according to the button caption.
        /// Connecting opens the port at 115200 baud and starts Timer_Right_Display. An empty port
        /// selection or an already open port only shows a message.
        /// </summary>
        private void Connect_Brake_Displays_Click(object sender, EventArgs e)
        {
            if (Connect_Brake_Displays.Text == "Connect")
            {
                try
                {
                    if (comboBox_Right_Display_COM.Text != "" )
                    {
                        if (!serialPort3.IsOpen)
                        {
                            serialPort3.PortName = comboBox_Right_Display_COM.Text;
                            serialPort3.BaudRate = 115200;
                            serialPort3.Open();
                            Connect_Brake_Displays.Text = "Disconnect";
                            Label_Com_Port_Dis_Right.Text = comboBox_Right_Display_COM.Text;
                            Timer_Right_Display.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show("Selected port is already in use");
                        }
                        
                    }
                    else
                    {
                        MessageBox.Show("You need to select COM port!");
                    }



                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message);
                }
            }
            else
            {
                // The timer is stopped before the port is closed, so no further ticks start
                // against the closed port.
                try
                {
                    Timer_Right_Display.Enabled = false;
                    serialPort3.Close();
                    Connect_Brake_Displays.Text = "Connect";
                }
                catch (Exception f)
                {

                }
            }
        }


        #endregion

        #region GSMR
        /// <summary>
        /// Same connect/disconnect toggle as the right display, for the radio panel on serialPort4
        /// with timer_GSMR. The button caption "Disconnect" is what the other radio handlers check
        /// to know the port is live.
        /// </summary>
        private void Connect_GSMR_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Connect")
            {
                try
                {
                    if (comboBox_GSMR_COM.Text != "" )
                    {
                        if (!serialPort4.IsOpen)
                        {
                             serialPort4.PortName = comboBox_GSMR_COM.Text;
                            serialPort4.BaudRate = 115200;
                            serialPort4.Open();
                            Connect_GSMR.Text = "Disconnect";
                            Label_Com_Port_GSMR.Text = comboBox_GSMR_COM.Text;
                            timer_GSMR.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show("Selected port is already in use");
                        }
                       
                    }
                    else
                    {
                        MessageBox.Show("You need to select COM port!");
                    }



                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message);
                }
            }
            else
            {
               try
                {
                    
                    timer_GSMR.Enabled = false;
                    serialPort4.Close();
                    Connect_GSMR.Text = "Connect";
                }
                catch (Exception f)
                {

                }
            }
        }

        /// <summary>
        /// Sends a fixed command 9 line to the radio panel, only while connected.
        /// </summary>
        private void Start_GSMR_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
               serialPort4.Write("GSMR::9::3000::+ \n");
            }
        }


        /// <summary>
        /// Starts a call with type 2 and the dispatcher text as target. The ring sound plays only
        /// when the network label is not "No network!", but the command is sent either way.
        /// </summary>
        private void button_Dispacher_Call_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                string startupPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // Klic_Dispecerja works as a latch: once it is 1, further clicks do nothing until
                // Stop_Call_button_Click sets it back to 0.
                if (Klic_Dispecerja == 0)
                {
                    if (GSMR_netwrok_Label.Text != "No network!")
                    {
                        // The sound file name includes the volume text, e.g. volume "3" loads
                        // Sound_GSMR_3.WAV from the Sounds folder under the working directory.
                        using (System.Media.SoundPlayer player =
                       new System.Media.SoundPlayer("Sounds/" + "Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                        {
                            player.Play();
                        }
                    }
                    
                    // The yellow stop button shows that a call is active and can be ended.
                    Stop_Call_button.BackColor = Color.Yellow;
                    // Command lines use "::" between fields and end with "+ " and a newline. Here
                    // 6 is the command, 2 the call type and the text box the target.
                    serialPort4.Write("GSMR::6::2::" + Dispacher_Call_Text.Text + "::+ \n");
                    button_Dispacher_Call.BackColor = Color.Green;
                    Klic_Dispecerja = 1;
                }
            }
        }

        

        /// <summary>
        /// Same pattern as the dispatcher call, with call type 4, an empty target field and the
        /// Klic_Stop_V_sili latch.
        /// </summary>
        private void Button_Emergency_Stop_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                if (Klic_Stop_V_sili == 0)
                {
                    if (GSMR_netwrok_Label.Text != "No network!")
                    {
                        using (System.Media.SoundPlayer player =
                       new System.Media.SoundPlayer("Sounds/" + "Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                        {
                            player.Play();
                        }
                    }
                    Button_Emergency_Stop.BackColor = Color.Green;
                    Stop_Call_button.BackColor = Color.Yellow;
                    serialPort4.Write("GSMR::6::4::::+ \n");
                    Klic_Stop_V_sili = 1;
                }
            }
        }

        /// <summary>
        /// Same pattern with call type 1, the station master text as target and the Klic_Prometnika
        /// latch.
        /// </summary>
        private void Station_Master_button_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                if (Klic_Prometnika == 0)
                {
                    if (GSMR_netwrok_Label.Text != "No network!")
                    {
                        using (System.Media.SoundPlayer player =
                       new System.Media.SoundPlayer("Sounds/" + "Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                        {
                            player.Play();
                        }
                    }
                    Station_Master_button.BackColor = Color.Green;
                    Stop_Call_button.BackColor = Color.Yellow;
                    serialPort4.Write("GSMR::6::1::" + Station_Master_Text.Text + "::+ \n");
                    Klic_Prometnika = 1;
                }
            }
        }

        /// <summary>
        /// Same pattern with call type 3, the train call text as target and the Klic_Vlaka latch.
        /// </summary>
        private void Train_Call_button_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                if (Klic_Vlaka == 0)
                {
                    if (GSMR_netwrok_Label.Text != "No network!")
                    {
                        using (System.Media.SoundPlayer player =
                       new System.Media.SoundPlayer("Sounds/" + "Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                        {
                            player.Play();
                        }
                    }
                    Train_Call_button.BackColor = Color.Green;
                    Stop_Call_button.BackColor = Color.Yellow;
                    serialPort4.Write("GSMR::6::3::" + Train_Call_TextBox.Text + "::+ \n");
                    Klic_Vlaka = 1;
                }
            }
        }

        /// <summary>
        /// Ends every call state at once. It clears all four call latches and the confirmation
        /// flag, restores each button's default colour, hides the incoming-call and emergency-call
        /// buttons, and sends command 7 to the panel.
        /// </summary>
        private void Stop_Call_button_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                Potrditev_Klica_iz_GSMR_ja = 0;
                Klic_Dispecerja = 0;
                button_Dispacher_Call.BackColor = Color.FromArgb(224, 224, 224);
                Klic_Stop_V_sili = 0;
                Button_Emergency_Stop.BackColor = Color.FromArgb(192, 0, 0);
                Klic_Prometnika = 0;
                Station_Master_button.BackColor = Color.FromArgb(224, 224, 224);
                Klic_Vlaka = 0;
                Train_Call_button.BackColor = Color.FromArgb(224, 224, 224);
                Stop_Call_button.BackColor = Color.FromArgb(224, 224, 224);
                Reciving_Call_button.Visible = false;
                Reciving_Call_button.Text = "Reciving Call:";
                Reciving_Call_button.BackColor = Color.FromArgb(224, 224, 224);
                button_Emergency_Call.Visible = false;

                // The command 7 line is written twice in a row.
                serialPort4.Write("GSMR::7::0::" + Dispacher_Call_Text.Text + "::+ \n");
                serialPort4.Write("GSMR::7::0::" + Dispacher_Call_Text.Text + "::+ \n");
            }
        }

        /// <summary>
        /// Answers an incoming call. It acts only when the button caption has been set to "Reciving
        /// Call:1" or "Reciving Call:2"; any other caption, including the reset "Reciving Call:",
        /// is ignored.
        /// </summary>
        private void Reciving_Call_button_Click(object sender, EventArgs e)
        {
            if (Reciving_Call_button.Text== "Reciving Call:1" || Reciving_Call_button.Text == "Reciving Call:2")
            {
                Potrditev_Klica_iz_GSMR_ja = 1;
                Reciving_Call_button.BackColor = Color.Green;
                // The command 8 line carries the answering text and is written twice, like the
                // stop command.
                serialPort4.Write("GSMR::8::"  + Javi_Se_Kdo_textBox.Text + "::+ \n");
                serialPort4.Write("GSMR::8::" + Javi_Se_Kdo_textBox.Text + "::+ \n");
                Stop_Call_button.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Sends a text message as command 2 with the game time, dispatcher number and message
        /// text. It plays the radio sound when a network is shown.
        /// </summary>
        private void Send_Message_button_Click(object sender, EventArgs e)
        {
            if (Connect_GSMR.Text == "Disconnect")
            {
                if (GSMR_netwrok_Label.Text != "No network!")
                {
                    using (System.Media.SoundPlayer player =
                    new System.Media.SoundPlayer("Sounds/" + "Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                    {
                        player.Play();
                    }
                }
                // Only the first five characters of the game time are sent, e.g. "14:35:12"
                // becomes "14:35". The game time text therefore must be at least five characters
                // long.
                serialPort4.Write("GSMR::2::" + Game_Time.Text.Substring(0, 5) + "::" + Dispatcher_Num_textBox.Text + "::" + Message_Dis_textBox.Text + "::+ \n");
            }
        }
        #endregion


        /// <summary>
        /// Exchanges values with the simulator on every tick once Vpisi_vse_rocice is 1. It runs
        /// four passes: analog levers into controller values, controller values onto the 12 output
        /// button captions, controller values into the 5 analog output boxes, and the 30 input
        /// switches into controller values. A "#" in row 0 of a settings table marks that slot as
        /// unused. Controls are looked up by name recursively on each tick.
        /// </summary>
        private void timer_Povezava_Train_Sim_Tick(object sender, EventArgs e)
		{
			if (Vpisi_vse_rocice == 1)
			{
				for (int i = 0; i < 5; i++)
				{
					// The lever label text must hold an integer; the formula below treats 0 to
					// 1000 as the full lever travel.
					Label lever_num_analog = (Label)Controls.Find("Lever_Num_Analog_" + (i + 1), true).FirstOrDefault();
					if (Analog_Inputs_Sets[0, i] != "#")
					{

						// Row 1 of Control_List_Loco gives the low end of the control's range and
						// row 2 the high end, both looked up by the saved control index.
						int range_Low = Convert.ToInt32(Control_List_Loco[1][Convert.ToInt32(Analog_Inputs_Sets[1, i])]);
						int range_High = Convert.ToInt32(Control_List_Loco[2][Convert.ToInt32(Analog_Inputs_Sets[1, i])]);
						// Normalize t to [0,1]
						double t = Convert.ToInt32(lever_num_analog.Text) / 1000.0;
						double negativeRange = -range_Low; // e.g., 20 if range_Low = -20
						double positiveRange = range_High; // e.g., 15

						// Total span from range_Low to range_High
						double totalRange = negativeRange + positiveRange;

						// Calculated by formula
						double result = (totalRange * t) - negativeRange;
						// Maps the lever linearly from the low end to the high end. For example,
						// with -20 and 15 and a reading of 500, t is 0.5, the span is 35 and the
						// result is 17.5 - 20 = -2.5; readings of 0 and 1000 give -20 and 15.
						SetControllerValue(Convert.ToInt32(Analog_Inputs_Sets[1, i]), (float)result);                     
					}
				}

				// Digital_Outputs_Sets row 1 is the controller index, row 2 the mode, and rows 3
				// and 4 the two values that switch the button caption.
				for (int i = 0; i < 12; i++)
				{
					if (Digital_Outputs_Sets[0, i] != "#")
					{
						double Output_value = (GetControllerValue(Convert.ToInt32(Digital_Outputs_Sets[1, i]), 0));
						Button output_button = (Button)Controls.Find("Output_Button_" + (i + 1), true).FirstOrDefault();
						// In mode "False" the caption changes only on an exact match with row 4 or
						// row 3. Any other value leaves the previous caption in place.
						if (Digital_Outputs_Sets[2, i] == "False")
						{
							// The comparison is done on text: a controller value of 1.0 prints as
							// "1" and matches a setting of "1", while a value such as 0.5 never
							// matches an integer setting.
							if ($"{Output_value}" == Convert.ToInt32(Digital_Outputs_Sets[4, i]).ToString())
							{
								output_button.Text = "Turn OFF";
							}
							else if ($"{Output_value}" == Convert.ToInt32(Digital_Outputs_Sets[3, i]).ToString())
							{
								output_button.Text = "Turn On";
							}
						}
						else
						{
							// In the other mode only row 4 counts; every other value shows "Turn
							// On".
							if ($"{Output_value}" == Convert.ToInt32(Digital_Outputs_Sets[4, i]).ToString())
							{
								output_button.Text = "Turn OFF";
							}
							else
							{
                                output_button.Text = "Turn On";
                            }
						}
					}
					else
					{
						// Unused slots are reset to "Turn On" so the caption of a removed mapping
						// does not stay on screen.
						Button output_button = (Button)Controls.Find("Output_Button_" + (i + 1), true).FirstOrDefault();
						output_button.Text = "Turn On";
					}
				}

				for (int i = 0; i < 5; i++)
				{
					if (Analog_Outputs_Sets[0, i] != "#")
					{
						// The value is scaled by 100 and floored, e.g. 0.456 shows as 45 and
						// -0.456 as -46.
						int output_val = (int)Math.Floor(GetControllerValue(Convert.ToInt32(Analog_Outputs_Sets[1, i]), 0) * 100.0);
						TextBox output_textBox = (TextBox)Controls.Find("textBox_A_output_" + (i + 1), true).FirstOrDefault();
						output_textBox.Text = output_val.ToString();
					}
					else
					{
						TextBox output_textBox = (TextBox)Controls.Find("textBox_A_output_" + (i + 1), true).FirstOrDefault();
						output_textBox.Text = "0";
					}
				}

				// Each of the 30 radio buttons Input_1 to Input_30 drives one controller, with row
				// 3 as the off value and row 4 as the on value.
				for(int i = 0; i < 30; i++)
				{
					RadioButton Input_state = (RadioButton)Controls.Find("Input_" + (i + 1), true).FirstOrDefault();
                    if (Digital_Inputs_Sets[0, i] != "#")
					{
						if (Digital_Inputs_Sets[2, i] == "False")
                        {
                            // In mode "False" the switch sends the on or off value on every tick,
                            // so the simulator control follows the switch both ways. A custom
                            // NumberFormatInfo with "." as the decimal sign parses settings such
                            // as "-1.5" the same way whatever the system culture is.
                            if (Input_state.Checked == true)
                            {
								//this is onoff button
								NumberFormatInfo provider = new NumberFormatInfo();
								provider.NegativeSign = "-";  // Define the symbol for negative sign
								provider.NumberDecimalSeparator = ".";  // Define the decimal separator
								double result = double.Parse(Digital_Inputs_Sets[4, i], provider); // Parse using the custom format
                                SetControllerValue(Convert.ToInt32(Digital_Inputs_Sets[1, i]), (float)result);
                            }
							else
                            {
                                NumberFormatInfo provider = new NumberFormatInfo();
                                provider.NegativeSign = "-";  // Define the symbol for negative sign
                                provider.NumberDecimalSeparator = ".";  // Define the decimal separator
                                double result = double.Parse(Digital_Inputs_Sets[3, i], provider); // Parse using the custom format
                                SetControllerValue(Convert.ToInt32(Digital_Inputs_Sets[1, i]), (float)result);
                            }
                        }
                        else
                        {
                            // In the other mode only the checked state writes a value. An
                            // unchecked switch sends nothing and leaves the control where the
                            // simulator put it.
                            if (Input_state.Checked == true)
                            {
                                //this is onoff button
                                NumberFormatInfo provider = new NumberFormatInfo();
                                provider.NegativeSign = "-";  // Define the symbol for negative sign
                                provider.NumberDecimalSeparator = ".";  // Define the decimal separator
                                double result = double.Parse(Digital_Inputs_Sets[4, i], provider); // Parse using the custom format
                                SetControllerValue(Convert.ToInt32(Digital_Inputs_Sets[1, i]), (float)result);
                            }
                        }
                    }
				}

            }
        }



        /// <summary>
        /// Sends a Ctrl+A keystroke to whichever window has focus.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            SendKeys.Send("^a");
        }

		/// <summary>
		/// Starts a port scan. It fills the list with every COM port name, greys all four device
		/// indicators, resets the scan state machine to port 0 and step 0, and enables the scan
		/// timer.
		/// </summary>
		private void Button_Preveri_Com_Porte_Click(object sender, EventArgs e)
		{
			string[] ports = SerialPort.GetPortNames();
			comboBox_All_Ports.Items.Clear();
			comboBox_All_Ports.Items.AddRange(ports);
			// Clearing Prikazi_Enkrat allows the end-of-scan result message to show once for this
			// new scan.
			Prikazi_Enkrat = false;
            checkBox_Inputs_Outputs.BackColor = Color.Gray;
			checkBox_GSMR.BackColor = Color.Gray;
            checkBox_Display_Middle.BackColor = Color.Gray;
            checkBox_Display_Right.BackColor = Color.Gray;
            Koliko_Com_Portov_je = comboBox_All_Ports.Items.Count;
			Preverjanje = 0;
            Preverjen_Port = 0;
			timer_Preveci_Com_Porte.Enabled = true;

        }

		/// <summary>
		/// Advances the scan by one step per tick. Step 0 probes the current port, steps 1 to 5
		/// wait for a reply, and step 6 closes serialPort5 and moves on. When the last port is
		/// done, it either autoconnects the found devices or reports whether every checked device
		/// has a port.
		/// </summary>
		private void timer_Preveci_Com_Porte_Tick(object sender, EventArgs e)
		{
			label_Error.Text = "";
            if (Preverjanje == 0)
			{
				try
				{
					// A port already shown on one of the four device labels is not reopened. Its
					// indicator turns green and the scan jumps straight to step 6.
					if (comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Main.Text ||
						comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_GSMR.Text ||
						comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Dis_Midd.Text ||
						comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Dis_Right.Text)
					{
						if (comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Main.Text)
						{
							checkBox_Inputs_Outputs.BackColor = Color.Green;
						}
						if (comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_GSMR.Text)
						{
							checkBox_GSMR.BackColor = Color.Green;
						}
						if (comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Dis_Right.Text)
						{
							checkBox_Display_Right.BackColor = Color.Green;
						}
						if (comboBox_All_Ports.Items[Preverjen_Port].ToString() == Label_Com_Port_Dis_Midd.Text)
						{
							checkBox_Display_Middle.BackColor = Color.Green;
						}
                        // An empty port list makes the Items lookup throw; the catch shows the
                        // message and also jumps to step 6, which then ends the scan because no
                        // next port exists.
                        Preverjanje = 6;
                    }
					else
					{
						// If serialPort5 is still open, nothing happens and the step stays 0, so
						// the same port is tried again on the next tick.
						if (!serialPort5.IsOpen)
						{
							serialPort5.PortName = comboBox_All_Ports.Items[Preverjen_Port].ToString();
							serialPort5.BaudRate = 115200;
							serialPort5.Open();
							Preveri_Kaj_Vrne = "";
							SerialDataIn_COM_PORTS = "";
							// The probe sends two va0.val display commands, each followed by the
							// three 0xFF bytes, and then a COM_TEST line. The same probe can
							// therefore reach either kind of device.
							string Char_to_sendnext = "va0.val=" + 0;
							serialPort5.Write(Char_to_sendnext);
							byte[] ends = new byte[] { 0xff, 0xff, 0xff };
							serialPort5.Write(ends, 0, ends.Length);
							Char_to_sendnext = "va0.val=" + 1;
							serialPort5.Write(Char_to_sendnext);
							serialPort5.Write(ends, 0, ends.Length);
							serialPort5.Write("COM_TEST::END::::+ \n");
							Preverjanje = 1;
						}
					}

				}
				catch (Exception f)
				{
					label_Error.Text = "1: " + f.Message;
					Preverjanje = 6;
				}
			}
			else
			{
				if (Preverjanje > 0 && Preverjanje < 6)
				{
					// Preveri_Kaj_Vrne is filled by Processdata_5 from the device's reply. A known
					// name turns its indicator green, and the port is written to that device's
					// label only when its checkbox is ticked.
					if (Preveri_Kaj_Vrne != "")
					{
						if (Preveri_Kaj_Vrne == "GSMR_COM")
						{
							checkBox_GSMR.BackColor = Color.Green;
							if (checkBox_GSMR.Checked == true)
							{
								Label_Com_Port_GSMR.Text = comboBox_All_Ports.Items[Preverjen_Port].ToString();
							}
						}
						if (Preveri_Kaj_Vrne == "DIS_MID_COM")
						{
							checkBox_Display_Middle.BackColor = Color.Green;
							if (checkBox_Display_Middle.Checked == true)
							{
								Label_Com_Port_Dis_Midd.Text = comboBox_All_Ports.Items[Preverjen_Port].ToString();
							}
						}
						if (Preveri_Kaj_Vrne == "DIS_RIGHT_COM")
						{
                            checkBox_Display_Right.BackColor = Color.Green;
							if (checkBox_Display_Right.Checked == true)
							{
								Label_Com_Port_Dis_Right.Text = comboBox_All_Ports.Items[Preverjen_Port].ToString();
							}
						}
						if (Preveri_Kaj_Vrne == "MAIN_BOARD_COM")
						{
							checkBox_Inputs_Outputs.BackColor = Color.Green;
							if (checkBox_Inputs_Outputs.Checked == true)
							{
								Label_Com_Port_Main.Text = comboBox_All_Ports.Items[Preverjen_Port].ToString();
							}
						}
					}
					else
					{
						// With no reply yet, the COM_TEST line is sent again, so a slow device
						// gets up to five tries on one port.
						serialPort5.Write("COM_TEST::END::::+ \n");
					}
					// The step still advances after a match, so every port uses all five reply
					// steps before it is closed.
					Preverjanje += 1;
				}
				else
				{
					serialPort5.Close();
					// For example, with three ports the indexes 0, 1 and 2 are scanned, and the
					// scan ends after index 2 reaches step 6.
					if (Preverjen_Port < Koliko_Com_Portov_je - 1)
					{
						Preverjen_Port += 1;
						Preverjanje = 0;
					}
					else
					{
						timer_Preveci_Com_Porte.Enabled = false;

                        bool Inputs_ok = false;
                        bool Middle_ok = false;
                        bool Right_ok = false;
                        bool GSMR_ok = false;

                        // With autoconnect on, each ticked device is opened on its found port at
                        // 115200 baud and its timer is started. A label still reading "0" means no
                        // port was found, so that device is skipped.
                        if (checkBox_Autoconnect.Checked == true)
						{
							//preveri stikala
							if (checkBox_Inputs_Outputs.Checked == true)
							{
								try
								{
									if (Label_Com_Port_Main.Text != "0")
									{
										if (!serialPort_IO.IsOpen)
										{
											serialPort_IO.PortName = Label_Com_Port_Main.Text;
											serialPort_IO.BaudRate = 115200;
											serialPort_IO.Open();
											Connect_Input_Outputs.Text = "Disconnect";

											Timer_IO_Posiljanje.Enabled = true;
										}
									}

								}
								catch (Exception f)
								{
									label_Error.Text = "2: " + f.Message;
                                    timer_Preveci_Com_Porte.Enabled = false;
                                }
							}
							//preveri gsmr
							if (checkBox_GSMR.Checked == true)
							{
								try
								{
									if (Label_Com_Port_GSMR.Text != "0")
									{
										if (!serialPort4.IsOpen)
										{
											serialPort4.PortName = Label_Com_Port_GSMR.Text;
											serialPort4.BaudRate = 115200;
											serialPort4.Open();
											Connect_GSMR.Text = "Disconnect";

											timer_GSMR.Enabled = true;
										}
									}

								}
								catch (Exception f)
								{
									label_Error.Text = "3: " + f.Message;
                                    timer_Preveci_Com_Porte.Enabled = false;
                                }
							}
							//preveri display right
							if (checkBox_Display_Right.Checked == true)
							{
								try
								{
									if (Label_Com_Port_Dis_Right.Text != "0")
									{
										if (!serialPort3.IsOpen)
										{
											serialPort3.PortName = Label_Com_Port_Dis_Right.Text;
											serialPort3.BaudRate = 115200;
											serialPort3.Open();
											Connect_Brake_Displays.Text = "Disconnect";
											Timer_Right_Display.Enabled = true;
										}
									}

								}
								catch (Exception f)
								{
									label_Error.Text = "4: " + f.Message;
								}
							}
							//preveri display middle
							if (checkBox_Display_Middle.Checked == true)
							{
								try
								{
									if (Label_Com_Port_Dis_Midd.Text != "0")
									{
										if (!serialPort2.IsOpen)
										{
											serialPort2.PortName = Label_Com_Port_Dis_Midd.Text;
											serialPort2.BaudRate = 115200;
											serialPort2.Open();
											Connect_Middle_Display.Text = "Disconnect";

											Timer_Middle_Display.Enabled = true;
										}
									}
                                }
								catch (Exception f)
								{
									label_Error.Text = "5: " + f.Message;
								}
							}
							//start game
							if (checkBox_Start_Game.Checked == true)
							{
								//ta kodo odpre shortcut
								string LinkFile = Application.StartupPath + "/RailWorks64 - Shortcut.lnk";
								// The game is started by opening a shortcut file in the
								// application's startup folder; a failure is only written to the
								// console.
								try
								{
									Process.Start(LinkFile);
								}
								catch (Exception f)
								{
									Console.WriteLine("An error occurred: " + f.Message);
								}
							}
						}
						else
						{
							// Without autoconnect, each ticked device counts as ok when its label
							// is not "0".
							if (checkBox_Inputs_Outputs.Checked == true)
							{
								if (Label_Com_Port_Main.Text != "0")
								{
									Inputs_ok = true;
								}
							}

							if (checkBox_Display_Middle.Checked == true)
							{
								if (Label_Com_Port_Dis_Midd.Text != "0")
								{
									Middle_ok = true;
								}
							}

							if (checkBox_Display_Right.Checked == true)
							{
								if (Label_Com_Port_Dis_Right.Text != "0")
								{
									Right_ok = true;
								}
							}
							if (checkBox_GSMR.Checked == true)
							{
								if (Label_Com_Port_GSMR.Text != "0")
								{
									GSMR_ok = true;
								}
							}


							// Unticked devices compare false with false and always pass, so only
							// ticked devices without a port fail. For example, GSMR ticked with
							// label "0" fails and is named in the message.
							if (checkBox_Inputs_Outputs.Checked == Inputs_ok &&
							checkBox_Display_Middle.Checked == Middle_ok &&
							checkBox_Display_Right.Checked == Right_ok &&
							checkBox_GSMR.Checked == GSMR_ok)
							{
								// Prikazi_Enkrat makes sure the result message shows only once per
								// scan.
								if (!Prikazi_Enkrat)
								{
									timer_Preveci_Com_Porte.Enabled = false;
									MessageBox.Show("Connection is ok");
									Prikazi_Enkrat = true;
								}
							}
							else
							{
								if (!Prikazi_Enkrat)
								{
									string IO = "";
									string Middle = "";
									string Right = "";
									string GSMR = "";
                                    if (checkBox_Inputs_Outputs.Checked == true && Inputs_ok == false)
                                    {
                                        IO = "\nInputs/Outputs\n";
                                    }

                                    if (checkBox_Display_Middle.Checked == true && Middle_ok == false)
                                    {
                                        Middle = "\nMiddle Display\n";
                                    }

                                    if (checkBox_Display_Right.Checked == true && Right_ok == false)
                                    {
                                        Right = "\nRight Display\n";
                                    }
                                    if (checkBox_GSMR.Checked == true && GSMR_ok == false)
                                    {
                                        GSMR = "\nGSMR\n";
                                    }

                                    MessageBox.Show("There is missing or problem with next connection:" + "\n" +  IO + Middle + Right + GSMR + "\n Try again or check if you have connected all USB");
									Prikazi_Enkrat = true;
                                    timer_Preveci_Com_Porte.Enabled = false;
                                    
                                }
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Runs on the serial port's event thread. It uses BeginInvoke to hand whatever text has
		/// arrived to the UI thread, where the scan timer also runs: there it is added to the reply
		/// of the port being probed, so a reply that comes in several chunks is read whole.
		/// </summary>
		private void serialPort5_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			string data = serialPort5.ReadExisting();
			this.BeginInvoke(new EventHandler((s, a) => { SerialDataIn_COM_PORTS += data; Processdata_5(s, a); }));
		}

		/// <summary>
		/// Takes the device name as the text before the first "::", e.g. "GSMR_COM::..." gives
		/// "GSMR_COM". A reply without "::" clears the name, so the scan treats it as no reply.
		/// </summary>
		private void Processdata_5(object sender, EventArgs e)
		{
			Preveri_Kaj_Vrne = "";
			if (SerialDataIn_COM_PORTS.Contains("::"))
			{
				int pos2 = SerialDataIn_COM_PORTS.IndexOf("::");
				Preveri_Kaj_Vrne = SerialDataIn_COM_PORTS.Substring(0, pos2);
			}
		}
	}
}
