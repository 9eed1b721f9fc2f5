/*
 * Bridges four serial links (the input/output board, two display ports and the radio panel) to
 * simulator controls and to the form's labels, buttons and sounds. Each DataReceived handler runs
 * on a serial worker thread, reads the raw text and uses BeginInvoke to store it in its field and
 * run the matching Processdata method on the UI thread. There the text is split on "::" and
 * passed to SetControllerValue, shown in labels, or used to pick a sound. The I/O board line is
 * matched by position onto the Inputs_Inputs rows in groupBox_Inputs_IO. The two display ports
 * either drive List_Inputs rows or, with checkBox_Table_Console ticked, are read as positional
 * setting frames. The radio frames set flags and colours that Timer_Tick then blinks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO.Ports;

namespace DalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the I/O board link. The button caption is the only connected/disconnected state,
        /// so it must read exactly "Connect" to take the opening branch.
        /// </summary>
        private void Connect_Input_Outputs_Click(object sender, EventArgs e)
        {
            
            if (Connect_Input_Outputs.Text=="Connect")
            {
                try
                {
                    // A port text of "0" opens nothing and leaves the button unchanged.
                    if (comboBox_Inputs_outputs_COM.Text!="0")
                    {
                        // A port that is already open is reported and not reopened, so PortName is
                        // never changed on a live port.
                        if (!serialPort_IO.IsOpen)
                        {
                            serialPort_IO.PortName = comboBox_Inputs_outputs_COM.Text;
                            // The rate is fixed at 115200, so the board must send at that rate.
                            serialPort_IO.BaudRate = 115200;
                            serialPort_IO.Open();
                            // The caption, port label and timer change only after Open succeeds.
                            // If Open throws, the catch leaves the button at "Connect" and shows
                            // the error.
                            Connect_Input_Outputs.Text = "Disconnect";
                            Label_Com_Port_Main.Text = comboBox_Inputs_outputs_COM.Text;
                            Timer_IO_Posiljanje.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show("Selected port is already in use");
                        }
                    }
                }
                catch (Exception f) { MessageBox.Show(f.Message); }
            }
            else
            {
                try
                {
                    // If Close throws, the catch skips the next two lines, so the caption stays
                    // "Disconnect" and the timer keeps running.
                    serialPort_IO.Close();
                    Connect_Input_Outputs.Text="Connect";
                    Timer_IO_Posiljanje.Enabled = false;
                }
                catch (Exception) { }
            }
           
        }
        private void serialPort3_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
                // ReadExisting returns whatever is buffered at that moment. Each chunk is stored
                // in SerialDataIn_3 on the UI thread right before Processdata_3 parses it, so a
                // later chunk never overwrites one that is still waiting.
                string data = serialPort3.ReadExisting();
                // BeginInvoke queues the parsing on the UI thread and returns at once, so the
                // worker thread never touches form controls.
                this.BeginInvoke(new EventHandler((s, a) => { SerialDataIn_3 = data; Processdata_3(s, a); }));
        }
        /// <summary>
        /// Has two modes chosen by checkBox_Table_Console. Unchecked, a "name::value" message
        /// drives matching List_Inputs rows. Checked, the text is a positional frame of settings
        /// for the game and the form.
        /// </summary>
        private void Processdata_3(object sender, EventArgs e)
        {
            if (checkBox_Table_Console.Checked==false)
            {
                // parts[0] is compared with each row's name and parts[1] is the value. For
                // example, "A::1" gives parts "A" and "1".
                string[] parts = SerialDataIn_3.Split(new string[] { "::" }, StringSplitOptions.None);
                if (groupBox_Inputs_Side_Display.Controls.Count > 0)
                {
                    for (int i = 0; i < groupBox_Inputs_Side_Display.Controls.Count; i++)
                    {
                        // Every control in groupBox_Inputs_Side_Display is cast to List_Inputs.
                        // AddComboBoxValue holds the controller number passed to
                        // SetControllerValue.
                        List_Inputs Amount_List_Inputs = groupBox_Inputs_Side_Display.Controls[i] as List_Inputs;
                        int Control_number = Convert.ToInt32(Amount_List_Inputs.AddComboBoxValue);
                        // Values go out only while Label_Game_ON_OFF reads "Game ON". Rows whose
                        // name does not match are left untouched.
                        if (Amount_List_Inputs.textBox_List_In_Name_Value == parts[0] && Label_Game_ON_OFF.Text == "Game ON")
                        {
                            // A value that is not an integer, or no value at all, sends nothing
                            // and marks the row "PROBLEM!!!" instead.
                            if (parts.Length > 1 && int.TryParse(parts[1], out int x))
                            {
                                SetControllerValue(Control_number, Convert.ToInt32(parts[1]));
                                Amount_List_Inputs.label_List_In_Send_Value = "To game:" + parts[1];
                            }
                            else
                            {
                                Amount_List_Inputs.label_List_In_Send_Value = "PROBLEM!!!";
                            }

                        }
                    }

                }
            }
            // The frame fields, in order, are an ignored first field, SettingToDisplay,
            // ButtonLights, SPD2Side, SPD5Side, VMAXSide and VMIN. Any field the frame does not
            // reach keeps its "0" default.
            if (checkBox_Table_Console.Checked == true)
            {
                try
                {
                    string SettingToDisplay = "0";
                    string ButtonLights = "0";
                    string SPD2Side = "0";
                    string SPD5Side = "0";
                    string VMAXSide = "0";
                    string VMIN = "0";
                    int number = 0;
                    for (int i = 0; i < SerialDataIn_3.Length; i++) //proba kolikokrat so :: v seriji, zatem ima kaksno dolzino
                    {
                        // Every single ':' is counted, so each "::" separator adds two and number
                        // / 2 is the number of separators.
                        if (SerialDataIn_3.Substring(i, 1) == ":")
                        {
                            number = number + 1;
                        }
                    }

                    int DLZINA = 0;
                    int HELP = 0;
                    // Each pass takes the text from HELP up to the next "::" and moves HELP past
                    // that separator. For example, "X::3::40::5::6::7::8::" has 14 colons, so
                    // seven passes give SettingToDisplay "3", ButtonLights "40", SPD2Side "5" and
                    // so on up to VMIN "8". Passes beyond seven change nothing.
                    for (int y = 1; y <= number / 2; y++) //dolajanje linij v tabela oziroma razdeljevanje serije
                    {
                        DLZINA = DLZINA + SerialDataIn_3.IndexOf("::");
                        if (y == 1)
                        {

                            // The first field is read only to find where the second one starts;
                            // its value is not used.
                            string DATA = SerialDataIn_3.Substring(0, SerialDataIn_3.IndexOf("::"));
                            HELP = SerialDataIn_3.IndexOf("::") + 2;
                        }
                        if (y == 2)
                        {
                            SettingToDisplay = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                        if (y == 3)
                        {
                            ButtonLights = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                        if (y == 4)
                        {
                            SPD2Side = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                        if (y == 5)
                        {
                            SPD5Side = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                        if (y == 6)
                        {
                            VMAXSide = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                        if (y == 7)
                        {
                            VMIN = SerialDataIn_3.Substring(HELP, SerialDataIn_3.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_3.IndexOf("::", HELP) + 2;
                        }
                    }
                    // Setting "2" maps a button code in ButtonLights to one controller set to 1.
                    // Codes other than "1", "2" and "9" send nothing.
                    if (SettingToDisplay == "2")
                    {
                        if (ButtonLights == "1")
                        {
                            SetControllerValue(109, 1);
                        }
                        if (ButtonLights == "2")
                        {
                            SetControllerValue(127, 1);
                        }
                        if (ButtonLights == "9")
                        {
                            SetControllerValue(134, 1);
                        }
                    }

                    if (SettingToDisplay == "3")
                    {
                        // Settings "3", "4" and "5" forward ButtonLights to fixed controller
                        // numbers, and the later blocks forward the other fields. Convert.ToInt32
                        // throws on text that is not a number, which ends the frame in the catch.
                        SetControllerValue(218, Convert.ToInt32(ButtonLights));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(223, Convert.ToInt32(ButtonLights));
                    }
                    if (SettingToDisplay == "5")
                    {
                        SetControllerValue(229, Convert.ToInt32(ButtonLights));
                    }
                    if (SettingToDisplay == "6")
                    {
                        // Setting "6" fills form labels rather than game controls: ButtonLights
                        // goes to Train_Number here and SPD2Side goes to FC_CODE further down.
                        Train_Number.Text= ButtonLights;
                    }
                    if (SettingToDisplay == "7")
                    {
                        // Setting "7" sends the value and also sets controller 217 to 1 in the
                        // same pass.
                        SetControllerValue(231, Convert.ToInt32(ButtonLights));
                        SetControllerValue(217, 1);
                    }
                    if (SettingToDisplay == "8")
                    {
                        // Setting "8" stores the value in the application settings and saves it
                        // before showing it, so it survives a restart.
                        Properties.Settings.Default.Jezik_Display = ButtonLights;
                        Properties.Settings.Default.Save();
                        Language_Of_Display.Text= ButtonLights;
                    }
                    if (SettingToDisplay == "9")
                    {
                        // Setting "9" sends 2 only when ButtonLights is "2", and 0 for any other
                        // value.
                        if (ButtonLights == "2")
                        {
                            SetControllerValue(216, 2);
                        }
                        else
                        {
                            SetControllerValue(216, 0);
                        }
                    }

                    if (SettingToDisplay == "10")
                    {
                        // Setting "10" only updates the label and sends nothing to the game.
                        Brightness_Lab.Text= ButtonLights;
                    }
                    if (SettingToDisplay == "11")
                    {
                        SetControllerValue(2, Convert.ToInt32(ButtonLights));
                    }
                    if (SettingToDisplay == "12")
                    {
                        // Setting "12" always sends 1 and ignores ButtonLights.
                        SetControllerValue(245, 1);
                    }
                    if (SettingToDisplay == "16")
                    {
                        // Setting "16" writes the same controller 216 as setting "9", but sends
                        // ButtonLights as it is.
                        SetControllerValue(216, Convert.ToInt32(ButtonLights));
                    }

                    // The remaining fields are sent after ButtonLights, so for setting "3" the
                    // calls run in the order 218, 219, 220, 221, 222.
                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(219, Convert.ToInt32(SPD2Side));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(224, Convert.ToInt32(SPD2Side));
                    }
                    if (SettingToDisplay == "5")
                    {
                        SetControllerValue(230, Convert.ToInt32(SPD2Side));
                    }
                    if (SettingToDisplay == "6")
                    {
                      FC_CODE.Text=SPD2Side;
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(220, Convert.ToInt32(SPD5Side));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(225, Convert.ToInt32(SPD5Side));
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(221, Convert.ToInt32(VMAXSide));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(226, Convert.ToInt32(VMAXSide));
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(222, Convert.ToInt32(VMIN));
                    }
                }
               
                catch (Exception ex)
                {
                    // The "Display Right" suffix names the port in the message. A throw stops the
                    // rest of the frame, but calls made before it are not undone.
                    MessageBox.Show(ex.Message+"Display Right");
                }
            }

        }
        private void serialPort4_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Same hand-off as the side display: the buffered text goes to SerialDataIn_4 on the
            // UI thread, where Processdata_4 runs.
            string data = serialPort4.ReadExisting();
            this.BeginInvoke(new EventHandler((s, a) => { SerialDataIn_4 = data; Processdata_4(s, a); }));

        }
        /// <summary>
        /// Parses radio-panel frames, always by position and never in checkbox mode. After an
        /// ignored first field come SettingToDisplay, Volume, TrainID, ControlID, VMAX and one more
        /// field that is read but not used. Volume carries the main value for every setting, not
        /// only the volume.
        /// </summary>
        private void Processdata_4(object sender, EventArgs e)
        {
            try
            {
                string SettingToDisplay = "0";
                string Volume = "0";
                string TrainID = "0";
                string ControlID = "0";
                string VMAX = "0";
                int number = 0;
                for (int i = 0; i < SerialDataIn_4.Length; i++) //proba kolikokrat so :: v seriji, zatem ima kaksno dolzino
                {
                    // Counts single colons as the display parsers do, so number / 2 gives the
                    // number of "::" separators and so the number of passes below.
                    if (SerialDataIn_4.Substring(i, 1) == ":")
                    {
                        number = number + 1;
                    }
                }

                int DLZINA = 0;
                int HELP = 0;
                // The same walk as the display parsers: HELP is moved past each "::" and the field
                // between is stored by pass number.
                for (int i = 1; i <= number / 2; i++) //dolajanje linij v tabela oziroma razdeljevanje serije
                {
                    DLZINA = DLZINA + SerialDataIn_4.IndexOf("::");
                    if (i == 1)
                    {

                        string DATA = SerialDataIn_4.Substring(0, SerialDataIn_4.IndexOf("::"));
                        HELP = SerialDataIn_4.IndexOf("::") + 2;
                    }
                    if (i == 2)
                    {
                        SettingToDisplay = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                    if (i == 3)
                    {
                        Volume = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                    if (i == 4)
                    {
                        TrainID = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                    if (i == 5)
                    {
                        ControlID = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                    if (i == 6)
                    {
                        VMAX = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                    if (i == 7)
                    {
                        string FUTURE = SerialDataIn_4.Substring(HELP, SerialDataIn_4.IndexOf("::", HELP) - (HELP));
                        HELP = SerialDataIn_4.IndexOf("::", HELP) + 2;
                    }
                }

                // Setting "1" stores the level in Volume_GSMR and plays the matching file. For
                // example, level "3" plays Sounds/Sound_GSMR_3.WAV relative to the working
                // directory. Nothing plays while the network label reads "No network!".
                if (SettingToDisplay == "1")
                {
                    Volume_GSMR.Text = Volume;
                    if (GSMR_netwrok_Label.Text!= "No network!")
                    {
                        using (System.Media.SoundPlayer player = new System.Media.SoundPlayer("Sounds/Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                        {
                            player.Play();
                        }
                    }

                }
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer("Sounds/Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                {
                    // Setting "2" shows the incoming-call button with Volume added to its caption.
                    // The player created around this block is not started.
                    if (SettingToDisplay == "2")
                    {
                        Reciving_Call_button.Visible=true;
                        Reciving_Call_button.Text = "Reciving Call:"+Volume;

                    }
                }
                if (SettingToDisplay == "3")
                {
                    using (System.Media.SoundPlayer player = new System.Media.SoundPlayer("Sounds/Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                    {
                        // Setting "3" carries the network state. Volume "100" marks no network and
                        // loops the sound at the current level; any other value is shown as the
                        // network text.
                        if (Volume == "100")
                        {
                            GSMR_netwrok_Label.Text = "No network!";
                            player.PlayLooping();
                        }
                        else
                        {
                            GSMR_netwrok_Label.Text = Volume;
                            player.Stop();
                        }
                    }
                }

                if (SettingToDisplay == "4")
                {
                    // Setting "4" with Volume "0" clears the three labels, but the setting-"4"
                    // blocks further down overwrite them with TrainID, ControlID and VMAX in the
                    // same pass.
                    if (Volume=="0")
                    {
                    GSMR_TrainNumber_Label.Text = "0";
                    GSMR_FC_Label.Text = "0";
                    GSMR_Company_Label.Text = "0";
                    }
                }

                if (SettingToDisplay == "5")
                {
                    // Setting "5" with Volume "0" resets every call flag and button colour and
                    // hides the emergency and incoming-call buttons. Volume "1" only turns
                    // Stop_Call_button green.
                    if (Volume=="0")
                    
                    {
                        Klic_Dispecerja = 0;
                        button_Dispacher_Call.BackColor = Color.FromArgb(224, 224, 224);
                        Klic_Stop_V_sili = 0;
                        Button_Emergency_Stop.BackColor = Color.FromArgb(192, 0, 0);
                        Klic_Prometnika = 0;
                        Station_Master_button.BackColor = Color.FromArgb(224, 224, 224);
                        Klic_Vlaka = 0;
                        Train_Call_button.BackColor = Color.FromArgb(224, 224, 224);
                        Stop_Call_button.BackColor= Color.FromArgb(224, 224, 224);
                        // Zeroing Potrditev_Klica_iz_GSMR_ja makes Timer_Tick blink
                        // Reciving_Call_button again, since it blinks only while this flag is 0.
                        Potrditev_Klica_iz_GSMR_ja = 0;
                        button_Emergency_Call.Visible = false;
                        Reciving_Call_button.Visible = false;
                        Reciving_Call_button.Text = "Reciving Call:";
                        Reciving_Call_button.BackColor = Color.FromArgb(224, 224, 224);
                    }
                    if (Volume=="1")
                    {
                      Stop_Call_button.BackColor = Color.Green;
                    }
                }

                // The single & evaluates both comparisons. Setting "6" with Volume "1" shows the
                // emergency button in red, and Timer_Tick blinks it from that colour.
                if (SettingToDisplay == "6" & Volume == "1")
                {
                    button_Emergency_Call.BackColor = Color.Red;
                    button_Emergency_Call.Visible= true;
                }
               
                // Setting "4" shows the fourth to sixth fields as the train number, FC and company
                // text.
                if (SettingToDisplay == "4")
                { 
                    GSMR_TrainNumber_Label.Text= TrainID;
                }
                if (SettingToDisplay == "4")
                {
                    GSMR_FC_Label.Text= ControlID;
                }
                if (SettingToDisplay == "4")
                {
                    GSMR_Company_Label.Text= VMAX;
                }

            }
            catch (Exception ex)
            {
                // Radio frame errors are reported with a "GSMR" suffix, and the rest of that frame
                // is skipped.
                MessageBox.Show(ex.Message + "GSMR");
            }
        }
        /// <summary>
        /// Drives the blinking on each timer tick. The emergency button swaps between Color.Red and
        /// SystemColors.Control, and the incoming-call button swaps between yellow and Control.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (button_Emergency_Call.BackColor == Color.Red)
            {
                // The sound plays on the change from red to Control, so while the button is
                // visible the alarm sounds once every two ticks.
                button_Emergency_Call.BackColor = System.Drawing.SystemColors.Control;
                if (button_Emergency_Call.Visible==true)
                {
                    using (System.Media.SoundPlayer player = new System.Media.SoundPlayer("Sounds/Sound_GSMR_6.WAV"))
                    {
                        player.Play();
                    }
                }
               
            }
            else if (button_Emergency_Call.BackColor == System.Drawing.SystemColors.Control)
            {
                button_Emergency_Call.BackColor = System.Drawing.Color.Red;
               
            }

            // The incoming-call button alternates whether or not it is visible, until
            // Potrditev_Klica_iz_GSMR_ja becomes non-zero; it then keeps its last colour.
            if (Potrditev_Klica_iz_GSMR_ja == 0)
            {
                if (Reciving_Call_button.BackColor == Color.Yellow)
                {
                    Reciving_Call_button.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    Reciving_Call_button.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        private void serialPort2_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {

            // Buffered text from the middle display goes to SerialDataIn_2 later on the UI thread,
            // where Processdata_2 runs.
            string data = serialPort2.ReadExisting();
            this.BeginInvoke(new EventHandler((s, a) => { SerialDataIn_2 = data; Processdata_2(s, a); }));
           
        }
        /// <summary>
        /// Uses the same two modes as Processdata_3, but with groupBox_Inputs_Middle_Display rows
        /// and its own setting table.
        /// </summary>
        private void Processdata_2(object sender, EventArgs e)
        {
            if (checkBox_Table_Console.Checked==false)
            {
                string[] parts = SerialDataIn_2.Split(new string[] { "::" }, StringSplitOptions.None);

                if (groupBox_Inputs_Middle_Display.Controls.Count > 0)
                {
                    for (int i = 0; i < groupBox_Inputs_Middle_Display.Controls.Count; i++)
                    {
                        // AddComboBoxValue must hold an integer, or Convert.ToInt32 throws. This
                        // branch has no catch around it.
                        List_Inputs Amount_List_Inputs = groupBox_Inputs_Middle_Display.Controls[i] as List_Inputs;
                        int Control_number = Convert.ToInt32(Amount_List_Inputs.AddComboBoxValue);
                        if (Amount_List_Inputs.textBox_List_In_Name_Value == parts[0] && Label_Game_ON_OFF.Text == "Game ON")
                        {
                            if (parts.Length > 1 && int.TryParse(parts[1], out int x))
                            {
                                SetControllerValue(Control_number, Convert.ToInt32(parts[1]));
                                Amount_List_Inputs.label_List_In_Send_Value = "To game:" + parts[1];
                            }
                            else
                            {
                                Amount_List_Inputs.label_List_In_Send_Value = "PROBLEM!!!";
                            }
                        }
                    }

                }
            }
            if (checkBox_Table_Console.Checked==true)
            {
                try
                {
                    // Field order matches the side display: an ignored first field,
                    // SettingToDisplay, ButtonLights, SPD2Middle, SPD5Middle, VMAXMiddle and VMIN.
                    string SettingToDisplay = "0";
                    string ButtonLights = "0";
                    string SPD2Middle = "0";
                    string SPD5Middle = "0";
                    string VMAXMiddle = "0";
                    string VMIN = "0";
                    int number = 0;
                    for (int i = 0; i < SerialDataIn_2.Length; i++) //proba kolikokrat so :: v seriji, zatem ima kaksno dolzino
                    {
                        if (SerialDataIn_2.Substring(i, 1) == ":")
                        {
                            number = number + 1;
                        }
                    }

                    int DLZINA = 0;
                    int HELP = 0;
                    for (int i = 1; i <= number / 2; i++) //dolajanje linij v tabela oziroma razdeljevanje serije
                    {
                        DLZINA = DLZINA + SerialDataIn_2.IndexOf("::");
                        if (i == 1)
                        {

                            string DATA = SerialDataIn_2.Substring(0, SerialDataIn_2.IndexOf("::"));
                            HELP = SerialDataIn_2.IndexOf("::") + 2;
                        }
                        if (i == 2)
                        {
                            SettingToDisplay = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                        if (i == 3)
                        {
                            ButtonLights = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                        if (i == 4)
                        {
                            SPD2Middle = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                        if (i == 5)
                        {
                            SPD5Middle = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                        if (i == 6)
                        {
                            VMAXMiddle = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                        if (i == 7)
                        {
                            VMIN = SerialDataIn_2.Substring(HELP, SerialDataIn_2.IndexOf("::", HELP) - (HELP));
                            HELP = SerialDataIn_2.IndexOf("::", HELP) + 2;
                        }
                    }

                    if (SettingToDisplay == "2")
                    {
                        // Unlike the side display, button code "2" here also sets controller 217
                        // to 0, and code "1" is not handled.
                        if (ButtonLights == "2")
                        {
                            SetControllerValue(127, 1);
                            SetControllerValue(217, 0);
                        }
                        if (ButtonLights == "9")
                        {
                            SetControllerValue(134, 1);
                        }
                    }

                    if (SettingToDisplay == "6")
                    {
                        Train_Number.Text = ButtonLights;
                        // Setting "6" also plays the radio sound at the current volume, unless the
                        // network label reads "No network!".
                        if (GSMR_netwrok_Label.Text != "No network!")
                        {
                            using (System.Media.SoundPlayer player = new System.Media.SoundPlayer("Sounds/Sound_GSMR_" + Volume_GSMR.Text + ".WAV"))
                            {
                                player.Play();
                            }
                        }
                    }

                    if (SettingToDisplay == "8")
                    {
                        Properties.Settings.Default.Jezik_Display = ButtonLights;
                        Properties.Settings.Default.Save();
                        Language_Of_Display.Text = ButtonLights;
                    }

                    if (SettingToDisplay == "10")
                    {
                        Brightness_Lab.Text = ButtonLights;
                    }

                    if (SettingToDisplay == "13")
                    {
                        // Setting "13" fills Train_Driver; of the two display ports, only this one
                        // handles it.
                        Train_Driver.Text= ButtonLights;
                    }

                    if (SettingToDisplay == "15")
                    {
                        // Setting "15" sends the key "t" to whichever window has focus and waits
                        // until that window has processed it.
                        SendKeys.SendWait("t");
                    }

                    // Settings "3", "4" and "5" send the same controller numbers as the side
                    // display, so both displays write the same game controls.
                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(219, Convert.ToInt32(SPD2Middle));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(224, Convert.ToInt32(SPD2Middle));
                    }
                    if (SettingToDisplay == "5")
                    {
                        SetControllerValue(230, Convert.ToInt32(SPD2Middle));
                    }
                    if (SettingToDisplay == "6")
                    {
                        FC_CODE.Text = SPD2Middle;
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(220, Convert.ToInt32(SPD5Middle));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(225, Convert.ToInt32(SPD5Middle));
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(221, Convert.ToInt32(VMAXMiddle));
                    }
                    if (SettingToDisplay == "4")
                    {
                        SetControllerValue(226, Convert.ToInt32(VMAXMiddle));
                    }

                    if (SettingToDisplay == "3")
                    {
                        SetControllerValue(222, Convert.ToInt32(VMIN));
                    }

                }
                catch (Exception ex)
                {
                    // The "Display Middle" suffix names the port in the message. Calls made before
                    // the throw remain in effect.
                    MessageBox.Show(ex.Message + "Display Middle");
                }
            }

        }

        private void serialPort_IO_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            
                // ReadLine blocks this worker thread until the port's NewLine arrives, so each
                // processed frame is one whole line, unlike the ReadExisting ports.
                string data = serialPort_IO.ReadLine();
                this.BeginInvoke(new EventHandler((s, a) => { SerialDataIn = data; Processdata_IO(s, a); }));
           
        }
        /// <summary>
        /// Maps one I/O board line onto the Inputs_Inputs rows by position: field i goes to row i.
        /// Each row's Typ_Of_Outputs_Out decides how the raw text becomes a controller value. Runs
        /// only when checkBox_Table_Console is unchecked.
        /// </summary>
        private void Processdata_IO(object sender, EventArgs e)
        {
            if (checkBox_Table_Console.Checked==false)
            {
                // Removing a trailing "::" stops it from adding an empty last field to the split.
                // Such a line has no "+ " end field, so its last field is a value too.
                int End_Fields = 1;
                if (SerialDataIn.EndsWith("::"))
                {
                    SerialDataIn = SerialDataIn.Remove(SerialDataIn.Length - 2);
                    End_Fields = 0;
                }

                string[] InputsAndOutputsTable = SerialDataIn.Split(new string[] { "::" }, StringSplitOptions.None);

                // Shows the field count, so the board frame length can be checked on screen.
                label13.Text= InputsAndOutputsTable.Length.ToString();

                if (groupBox_Inputs_IO.Controls.Count > 0)//Sent to Loco
                {
                    for (int i = 0; i < groupBox_Inputs_IO.Controls.Count; i++)
                    {
                       
                        Inputs_Inputs Amount_outputs_inputs = groupBox_Inputs_IO.Controls[i] as Inputs_Inputs;
                       
                        // Add_Control_name holds the controller number as text. It must parse as
                        // an integer, or Convert.ToInt32 throws with no catch in this method.
                        int Control_number = Convert.ToInt32(Amount_outputs_inputs.Add_Control_name);
                        
                        // The value read back with second argument 0 is shown in the row. "-99" is
                        // treated as no control chosen, and the same check gates every
                        // SetControllerValue below.
                        if (GetControllerValue(Control_number,0).ToString() != "-99")
                        {
                           
                            Amount_outputs_inputs.Current_Control_Value = GetControllerValue(Control_number,0).ToString();
                           
                        }
                        else
                        {
                            Amount_outputs_inputs.Current_Control_Value ="Control not selected";
                        }

                        // The last split field is the "+ " end and is never assigned. With
                        // "1::0::512::+ ", rows 0 to 2 get values and row 3 onward show "nothing
                        // more"; "1::0::512::" gives the same.
                        if (i < InputsAndOutputsTable.Length - End_Fields)
                        {
                            Amount_outputs_inputs.Get_From_Board_Input = InputsAndOutputsTable[i];
                            // For "Digital On/Off", any raw value other than "0" counts as on, and
                            // Invert_Out "true" swaps the result.
                            if (Amount_outputs_inputs.Typ_Of_Outputs_Out == "Digital On/Off")
                            {
                                if (Amount_outputs_inputs.Invert_Out == "false")
                                {
                                    if (InputsAndOutputsTable[i] == "0")
                                    {
                                        Amount_outputs_inputs.Checke_digital = "0";
                                    }
                                    else
                                    {
                                        Amount_outputs_inputs.Checke_digital = "1";
                                    }
                                }
                                else
                                {
                                    if (InputsAndOutputsTable[i] == "0")
                                    {
                                        Amount_outputs_inputs.Checke_digital = "1";
                                    }
                                    else
                                    {
                                        Amount_outputs_inputs.Checke_digital = "0";
                                    }
                                }
                                

                                if (GetControllerValue(Control_number,0).ToString() != "-99")
                                {
                                    // Max_Digital_Out is sent when Checke_digital reads "true" and
                                    // Min_Digital_Out when it reads "false". With
                                    // Only_Max_Value_Out set, only the "true" case sends.
                                    if (Amount_outputs_inputs.Only_Max_Value_Out == "false")
                                    {
                                        if (Amount_outputs_inputs.Checke_digital == "true")
                                        {
                                            // A fixed "." decimal separator and "-" sign make the
                                            // parse independent of the Windows regional format, so
                                            // "0.5" reads the same on a comma-decimal system.
                                            NumberFormatInfo provider = new NumberFormatInfo();
                                            provider.NegativeSign = "-";
                                            provider.NumberDecimalSeparator = ".";
                                            double x = Double.Parse(Amount_outputs_inputs.Max_Digital_Out, provider);
                                            SetControllerValue(Control_number, (float)x);
                                        }
                                        if (Amount_outputs_inputs.Checke_digital == "false")
                                        {
                                            NumberFormatInfo provider = new NumberFormatInfo();
                                            provider.NegativeSign = "-";
                                            provider.NumberDecimalSeparator = ".";
                                            double x = Double.Parse(Amount_outputs_inputs.Min_Digital_Out, provider);
                                            SetControllerValue(Control_number, (float)x);
                                        }                                     
                                    }
                                    else
                                    {
                                        if (Amount_outputs_inputs.Checke_digital == "true")
                                        {
                                            NumberFormatInfo provider = new NumberFormatInfo();
                                            provider.NegativeSign = "-";
                                            provider.NumberDecimalSeparator = ".";
                                            double x = Double.Parse(Amount_outputs_inputs.Max_Digital_Out, provider);
                                            SetControllerValue(Control_number, (float)x);
                                        }
                                    }
                                   
                                }
                            }
                            if (Amount_outputs_inputs.Typ_Of_Outputs_Out == "Digital Multi")
                            {
                                // For "Digital Multi", the raw field is sent directly as a number.
                                // Text that is not numeric makes Double.Parse throw.
                                Amount_outputs_inputs.Mutli_Digital_Input = InputsAndOutputsTable[i];
                                NumberFormatInfo provider = new NumberFormatInfo();
                                provider.NegativeSign = "-";
                                provider.NumberDecimalSeparator = ".";
                                double x = Double.Parse(InputsAndOutputsTable[i], provider);
                                SetControllerValue(Control_number, (float)x);
                            }
                            // For "Analog", the reading is optionally mirrored, clamped and scaled
                            // to 0–1000 in Analog_In_The_Game, then mapped into the control's own
                            // range.
                            if (Amount_outputs_inputs.Typ_Of_Outputs_Out == "Analog")
                            {
                                if (Amount_outputs_inputs.Invert_1_Analog_Out == "false")
                                {
                                    Amount_outputs_inputs.Analog_from_board = InputsAndOutputsTable[i];
                                }
                                else
                                {
                                    // With Invert_1 on, the reading is mirrored against
                                    // Value_Analoga_Out; for example, 1023 − 300 = 723.
                                    Amount_outputs_inputs.Analog_from_board= (Convert.ToInt32(Amount_outputs_inputs.Value_Analoga_Out) - Convert.ToInt32(InputsAndOutputsTable[i])).ToString();
                                }

                                // A reading below Min_Analog_Value_Out becomes 0 (1000 with
                                // Invert_2 on). A reading above Max_Analog_Value_Out becomes 1000
                                // (0 with Invert_2 on).
                                if (Convert.ToInt32(Amount_outputs_inputs.Min_Analog_Value_Out) > Convert.ToInt32(Amount_outputs_inputs.Analog_from_board))
                                {
                                    if (Amount_outputs_inputs.Invert_2_Analog_Out == "false")
                                    {
                                        Amount_outputs_inputs.Analog_In_The_Game = "0";
                                    }
                                    if (Amount_outputs_inputs.Invert_2_Analog_Out == "true")
                                    {
                                        Amount_outputs_inputs.Analog_In_The_Game = "1000";
                                    }
                                }
                                else if (Convert.ToInt32(Amount_outputs_inputs.Max_Analog_Value_Out) < Convert.ToInt32(Amount_outputs_inputs.Analog_from_board))
                                {
                                    if (Amount_outputs_inputs.Invert_2_Analog_Out == "false")
                                    {
                                        Amount_outputs_inputs.Analog_In_The_Game = "1000";
                                    }
                                    if (Amount_outputs_inputs.Invert_2_Analog_Out == "true")
                                    {
                                        Amount_outputs_inputs.Analog_In_The_Game = "0";
                                    }
                                }
                                else
                                {

                                    // Inside the range the scaling is linear. Min 100, Max 900 and
                                    // reading 500 give x = 400, y = 800 and z = floor(0.5 × 1000)
                                    // = 500. With Invert_2 on, z is taken from 1000 instead.
                                    double x = Convert.ToInt32(Amount_outputs_inputs.Analog_from_board) - Convert.ToInt32(Amount_outputs_inputs.Min_Analog_Value_Out);
                                    double y = Convert.ToInt32(Amount_outputs_inputs.Max_Analog_Value_Out) - Convert.ToInt32(Amount_outputs_inputs.Min_Analog_Value_Out);
                                    double z = 0;
                                    if (Amount_outputs_inputs.Invert_2_Analog_Out == "false")
                                    {
                                        z = Math.Floor((x / y) * 1000);
                                    }
                                    else
                                    {
                                        z =1000 - Math.Floor((x / y) * 1000);
                                    }
                                    // The result is stored as text and parsed again with
                                    // Convert.ToInt32 when the score is built below.
                                    Amount_outputs_inputs.Analog_In_The_Game= String.Format("{0}",z);
                                }

                                if (GetControllerValue(Control_number,0).ToString()!="-99")
                                {

                                    // Rows 1 and 2 of Control_List_Loco give this control's
                                    // limits. The score maps 0..1000 linearly from Max_Control
                                    // to Min_Control; for example, Max −1 and Min 1 give −1 at 0,
                                    // (1 + 1) × 0.5 − 1 = 0 at 500, and 1 at 1000. Dividing by
                                    // 1000.0 keeps the fraction, where integer division would give
                                    // 0 for everything below 1000.
                                    int Max_Control = Convert.ToInt32(Control_List_Loco[1][Control_number]);
                                    int Min_Control = Convert.ToInt32(Control_List_Loco[2][Control_number]);
                                    double score = (Min_Control - Max_Control) * (Convert.ToInt32(Amount_outputs_inputs.Analog_In_The_Game) / 1000.0) + Max_Control;
                                    SetControllerValue(Control_number, (float)score);

                                    
                                }


                            }
                        }
                        else
                        {
                            // Rows with no matching field are marked, and nothing is sent for
                            // them.
                            Amount_outputs_inputs.Get_From_Board_Input = "nothing more";
                        }
                       
                    }
                   
                }
            }
        }

        /// <summary>
        /// Releases the designer-created components container when disposing, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
