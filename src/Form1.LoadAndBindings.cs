/*
 * Loads the saved calibration, invert and module settings into the console's controls at startup.
 * It relabels the desk's inputs, levers and outputs for either the table console or generic
 * numbering, and lets the user bind each desk digital input and output to a locomotive control.
 * Bindings live in the string tables Digital_Inputs_Sets and Digital_Outputs_Sets, indexed [field,
 * desk slot] with fields 0 name, 1 control index, 2 checked flag, 3 min and 4 max. The control
 * index points into Control_List_Loco, whose rows 0, 1 and 2 hold each control's name, default min
 * and default max. Save_Setting_Loco_Click writes all four binding tables to one text file per
 * locomotive.
 */
using DalreRel.Properties;
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Linq;

namespace DalreRel
{
    public partial class Form1 : Form
    {
      

        /// <summary>
        /// Runs once when the form loads, and the order of its steps matters. Controls are unlocked
        /// state-wise first, the library search path and the 500 ms timer are set up, then saved
        /// settings fill the controls. Only after that do the path prompt and the autoconnect scan
        /// run. A restart triggered by choosing a path comes back through this same sequence with
        /// the new path in place.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            control_lock(false);
            control_lock_Side_Display(false);
            // Points the native library search at the plugins folder under the saved simulator
            // path, so libraries loaded from there resolve. This only runs at load, so a newly
            // chosen path takes effect through the restart that the path dialogs trigger.
            SetDllDirectory(Settings.Default.Path_Train_Sim + "/plugins");
            // This is a Windows Forms timer, so Tick fires on the UI thread and Timer_Tick can
            // touch controls directly; it keeps firing every 500 ms for the life of the form.
            timer = new Timer();
            timer.Interval = 500; // 500 milliseconds = 0.5 second
            timer.Tick += Timer_Tick;
            timer.Start();

            

            foreach (string port in SerialPort.GetPortNames())
            {
                using (SerialPort ports = new SerialPort(port))
                {
                    // Kontrola, če je port že odprt
                    if (ports.IsOpen)
                    {
                        ports.Close(); // Zapri port, če je odprt
                    }
                }
            }

            label_Error.Text = "";
            this.Size = new System.Drawing.Size(978, 908);
           
            
            // Level limits are stored in settings as strings and copied into the text boxes
            // without parsing, so whatever was saved appears exactly as it was saved.
            Lev_1_Min_text.Text = Settings.Default.Level1_Min;
            Lev_2_Min_text.Text = Settings.Default.Level2_Min;
            Lev_3_Min_text.Text = Settings.Default.Level3_Min;
            Lev_4_Min_text.Text = Settings.Default.Level4_Min;
            Lev_5_Min_text.Text = Settings.Default.Level5_Min;
            Lev_1_Max_text.Text = Settings.Default.Level1_Max;
            Lev_2_Max_text.Text = Settings.Default.Level2_Max;
            Lev_3_Max_text.Text = Settings.Default.Level3_Max;
            Lev_4_Max_text.Text = Settings.Default.Level4_Max;
            Lev_5_Max_text.Text = Settings.Default.Level5_Max;


            // The five invert values and the two sets of five invert flags map one-to-one by
            // number onto their controls, e.g. Invert_Value_3 goes to textBox_Invert_Value_3.
            textBox_Invert_Value_1.Text = Settings.Default.Invert_Value_1;
            textBox_Invert_Value_2.Text = Settings.Default.Invert_Value_2;
            textBox_Invert_Value_3.Text = Settings.Default.Invert_Value_3;
            textBox_Invert_Value_4.Text = Settings.Default.Invert_Value_4;
            textBox_Invert_Value_5.Text = Settings.Default.Invert_Value_5;

            checkBox_Invert_Out_1.Checked = Settings.Default.Invert_Out_1;
            checkBox_Invert_Out_2.Checked = Settings.Default.Invert_Out_2;
            checkBox_Invert_Out_3.Checked = Settings.Default.Invert_Out_3;
            checkBox_Invert_Out_4.Checked = Settings.Default.Invert_Out_4;
            checkBox_Invert_Out_5.Checked = Settings.Default.Invert_Out_5;


            checkBox_Invert_1.Checked = Settings.Default.Invert_1;
            checkBox_Invert_2.Checked = Settings.Default.Invert_2;
            checkBox_Invert_3.Checked = Settings.Default.Invert_3;
            checkBox_Invert_4.Checked = Settings.Default.Invert_4;
            checkBox_Invert_5.Checked = Settings.Default.Invert_5;


            // Each invert value box is made visible here only when its invert checkbox is set.
            // Unchecked boxes keep whatever visibility they already had.
            if (checkBox_Invert_1.Checked)
            {
                textBox_Invert_Value_1.Visible = true;
            }
            if (checkBox_Invert_2.Checked)
            {
                textBox_Invert_Value_2.Visible = true;
            }
            if (checkBox_Invert_3.Checked)
            {
                textBox_Invert_Value_3.Visible = true;
            }
            if (checkBox_Invert_4.Checked)
            {
                textBox_Invert_Value_4.Visible = true;
            }
            if (checkBox_Invert_5.Checked)
            {
                textBox_Invert_Value_5.Visible = true;
            }

           


            // Thirty per-input invert flags, one per desk digital input, restored by matching
            // number onto checkBox_Input_1 through checkBox_Input_30.
            checkBox_Input_1.Checked = Settings.Default.Digital_Invert_1;
            checkBox_Input_2.Checked = Settings.Default.Digital_Invert_2;
            checkBox_Input_3.Checked = Settings.Default.Digital_Invert_3;
            checkBox_Input_4.Checked = Settings.Default.Digital_Invert_4;
            checkBox_Input_5.Checked = Settings.Default.Digital_Invert_5;
            checkBox_Input_6.Checked = Settings.Default.Digital_Invert_6;
            checkBox_Input_7.Checked = Settings.Default.Digital_Invert_7;
            checkBox_Input_8.Checked = Settings.Default.Digital_Invert_8;
            checkBox_Input_9.Checked = Settings.Default.Digital_Invert_9;
            checkBox_Input_10.Checked = Settings.Default.Digital_Invert_10;
            checkBox_Input_11.Checked = Settings.Default.Digital_Invert_11;
            checkBox_Input_12.Checked = Settings.Default.Digital_Invert_12;
            checkBox_Input_13.Checked = Settings.Default.Digital_Invert_13;
            checkBox_Input_14.Checked = Settings.Default.Digital_Invert_14;
            checkBox_Input_15.Checked = Settings.Default.Digital_Invert_15;
            checkBox_Input_16.Checked = Settings.Default.Digital_Invert_16;
            checkBox_Input_17.Checked = Settings.Default.Digital_Invert_17;
            checkBox_Input_18.Checked = Settings.Default.Digital_Invert_18;
            checkBox_Input_19.Checked = Settings.Default.Digital_Invert_19;
            checkBox_Input_20.Checked = Settings.Default.Digital_Invert_20;
            checkBox_Input_21.Checked = Settings.Default.Digital_Invert_21;
            checkBox_Input_22.Checked = Settings.Default.Digital_Invert_22;
            checkBox_Input_23.Checked = Settings.Default.Digital_Invert_23;
            checkBox_Input_24.Checked = Settings.Default.Digital_Invert_24;
            checkBox_Input_25.Checked = Settings.Default.Digital_Invert_25;
            checkBox_Input_26.Checked = Settings.Default.Digital_Invert_26;
            checkBox_Input_27.Checked = Settings.Default.Digital_Invert_27;
            checkBox_Input_28.Checked = Settings.Default.Digital_Invert_28;
            checkBox_Input_29.Checked = Settings.Default.Digital_Invert_29;
            checkBox_Input_30.Checked = Settings.Default.Digital_Invert_30;




            // Restores which desk modules were last selected, plus the autoconnect and start-game
            // choices that later steps in this method read.
            checkBox_Inputs_Outputs.Checked = Settings.Default.Selected_Inputs_Outputs;
            checkBox_GSMR.Checked = Settings.Default.Selected_GSMR;
            checkBox_Display_Middle.Checked = Settings.Default.Selected_Middle_Display;
            checkBox_Display_Right.Checked = Settings.Default.Selected_Right_Display;
            checkBox_Autoconnect.Checked = Settings.Default.Selected_Autoconnect;
            checkBox_Start_Game.Checked = Settings.Default.Start_Game;
            checkBox_Table_Console.Checked = Properties.Settings.Default.Selected_Table_Console;
            // The saved table-console flag picks the label set: "1" applies the table console
            // names and "0" the generic numbered names.
            if (checkBox_Table_Console.Checked)
            {
                Set_Table_Console_Text("1");
            }
            else
            {
                Set_Table_Console_Text("0");
            }
            // Fills the port picker with the port names that currently exist on the machine.
            string[] allPorts = SerialPort.GetPortNames();
            comboBox_All_Ports.Items.Clear();
            comboBox_All_Ports.Items.AddRange(allPorts);
            Language_Of_Display.Text = Settings.Default.Jezik_Display;
            label_Key_Locked.Visible = false;

            // Shows or hides the display-info panels
            Update_Display_Info_Panels();

            // Ask for the path
            if (Settings.Default.Path_Train_Sim == "")
            {
                // The prompt appears only when no simulator path has been saved yet.
                DialogResult dialogResult = MessageBox.Show("You don't have selected Train simulator path, do you want to select it now?", "Simulator Path", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    folderBrowserDialog1.ShowDialog();
                    // A folder is accepted only if the expected 64-bit simulator executable sits
                    // directly inside it; otherwise nothing is saved and the user is told to pick
                    // the path again from the menu.
                    if (File.Exists(folderBrowserDialog1.SelectedPath + "/RailWorks64.exe"))
                    {
                        Settings.Default.Path_Train_Sim = folderBrowserDialog1.SelectedPath;
                        Settings.Default.Save();


                        string sourcePath = Application.StartupPath + "/RailWorks64 - Shortcut.lnk";
                        if (File.Exists(sourcePath))
                        {
                            // The shortcut is retargeted to the simulator in the chosen folder.
                            Spremeni_Bliznico_Railworks(folderBrowserDialog1.SelectedPath);
                        }

                        // Restarts so that the newly saved path is read at load, including the
                        // library search path set near the top of this method.
                        Application.Restart();
                    }
                    else
                    {
                        MessageBox.Show("The path is not correct!, please select it again under File/Train Simulator Path. If you don't select correct path it will not work!");
                    }
                }
            }
            // With autoconnect on, the port list is refreshed and the scan counters are reset
            // before timer_Preveci_Com_Porte is enabled, so its ticks start from the current port
            // count. For example, three ports found gives Koliko_Com_Portov_je = 3, with
            // Preverjanje and Preverjen_Port both at 0.
            if (checkBox_Autoconnect.Checked == true)
            {
                string[] portNames = SerialPort.GetPortNames();
                comboBox_All_Ports.Items.Clear();
                comboBox_All_Ports.Items.AddRange(portNames);
                Prikazi_Enkrat = false;
                Koliko_Com_Portov_je = comboBox_All_Ports.Items.Count;
                Preverjanje = 0;
                Preverjen_Port = 0;
                timer_Preveci_Com_Porte.Enabled = true;
            }
            // Both call buttons start hidden whatever the saved settings say.
            button_Emergency_Call.Visible = false;
            Reciving_Call_button.Visible = false;
        }
        /// <summary>
        /// Relabels the desk's digital inputs, three levers and five outputs. Only the exact string
        /// "1" selects the table console names; any other value selects the generic ones. Items are
        /// replaced with RemoveAt followed by Insert at the same index, which keeps each combo
        /// box's item count and order. Because of that, a SelectedIndex still addresses the same
        /// column of the binding tables in both modes. The combo boxes must already hold at least
        /// as many items as are replaced, or RemoveAt throws ArgumentOutOfRangeException.
        /// </summary>
        public void Set_Table_Console_Text(String state)
        {
            if (state == "1")
            {
                // Izberi vse kontrole v skupini
                var allRadioButtons = Digital_Inputs_Gropbox.Controls.OfType<RadioButton>();

                // Za vsak indeks v tabeli najdi gumb z ustreznim imenom ("input_#")
                for (int i = 0; i < allRadioButtons.Count(); i++)
                {
                    // Index i maps to the radio button named Input_{i+1}, e.g. i = 0 finds
                    // Input_1. First throws InvalidOperationException if no button with that name
                    // exists in the group.
                    int itemIndex = i;

                    // Preveri, če indeks v tabeli obstaja
                    if (itemIndex < Digital_Inputs_Console.Length)
                    {
                        // Najdi gumb z ustreznim imenom
                        var button = allRadioButtons
                            .First(rb => rb.Name == "Input_" + (itemIndex + 1).ToString());

                        // Nastavi besedilo
                        button.Text = Digital_Inputs_Console[itemIndex];
                        // Replacing at the same position keeps comboBox_Select_Inputs aligned with
                        // the columns of Digital_Inputs_Sets, so item i still means desk input i.
                        comboBox_Select_Inputs.Items.RemoveAt(itemIndex);
                        comboBox_Select_Inputs.Items.Insert(itemIndex, Digital_Inputs_Console[itemIndex]);

                    }
                    else
                    {
                        // Če indeks ne obstaja, gumbu nastavi privzeto ime
                        var emptyButton = allRadioButtons
                            .First(rb => rb.Name == "Input_" + (itemIndex + 1).ToString());
                        emptyButton.Text = "Input_" + (i + 1);
                    }
                }
                // Analog positions 0, 1 and 2 of comboBox_Select_Analog_Port correspond to
                // groupBox1, groupBox6 and groupBox7, so each group caption and its combo item are
                // renamed together.
                groupBox1.Text = "Tempomat";
                comboBox_Select_Analog_Port.Items.RemoveAt(0);
                comboBox_Select_Analog_Port.Items.Insert(0, "Tempomat");

                groupBox6.Text = "Traction/Braking";
                comboBox_Select_Analog_Port.Items.RemoveAt(1);
                comboBox_Select_Analog_Port.Items.Insert(1, "Traction/Braking");
               
                groupBox7.Text = "Indirect Braking";
                comboBox_Select_Analog_Port.Items.RemoveAt(2);
                comboBox_Select_Analog_Port.Items.Insert(2, "Indirect Braking");


                






                // Output positions 0 to 4 of comboBox_Select_Ouput correspond to label5 through
                // label9, so each label and its combo item get the same new name.
                label5.Text = "Light Ü";
                comboBox_Select_Ouput.Items.RemoveAt(0);
                comboBox_Select_Ouput.Items.Insert(0, "Light Ü");

                label6.Text = "Feder R";
                comboBox_Select_Ouput.Items.RemoveAt(1);
                comboBox_Select_Ouput.Items.Insert(1, "Feder R");

                label7.Text = "Dir Front";
                comboBox_Select_Ouput.Items.RemoveAt(2);
                comboBox_Select_Ouput.Items.Insert(2, "Dir Front");

                label8.Text = "Dir Back";
                comboBox_Select_Ouput.Items.RemoveAt(3);
                comboBox_Select_Ouput.Items.Insert(3, "Dir Back");

                label9.Text = "Brake";
                comboBox_Select_Ouput.Items.RemoveAt(4);
                comboBox_Select_Ouput.Items.Insert(4, "Brake");
            }
            else
            {


                // Izberi vse kontrole v skupini
                var allRadioButtons = Digital_Inputs_Gropbox.Controls.OfType<RadioButton>();

                // Za vsak indeks v tabeli najdi gumb z ustreznim imenom ("input_#")
                for (int i = 0; i < allRadioButtons.Count(); i++)
                {

                    // Najdi gumb z ustreznim imenom
                    var button = allRadioButtons
                        .First(rb => rb.Name == "Input_" + (i + 1));

                    // Nastavi besedilo
                    button.Text = "Input_" + (i + 1);
                }

                // Generic mode rewrites the same three analog positions and five output positions,
                // keeping the item order identical to the table console branch.
                groupBox1.Text = "Lever 1";
                comboBox_Select_Analog_Port.Items.RemoveAt(0);
                comboBox_Select_Analog_Port.Items.Insert(0, "Analog Input 1");

                groupBox6.Text = "Lever 2";
                comboBox_Select_Analog_Port.Items.RemoveAt(1);
                comboBox_Select_Analog_Port.Items.Insert(1, "Analog Input 2");

                groupBox7.Text = "Lever 3";
                comboBox_Select_Analog_Port.Items.RemoveAt(2);
                comboBox_Select_Analog_Port.Items.Insert(2, "Analog Input 3");

                label5.Text = "Output 1";
                comboBox_Select_Ouput.Items.RemoveAt(0);
                comboBox_Select_Ouput.Items.Insert(0, "Output 1");

                label6.Text = "Output 2";
                comboBox_Select_Ouput.Items.RemoveAt(1);
                comboBox_Select_Ouput.Items.Insert(1, "Output 2");

                label7.Text = "Output 3";
                comboBox_Select_Ouput.Items.RemoveAt(2);
                comboBox_Select_Ouput.Items.Insert(2, "Output 3");

                label8.Text = "Output 4";
                comboBox_Select_Ouput.Items.RemoveAt(3);
                comboBox_Select_Ouput.Items.Insert(3, "Output 4");

                label9.Text = "Output 5";
                comboBox_Select_Ouput.Items.RemoveAt(4);
                comboBox_Select_Ouput.Items.Insert(4, "Output 5");
            }
        }
        /// <summary>
        /// Copies the stored binding of the selected desk input into the editing controls. The
        /// column read is the selected index of comboBox_Select_Inputs. A "#" in row 1 marks an
        /// unbound input, as written by Button_Clear_Dig_Inputs_Click.
        /// </summary>
        private void comboBox_Select_Inputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(Label_Game_ON_OFF.Text == "Game ON")
            {
                // 0 - Name
                // 1 - Number
                // 2 - Checked
                // 3 - Min
                // 4 - Max



                if (Digital_Inputs_Sets[1, comboBox_Select_Inputs.SelectedIndex] != "#")
                {
                    // Row 1 holds the control's position in comboBox_In_1 as text, e.g. "4"
                    // reselects the fifth control. Changing SelectedIndex raises
                    // comboBox_In_1_SelectedIndexChanged, which fills the min and max boxes with
                    // the control's defaults. The saved min and max are therefore written right
                    // after it so that they replace those defaults.
                    comboBox_In_1.SelectedIndex = int.Parse(Digital_Inputs_Sets[1, comboBox_Select_Inputs.SelectedIndex]);
                    In_Min_1_textBox.Text = Digital_Inputs_Sets[3, comboBox_Select_Inputs.SelectedIndex];
                    In_Max_1_textBox.Text = Digital_Inputs_Sets[4, comboBox_Select_Inputs.SelectedIndex];

                    // The flag is stored via Convert.ToString(bool) as "True" or "False", and
                    // clearing writes "false". bool.TryParse accepts both case-insensitively, and
                    // any other text, such as "#", leaves the box unchecked.
                    if (bool.TryParse(Digital_Inputs_Sets[2, comboBox_Select_Inputs.SelectedIndex], out _))
                    {
                        checkBox_In_1.Checked = bool.Parse(Digital_Inputs_Sets[2, comboBox_Select_Inputs.SelectedIndex]);
                    }
                    else
                    {
                        checkBox_In_1.Checked = false;
                    }
                }
                else
                {
                    // Unbound defaults: first item, shown as "Not in use", unchecked, range 0 to
                    // 1. Setting index 0 first fires the control handler, whose default min and
                    // max are then overwritten by "0" and "1".
                    comboBox_In_1.SelectedIndex = 0;
                    comboBox_In_1.Text = "Not in use";
                    checkBox_In_1.Checked = false;
                    In_Min_1_textBox.Text = "0";
                    In_Max_1_textBox.Text = "1";
                }
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            }
            
        }
        /// <summary>
        /// Stores the current editing controls into the column of the selected desk input, one
        /// field per row, replacing whatever binding that input had.
        /// </summary>
        private void Button_Save_Dig_Inputs_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);


                // Saving needs a real control and a selected desk input. "Not in use" counts as no
                // control, so an input can only be unbound through the clear button.
                if (comboBox_In_1.Text != "" && comboBox_In_1.Text != "Not in use" &&  comboBox_Select_Inputs.Text != "")
                {
                    // This inputs Digital_Inputs_Sets[DigitalInputComponent][input_number]. 
                    // DigitalInputComponent is what digital input is, and input_number is what control it is set to.
                    Digital_Inputs_Sets[0, comboBox_Select_Inputs.SelectedIndex] = Control_List_Loco[0][comboBox_In_1.SelectedIndex]; // 0 - Name
                    // The control index is stored as text, and the selection handler reads it back
                    // with int.Parse, so this row must only ever hold digits or "#".
                    Digital_Inputs_Sets[1, comboBox_Select_Inputs.SelectedIndex] = comboBox_In_1.SelectedIndex.ToString(); // 1 - Number
                    Digital_Inputs_Sets[2, comboBox_Select_Inputs.SelectedIndex] = Convert.ToString(checkBox_In_1.Checked); // 2 - Checked
                    // Min and max are stored exactly as typed. Their numeric form relies on the
                    // KeyPress filters and the leave checks on those boxes.
                    Digital_Inputs_Sets[3, comboBox_Select_Inputs.SelectedIndex] = In_Min_1_textBox.Text; // 3 - Min
                    Digital_Inputs_Sets[4, comboBox_Select_Inputs.SelectedIndex] = In_Max_1_textBox.Text; // 4 - Max

                    
                   


                    // Green marks the stored state; comboBox_In_1_SelectedIndexChanged turns this
                    // button white again as soon as another control is picked.
                    Button_Save_Dig_Inputs.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    MessageBox.Show("You need to select both, before you can save settings!");
                }
            }
        }
        /// <summary>
        /// Marks the selected input as unbound by writing "#" into the name, number, min and max
        /// rows and "false" into the flag row. The "#" in row 1 is the marker the selection handler
        /// tests. Unlike saving, this runs whether or not Label_Game_ON_OFF reads "Game ON".
        /// </summary>
        private void Button_Clear_Dig_Inputs_Click(object sender, EventArgs e)
        {
            if (comboBox_Select_Inputs.Text != "")
            {
                // This inputs Digital_Inputs_Sets[DigitalInputComponent][input_number]. 
                // DigitalInputComponent is what digital input is, and input_number is what control it is set to.
                Digital_Inputs_Sets[0, comboBox_Select_Inputs.SelectedIndex] = "#"; // 0 - Name
                Digital_Inputs_Sets[1, comboBox_Select_Inputs.SelectedIndex] = "#"; // 1 - Number
                Digital_Inputs_Sets[2, comboBox_Select_Inputs.SelectedIndex] = "false"; // 2 - Checked
                Digital_Inputs_Sets[3, comboBox_Select_Inputs.SelectedIndex] = "#"; // 3 - Min
                Digital_Inputs_Sets[4, comboBox_Select_Inputs.SelectedIndex] = "#"; // 4 - Max

                // Setting index 0 raises comboBox_In_1_SelectedIndexChanged, which also resets the
                // save button to white with the text "Save".
                comboBox_In_1.SelectedIndex = 0;
                comboBox_In_1.Text = "Not in use";
            }
            else
            {
                MessageBox.Show("You need to select which digital input you want to clear");
            }

            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
        }
        /// <summary>
        /// Fills the min and max boxes with the chosen control's defaults from rows 1 and 2 of
        /// Control_List_Loco at the same index. For example, picking the fourth control shows
        /// Control_List_Loco[1][3] and Control_List_Loco[2][3]. The save button is reset to white
        /// with the text "Save" even when the game is off.
        /// </summary>
        private void comboBox_In_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                In_Min_1_textBox.Text = Control_List_Loco[1][comboBox_In_1.SelectedIndex];
                In_Max_1_textBox.Text = Control_List_Loco[2][comboBox_In_1.SelectedIndex];
            }

            Button_Save_Dig_Inputs.BackColor = System.Drawing.Color.White;
            Button_Save_Dig_Inputs.Text = "Save";


            // 0-Name
            // 1-Min
            // 2-Max
        }

        /// <summary>
        /// Output counterpart of the input selection handler. It reads the column of
        /// Digital_Outputs_Sets for the selected desk output, with the same "#" marker and the same
        /// five rows.
        /// </summary>
        private void comboBox_Select_Ouput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // 0 - Name
                // 1 - Number
                // 2 - Checked
                // 3 - Min
                // 4 - Max



                if (Digital_Outputs_Sets[1, comboBox_Select_Ouput.SelectedIndex] != "#")
                {
                    // Selecting the control fires comboBox_Output_1_SelectedIndexChanged, which
                    // writes default limits; the saved limits are assigned afterwards so that they
                    // win.
                    comboBox_Output_1.SelectedIndex = int.Parse(Digital_Outputs_Sets[1, comboBox_Select_Ouput.SelectedIndex]);
                    Out_Min_1_textBox.Text = Digital_Outputs_Sets[3, comboBox_Select_Ouput.SelectedIndex];
                    Out_Max_1_textBox.Text = Digital_Outputs_Sets[4, comboBox_Select_Ouput.SelectedIndex];

                    // Accepts "True" or "False" in any case; any other stored text leaves the max
                    // value checkbox unchecked.
                    if (bool.TryParse(Digital_Outputs_Sets[2, comboBox_Select_Ouput.SelectedIndex], out _))
                    {
                        checkBox_Max_Value_Digital_Outputs.Checked = bool.Parse(Digital_Outputs_Sets[2, comboBox_Select_Ouput.SelectedIndex]);
                    }
                    else
                    {
                        checkBox_Max_Value_Digital_Outputs.Checked = false;
                    }
                }
                else
                {
                    // Unbound defaults mirror the input side: first item, "Not in use", unchecked,
                    // range 0 to 1.
                    comboBox_Output_1.SelectedIndex = 0;
                    comboBox_Output_1.Text = "Not in use";
                    checkBox_Max_Value_Digital_Outputs.Checked = false;
                    Out_Min_1_textBox.Text = "0";
                    Out_Max_1_textBox.Text = "1";
                }
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            }
        }

        /// <summary>
        /// Picking a control for the desk output pre-fills its default limits from
        /// Control_List_Loco rows 1 and 2, but only while the game is on.
        /// </summary>
        private void comboBox_Output_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                Out_Min_1_textBox.Text = Control_List_Loco[1][comboBox_Output_1.SelectedIndex];
                Out_Max_1_textBox.Text = Control_List_Loco[2][comboBox_Output_1.SelectedIndex];
            }
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
        }

        /// <summary>
        /// Stores the output editing controls into the selected output's column, in the same
        /// five-row layout used for inputs.
        /// </summary>
        private void Button_Save_Dig_Outputs_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);

                // Requires a real control other than "Not in use" and a selected desk output;
                // otherwise nothing is written and the user is told.
                if (comboBox_Output_1.Text != "" && comboBox_Output_1.Text != "Not in use" && comboBox_Select_Ouput.Text != "" )
                {

                    // This inputs Digital_Outputs_Sets[DigitalOutputComponent][input_number]. 
                    // DigitalOutputComponent is what digital input is, and input_number is what control it is set to.

                    Digital_Outputs_Sets[0, comboBox_Select_Ouput.SelectedIndex] = Control_List_Loco[0][comboBox_Output_1.SelectedIndex]; // 0 - Name
                    Digital_Outputs_Sets[1, comboBox_Select_Ouput.SelectedIndex] = comboBox_Output_1.SelectedIndex.ToString(); // 1 - Number
                    Digital_Outputs_Sets[2, comboBox_Select_Ouput.SelectedIndex] = Convert.ToString(checkBox_Max_Value_Digital_Outputs.Checked); // 2 - Checked
                    Digital_Outputs_Sets[3, comboBox_Select_Ouput.SelectedIndex] = Out_Min_1_textBox.Text; // 3 - Min
                    Digital_Outputs_Sets[4, comboBox_Select_Ouput.SelectedIndex] = Out_Max_1_textBox.Text; // 4 - Max



                    Button_Save_Dig_Outputs.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    MessageBox.Show("You need to select both, before you can save settings!");
                }
            }
        }


        /// <summary>
        /// Applies the same executable check as the first-run prompt. A valid folder is saved and
        /// passed to Spremeni_Bliznico_Railworks, then the application restarts so the load
        /// sequence picks up the new path.
        /// </summary>
        private void trainSimulatorPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            if (File.Exists(folderBrowserDialog1.SelectedPath + "/RailWorks64.exe"))
            {
                Settings.Default.Path_Train_Sim = folderBrowserDialog1.SelectedPath;
                Settings.Default.Save();
                Spremeni_Bliznico_Railworks(folderBrowserDialog1.SelectedPath);

                Application.Restart();
            }
            else
            {
                MessageBox.Show("The path is not correct!");
            }
        }

        /// <summary>
        /// Pre-fills the analog min and max number fields from the chosen control's defaults, again
        /// only while the game is on.
        /// </summary>
        private void comboBox_Analog_1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                Min_Ana_Number.Text = Control_List_Loco[1][comboBox_Analog_1.SelectedIndex];
                Max_Ana_Number.Text = Control_List_Loco[2][comboBox_Analog_1.SelectedIndex];
            }
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
        }

        /// <summary>
        /// Writes every binding table to a text file named after the locomotive shown in
        /// Label_Loco_Name, in a Loco_Settings folder beside the executable. Nothing is written
        /// while the label reads "No loco connected".
        /// </summary>
        private void Save_Setting_Loco_Click(object sender, EventArgs e)
        {

            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);

            if (Label_Loco_Name.Text != "No loco connected")
            {
                string relativePath = Path.GetDirectoryName(Application.ExecutablePath) + "/Loco_Settings";
                if (!Directory.Exists(relativePath))
                {
                    // Create the "Loco_Settings" subfolder if it doesn't exist
                    Directory.CreateDirectory(relativePath);
                    
                }

                // Any earlier file for this locomotive is deleted first, so the new file replaces
                // it rather than merging with it.
                if (File.Exists(relativePath + "/" + Label_Loco_Name.Text + ".txt"))
                {
                    File.Delete(relativePath + "/" + Label_Loco_Name.Text + ".txt");
                }

                // Write content to the file
                using (StreamWriter writer = new StreamWriter(relativePath + "/" + Label_Loco_Name.Text + ".txt"))
                {
                    // Analog_Inputs_Sets
                    for (int i = 0; i < Analog_Inputs_Sets.GetLength(0); i++)
                    {
                        // Cast<string>() walks a two-dimensional array in row-major order, so
                        // skipping i times the column count and taking one column count yields row
                        // i. Each row is written as its values joined by "::" with a trailing
                        // "::". For example, a row holding "Horn" and "#" becomes "Horn::#::". A
                        // table of 5 rows and 30 columns therefore produces 5 lines of 30 values
                        // each.
                        string row = string.Join("::", Analog_Inputs_Sets.Cast<string>().Skip(i * Analog_Inputs_Sets.GetLength(1)).Take(Analog_Inputs_Sets.GetLength(1)));
                        writer.WriteLine(row + "::");
                    }

                    // A blank line separates the tables. They always come in this order: analog
                    // inputs, digital outputs, digital inputs, analog outputs. Anything reading
                    // the file must expect that order.
                    writer.WriteLine();
                    // Digital_Outputs_Sets
                    for (int i = 0; i < Digital_Outputs_Sets.GetLength(0); i++)
                    {
                        string row = string.Join("::", Digital_Outputs_Sets.Cast<string>().Skip(i * Digital_Outputs_Sets.GetLength(1)).Take(Digital_Outputs_Sets.GetLength(1)));
                        writer.WriteLine(row + "::");
                    }

                    writer.WriteLine();
                    // Digital_Inputs_Sets
                    for (int i = 0; i < Digital_Inputs_Sets.GetLength(0); i++)
                    {
                        string row = string.Join("::", Digital_Inputs_Sets.Cast<string>().Skip(i * Digital_Inputs_Sets.GetLength(1)).Take(Digital_Inputs_Sets.GetLength(1)));
                        writer.WriteLine(row + "::");
                    }

                    writer.WriteLine();
                    // Analog_Outputs_Sets
                    for (int i = 0; i < Analog_Outputs_Sets.GetLength(0); i++)
                    {
                        string row = string.Join("::", Analog_Outputs_Sets.Cast<string>().Skip(i * Analog_Outputs_Sets.GetLength(1)).Take(Analog_Outputs_Sets.GetLength(1)));
                        writer.WriteLine(row + "::");
                    }
                }

                // Green signals that the file was written; reaching this line means no exception
                // was thrown while writing.
                Save_Setting_Loco.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// Blocks every typed character except control keys such as Backspace, digits, '.' and '-'.
        /// It does not limit how many dots or minus signs are entered, or where they go, so the
        /// leave check re-validates the whole text.
        /// </summary>
        private void In_Min_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Preveri, če je vneseni znak dovoljen
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
           
        }

        /// <summary>
        /// Runs when focus leaves the box. Text that decimal.TryParse rejects, such as "1.2.3" or
        /// "-", is replaced with "0", the same min used for an unbound input.
        /// </summary>
        private void In_Min_1_textBox_Leave(object sender, EventArgs e)
        {
            // Poskusi pretvoriti besedilo v decimalno število
            if (!decimal.TryParse(In_Min_1_textBox.Text, out _))
            {
                MessageBox.Show("Please enter a valid number");
                In_Min_1_textBox.Text = "0";
            }
        }

        private void In_Max_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Preveri, če je vneseni znak dovoljen
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Runs on MouseLeave and on Leave, so the check happens when the pointer leaves the box
        /// and when focus moves. Invalid text becomes "1", matching the default max of an unbound
        /// input.
        /// </summary>
        private void In_Max_1_textBox_MouseLeave(object sender, EventArgs e)
        {
            // Poskusi pretvoriti besedilo v decimalno število
            if (!decimal.TryParse(In_Max_1_textBox.Text, out _))
            {
                MessageBox.Show("Please enter a valid number");
                In_Max_1_textBox.Text = "1";
            }
        }

        /// <summary>
        /// Same character filter as the input limit boxes, applied to the output minimum.
        /// </summary>
        private void Out_Min_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Preveri, če je vneseni znak dovoljen
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Invalid output minimum text is replaced with "0" when the pointer or focus leaves the box.
        /// </summary>
        private void Out_Min_1_textBox_MouseLeave(object sender, EventArgs e)
        {
            // Poskusi pretvoriti besedilo v decimalno število
            if (!decimal.TryParse(Out_Min_1_textBox.Text, out _))
            {
                MessageBox.Show("Please enter a valid number");
                Out_Min_1_textBox.Text = "0";
            }
        }

        private void Out_Max_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Preveri, če je vneseni znak dovoljen
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Invalid output maximum text is replaced with "1" when the pointer or focus leaves the box.
        /// </summary>
        private void Out_Max_1_textBox_MouseLeave(object sender, EventArgs e)
        {
            // Poskusi pretvoriti besedilo v decimalno število
            if (!decimal.TryParse(Out_Max_1_textBox.Text, out _))
            {
                MessageBox.Show("Please enter a valid number");
                Out_Max_1_textBox.Text = "1";
            }
        }



        /// <summary>
        /// Hides every panel before showing the driving one, so that only one panel is visible at a
        /// time.
        /// </summary>
        private void trainSimulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_All();
            groupBox_Driving.Visible = true;
        }

        /// <summary>
        /// Toggles the middle display link based on the button's own text: "Connect" opens
        /// serialPort2 at 115200 baud on the chosen port, and anything else closes it.
        /// Timer_Middle_Display runs only while the port is open.
        /// </summary>
        private void Connect_Displays_Click(object sender, EventArgs e)
        {


            if (Connect_Middle_Display.Text == "Connect")
            {
                try
                {
                    if (comboBox_Middle_Display_COM.Text != "")
                    {
                        // IsOpen tests only serialPort2 itself. If another program holds the port,
                        // Open throws, and the catch below swallows it, leaving the button on
                        // "Connect" with no message.
                        if (serialPort2.IsOpen == false)
                        {
                            serialPort2.PortName = comboBox_Middle_Display_COM.Text;
                            serialPort2.BaudRate = 115200;
                            serialPort2.Open();

                            // The button text, the port label and the timer are updated only after
                            // Open succeeds, so a failed open changes none of them.
                            Connect_Middle_Display.Text = "Disconnect";
                            Label_Com_Port_Dis_Midd.Text = comboBox_Middle_Display_COM.Text;
                            Timer_Middle_Display.Enabled = true;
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
                    // The timer is stopped before Close so that no further tick runs against the
                    // port while it closes. The text returns to "Connect" only if Close did not
                    // throw.
                    Timer_Middle_Display.Enabled = false;
                    serialPort2.Close();

                    Connect_Middle_Display.Text = "Connect";
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
