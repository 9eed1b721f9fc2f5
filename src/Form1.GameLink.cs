/*
 * Links the simulator to the cab hardware through timer ticks that poll simulator controller
 * values and push them out over serial ports. A game-watch tick checks whether the simulator
 * process is running and unlocks the display panels. It formats the in-game time and tracks which
 * loco is driven, then loads that loco's mapping file and display settings in stages across
 * several ticks. A radio tick finds the saved port and sends numbered "GSMR::" frames, each only
 * when its value changes. A side-display tick turns each configured output row into a text command
 * for a serial touch display. The remaining handlers edit the in-memory mapping arrays and refresh
 * port lists.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using AxWMPLib;

namespace DalreRel
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs on every tick, even when nothing is connected. It rebuilds the port list, looks for
        /// the port saved in Label_Com_Port_GSMR, and sends data only while the button reads
        /// "Disconnect". The button's text is the only record of whether serialPort4 is open. Each
        /// value is sent only when it differs from the copy kept in a field, so an unchanged value
        /// causes no serial traffic.
        /// </summary>
        private void timer_GSMR_Tick(object sender, EventArgs e)
        {

            // The list is rebuilt on every tick so that ports plugged in or removed since the last
            // tick are seen.
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_Cheking_GSMR.Items.Clear();
            comboBox_Cheking_GSMR.Items.AddRange(ps_list);
            int Ports_num_GSMR = 0;
            for (int i = 0; i < comboBox_Cheking_GSMR.Items.Count; i++)
            {
                // A port counts as present only on an exact name match with the label, for example
                // "COM5".
                if (comboBox_Cheking_GSMR.Items[i].ToString() == Label_Com_Port_GSMR.Text)
                {
                    if (Connect_GSMR.Text == "Disconnect")
                    {
                        // Controller 249, without its sign, is floored to a whole number and sent
                        // only when it differs from sprememba_GSRM_signala, the last value written.
                        double brzina = Math.Floor(Math.Abs(GetControllerValue(249, 0)));
                        if (Convert.ToInt32(brzina) != sprememba_GSRM_signala)
                        {
                            int Prva_Cifra = 0;
                            int Druga_Cifra = 0;
                            // The value is split by its digit count. 125 gives "12" and "5", and
                            // 87 gives "8" and "7". A one-digit value matches neither branch, so
                            // both parts stay 0.
                            if (brzina.ToString().Length == 3)
                            {
                                Prva_Cifra = Convert.ToInt32(brzina.ToString().Substring(0, 2));
                                Druga_Cifra = Convert.ToInt32(brzina.ToString().Substring(2));
                            }
                            else if (brzina.ToString().Length < 3 && brzina.ToString().Length > 1)
                            {
                                Prva_Cifra = Convert.ToInt32(brzina.ToString().Substring(0, 1));
                                Druga_Cifra = Convert.ToInt32(brzina.ToString().Substring(1));
                            }
                            // Every radio frame starts with "GSMR::" and a type number, separates
                            // fields with "::" and ends with "+ " and a newline. Here 125 becomes
                            // "GSMR::4::12::5::::+ \n".
                            serialPort4.Write("GSMR::4::" + Prva_Cifra.ToString() + "::" + Druga_Cifra.ToString() + "::::+ \n");
                            sprememba_GSRM_signala = Convert.ToInt32(brzina);
                        }
                        // Game_Time is written by the game-watch tick, so the time is sent once
                        // for each change of the displayed seconds. Sprememba_Game_Poslji is
                        // updated even when the write is skipped.
                        if (Sprememba_Game_Poslji != Game_Time.Text)
                        {
                            if (Connect_GSMR.Text == "Disconnect")
                            {
                                serialPort4.Write("GSMR::3::" + Game_Time.Text + "::+ \n");
                            }
                            Sprememba_Game_Poslji = Game_Time.Text;
                        }
                        // A new train number is sent together with the current FC_CODE text. A
                        // change to FC_CODE alone does not trigger a send.
                        if (Sprememba_Stevilke_Vlaka != Train_Number.Text)
                        {
                            if (Connect_GSMR.Text == "Disconnect")
                            {
                                serialPort4.Write("GSMR::1::" + Train_Number.Text + "::" + FC_CODE.Text + "::+ \n");
                            }
                            Sprememba_Stevilke_Vlaka = Train_Number.Text;
                        }
                        // Zazeni_GSMR works as an edge detector, so each power frame is sent once
                        // per change instead of on every tick. It is 1 after "20000" has been sent
                        // for controller 227 at 1. It is 7 after "0" has been sent for 227 at 0,
                        // and 8 after "0" has been sent for 228 at 1.
                        if (GetControllerValue(227, 0) == 1 && Zazeni_GSMR != 1)
                        {
                            if (Connect_GSMR.Text == "Disconnect")
                            {
                                Thread.Sleep(100);
                                serialPort4.Write("GSMR::9::20000::+ \n");
                            }
                            Zazeni_GSMR = 1;
                        }
                        // Besides sending "0", this clears the four radio labels to "0".
                        if (GetControllerValue(227, 0) == 0 && Zazeni_GSMR != 7)
                        {
                            if (Connect_GSMR.Text == "Disconnect")
                            {
                                Thread.Sleep(100);
                                serialPort4.Write("GSMR::9::0::+ \n");
                            }
                            GSMR_netwrok_Label.Text = "0";
                            GSMR_TrainNumber_Label.Text = "0";
                            GSMR_FC_Label.Text = "0";
                            GSMR_Company_Label.Text = "0";

                            Zazeni_GSMR = 7;
                        }
                        // If controller 227 is still 1 after this branch sets the state to 8, the
                        // first branch sends "20000" again on the next tick, because the state is
                        // no longer 1.
                        if (GetControllerValue(228, 0) == 1 && Zazeni_GSMR != 8)
                        {
                            if (Connect_GSMR.Text == "Disconnect")
                            {
                                serialPort4.Write("GSMR::9::0::+ \n");
                            }
                            GSMR_netwrok_Label.Text = "0";
                            GSMR_TrainNumber_Label.Text = "0";
                            GSMR_FC_Label.Text = "0";
                            GSMR_Company_Label.Text = "0";
                            Zazeni_GSMR = 8;
                        }
                    }
                    // Marks the saved port as present, which keeps the connection state from being
                    // reset after the loop.
                    Ports_num_GSMR = 1;
                }
                else
                {
                    // This branch runs for every listed port that is not the saved one, but only
                    // while the radio link is closed.
                    if (Connect_GSMR.Text != "Disconnect")
                    {
                        // Starts the port-scanning timer only when it is idle. Its counters are
                        // reset first so that the scan covers the freshly read port count.
                        if (timer_Preveci_Com_Porte.Enabled == false)
                        {
                            string[] ps_list_3 = SerialPort.GetPortNames();
                            comboBox_All_Ports.Items.Clear();
                            comboBox_All_Ports.Items.AddRange(ps_list_3);
                            Koliko_Com_Portov_je = comboBox_All_Ports.Items.Count;
                            Preverjanje = 0;
                            Preverjen_Port = 0;
                            timer_Preveci_Com_Porte.Enabled = true;
                        }
                        // A failed open is swallowed and the button text stays unchanged, so the
                        // next entry or tick tries again. A label value of "0" means no port has
                        // been chosen.
                        try
                        {
                            if (Label_Com_Port_GSMR.Text != "0")
                            {
                                serialPort4.PortName = Label_Com_Port_GSMR.Text;
                                serialPort4.BaudRate = 115200;
                                serialPort4.Open();
                                Connect_GSMR.Text = "Disconnect";
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            // The saved port has vanished, or no ports are listed at all. The port is closed, the
            // connection is marked closed and the saved port is cleared to "0".
            if (Ports_num_GSMR != 1)
            {
                try { serialPort4.Close(); } catch (Exception) { }
                Connect_GSMR.Text = "Connect";
                Label_Com_Port_GSMR.Text = "0";
            }

        }
        /// <summary>
        /// Enables or disables only the direct children of the group. Controls nested inside child
        /// containers follow their parent's Enabled state.
        /// </summary>
        void control_lock(bool on_off)
        {
            foreach (var item in this.groupBox_Middle_Display.Controls)
            {
                ((Control)item).Enabled = on_off;
            }
        }
        void control_lock_Side_Display(bool on_off)
        {
            foreach (var item in this.groupBox_Side_Display.Controls)
            {
                ((Control)item).Enabled = on_off;
            }
        }
        /// <summary>
        /// Keeps the link with the simulator up to date on each tick. Label_Game_ON_OFF's text
        /// serves as the shared state that every later block and other handlers test. "Game ON"
        /// requires both the running process and the executable at the configured path. The same
        /// tick reads the loco name and the time, refreshes the four control-state labels, and
        /// advances the loco-loading sequence.
        /// </summary>
        private void timer_Con_With_Game_Tick(object sender, EventArgs e)
        {

            // Watches for the simulator process by name. The panels are locked and all lists
            // cleared only on the first tick after the process is found gone.
            if (Process.GetProcessesByName("RailWorks64").Length == 0)
            {
                if (Label_Game_ON_OFF.Text != "Game OFF")
                {
                    Label_Game_ON_OFF.Text = "Game OFF";
                    Delete_all_List("");
                    control_lock(false);
                    Delete_all_List_Side_Display("");
                    control_lock_Side_Display(false);
                    Delete_all_List_IO("");
                }
            }
            else if (File.Exists(Properties.Settings.Default.Path_Train_Sim + "/RailWorks64.exe"))
            {
                if (Label_Game_ON_OFF.Text != "Game ON")
                {
                    Label_Game_ON_OFF.Text = "Game ON";
                    control_lock(true);
                    control_lock_Side_Display(true);
                }
            }
            else
            {
                // The process is running, but the configured path does not contain its executable.
                // Because the label is neither state, everything below behaves as if the game were
                // off, apart from the "No Loco" reset.
                Label_Game_ON_OFF.Text = "The Railworks path is incorect!";
            }
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // Called on every tick while the game is on, not only when the game state changes.
                SetRailDriverConnected(true);
            }
            //Get loco name and bring it to textBox
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                String withPath = Marshal.PtrToStringAnsi(GetLocoName());
                string separator = @".:.";
                // Keeps only the text after the last ".:." separator, so "A.:.B.:.C" becomes "C".
                // A name with no separator is used whole.
                while (withPath.Length > 0)
                {
                    int index = withPath.IndexOf(separator);
                    if (index == -1)
                    {
                        break;
                    }

                    withPath = withPath.Remove(0, index + separator.Length);
                }
                label_Loco_Connected.Text = withPath.Trim();
                Label_Loco_Name.Text = withPath.Trim();
            }
            else
            {
                label_Loco_Connected.Text = "No Loco";
                Label_Loco_Name.Text = "No loco connected";
            }
            //---
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // The link timer runs only while the game is on and is stopped on every tick where
                // it is not.
                timer_Povezava_Train_Sim.Enabled = true;
            }
            else
            {
                timer_Povezava_Train_Sim.Enabled = false;
            }
            //Podatki o Datumih in Casu-----
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                double Hours, Minutes, Secunds;
                // Controllers 406 to 408 are read and floored as the hours, minutes and seconds of
                // the in-game clock.
                Hours = Math.Floor(GetControllerValue(406, 0));
                Minutes = Math.Floor(GetControllerValue(407, 0));
                Secunds = Math.Floor(GetControllerValue(408, 0));
                string zacetek_ure;
                string zacetek_minute;
                string zacetek_sekunde;
                // Each part is padded to two digits, so 7, 5 and 42 give "07:05:42". Message
                // frames rely on this fixed width when they cut the text to "HH:MM".
                if (Hours < 10)
                {
                    zacetek_ure = "0" + Hours.ToString();
                }
                else
                {
                    zacetek_ure = Hours.ToString();
                }
                if (Minutes < 10)
                {
                    zacetek_minute = "0" + Minutes.ToString();
                }
                else
                {
                    zacetek_minute = Minutes.ToString();
                }
                if (Secunds < 10)
                {
                    zacetek_sekunde = "0" + Secunds.ToString();
                }
                else
                {
                    zacetek_sekunde = Secunds.ToString();
                }
                Game_Time.Text = zacetek_ure + ":" + zacetek_minute + ":" + zacetek_sekunde;
            }
            else
            {
                Game_Time.Text = "00:00:00";
            }
            //-----END------
            //Analog In Input
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // Shows the live value of the controller picked in the combo box. When the combo
                // box is blank or set to "Not in use", the label keeps its last value until the
                // game turns off.
                if (comboBox_Analog_1.Text != "" && comboBox_Analog_1.Text != "Not in use")
                {
                    // A combo box's index is used directly as the controller id. This works
                    // because the items are added in the same order as the controller list, so
                    // item 14 is controller 14.
                    double retval1 = GetControllerValue(comboBox_Analog_1.SelectedIndex, 0);
                    Analog_Input_Control_State.Text = retval1.ToString();
                }
            }
            else
            {
                Analog_Input_Control_State.Text = "0";
            }
            //Analog Out
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                if (comboBox_Analog_O.Text != "" && comboBox_Analog_O.Text != "Not in use")
                {
                    double retval1 = GetControllerValue(comboBox_Analog_O.SelectedIndex, 0);
                    Analog_Outputs_Control_State.Text = retval1.ToString();
                }
            }
            else
            {
                Analog_Outputs_Control_State.Text = "0";
            }
            //Digital Input
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                if (comboBox_In_1.Text != "" && comboBox_In_1.Text != "Not in use")
                {
                    double retval1 = GetControllerValue(comboBox_In_1.SelectedIndex, 0);
                    Digital_Inputs_Control_State.Text = retval1.ToString();
                }
            }
            else
            {
                Digital_Inputs_Control_State.Text = "0";
            }
            //Digital Output
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                if (comboBox_Output_1.Text != "" && comboBox_Output_1.Text != "Not in use")
                {
                    double retval1 = GetControllerValue(comboBox_Output_1.SelectedIndex, 0);
                    Digital_Outputs_Control_State.Text = retval1.ToString();
                }
            }
            else
            {
                Digital_Outputs_Control_State.Text = "0";
            }

            //Zagon opcij na lokomotivah
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // The loco is loaded in stages across ticks. First, with Povezano_Z_Lokomotive_1
                // at 0, the mapping file is read. Next, with Vpisi_vse_rocice at 0, the controller
                // lists and the display settings are loaded. After that, both flags hold and
                // nothing is reloaded until the loco changes.
                if (label_Loco_Connected.Text == ime_Lokomotive_Povezane_1)
                {
                    //Zapis Lokomotive v Program--------------
                    if (Povezano_Z_Lokomotive_1 == 0)
                    {
                        // Every cell is reset to "#" first, so a loco without a file, or with
                        // shorter lines, leaves no values from the previous loco. Other handlers
                        // treat "#" as "not set".
                        for (int i = 0; i < Analog_Inputs_Sets.GetLength(0); i++)
                        {
                            for (int j = 0; j <= Analog_Inputs_Sets.GetLength(1) - 1; j++)
                            {
                                Analog_Inputs_Sets[i, j] = "#";
                            }
                        }
                        for (int i = 0; i < Analog_Outputs_Sets.GetLength(0); i++)
                        {
                            for (int j = 0; j <= Analog_Outputs_Sets.GetLength(1) - 1; j++)
                            {
                                Analog_Outputs_Sets[i, j] = "#";
                            }
                        }
                        for (int i = 0; i < Digital_Outputs_Sets.GetLength(0); i++)
                        {
                            for (int j = 0; j <= Digital_Outputs_Sets.GetLength(1) - 1; j++)
                            {
                                Digital_Outputs_Sets[i, j] = "#";
                            }
                        }
                        for (int i = 0; i < Digital_Inputs_Sets.GetLength(0); i++)
                        {
                            for (int j = 0; j <= Digital_Inputs_Sets.GetLength(1) - 1; j++)
                            {
                                Digital_Inputs_Sets[i, j] = "#";
                            }
                        }
                        //Zapis lokomotive Ime
                        string directorypath = Path.GetDirectoryName(Application.ExecutablePath);
                        string path = directorypath + "/Loco_Settings";
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        if (File.Exists(path + "/" + Label_Loco_Name.Text + ".txt"))
                        {
                            try
                            {
                                using (StreamReader sw = new StreamReader(path + "/" + Label_Loco_Name.Text + ".txt"))
                                {
                                    //Digital_Inputs_Sets[0 - Analog In Port, 1 - Anlog In Name, 2 - Game Call Value]
                                    int f = 1;
                                    string line;
                                    while ((line = sw.ReadLine()) != null)
                                    {
                                        // Empty fields are dropped, so "3::::5" fills columns 0
                                        // and 1 with "3" and "5" and does not keep a gap. Column i
                                        // is a field's position on the line.
                                        string[] Data = line.Split(new string[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
                                        for (int i = 0; i < Data.Length; i++)
                                        {
                                            // Analog Inputs
                                            if (f == 1)
                                            {
                                                Analog_Inputs_Sets[0, i] = Data[i];
                                            }
                                            if (f == 2)
                                            {
                                                Analog_Inputs_Sets[1, i] = Data[i];
                                            }
                                            if (f == 3)
                                            {
                                                Analog_Inputs_Sets[2, i] = Data[i];
                                            }
                                            //Digital_Outputs_Sets[0 - Dig Out Port, 1 - Dig Out Name, 2 - Is Pulse On System]
                                            //Digital Outputs
                                            if (f == 5)
                                            {
                                                Digital_Outputs_Sets[0, i] = Data[i];
                                            }
                                            if (f == 6)
                                            {
                                                Digital_Outputs_Sets[1, i] = Data[i];
                                            }
                                            if (f == 7)
                                            {
                                                Digital_Outputs_Sets[2, i] = Data[i];
                                            }
                                            if (f == 8)
                                            {
                                                Digital_Outputs_Sets[3, i] = Data[i];
                                            }
                                            if (f == 9)
                                            {
                                                Digital_Outputs_Sets[4, i] = Data[i];
                                            }
                                            //Digital Inputs
                                            if (f == 11)
                                            {
                                                Digital_Inputs_Sets[0, i] = Data[i];
                                            }
                                            if (f == 12)
                                            {
                                                Digital_Inputs_Sets[1, i] = Data[i];
                                            }
                                            if (f == 13)
                                            {
                                                Digital_Inputs_Sets[2, i] = Data[i];
                                            }
                                            if (f == 14)
                                            {
                                                Digital_Inputs_Sets[3, i] = Data[i];
                                            }
                                            if (f == 15)
                                            {
                                                Digital_Inputs_Sets[4, i] = Data[i];
                                            }
                                            //Analog Outputs
                                            if (f == 17)
                                            {
                                                Analog_Outputs_Sets[0, i] = Data[i];
                                            }
                                            if (f == 18)
                                            {
                                                Analog_Outputs_Sets[1, i] = Data[i];
                                            }
                                            if (f == 19)
                                            {
                                                Analog_Outputs_Sets[2, i] = Data[i];
                                            }
                                        }
                                        // f is the 1-based line number and is advanced even for
                                        // skipped or empty lines. This keeps the line-to-row
                                        // mapping fixed.
                                        f++;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Any exception, such as a line with more fields than the array
                                // has columns, ends the read. Cells filled before the failure are
                                // kept, and the rest stay "#".
                                Console.WriteLine("ERROR 2304: Problem with read file.");
                            }
                        }
                        string directorypath2 = Path.GetDirectoryName(Application.ExecutablePath);
                        string path2 = directorypath2 + "/Display_Settings";
                        if (!Directory.Exists(path2))
                        {
                            Directory.CreateDirectory(path2);
                        }
                        // Clearing this flag makes the next tick build the controller lists and
                        // load the display settings for the loco just read.
                        Vpisi_vse_rocice = 0;
                        Povezano_Z_Lokomotive_1 = 1;
                    }
                    //----END-----
                    else
                    {
                        //Nalaganje izbir v processor
                        if (Vpisi_vse_rocice == 0)
                        {
                            // The four control pickers are emptied before the names are added
                            // again.
                            comboBox_Analog_1.Items.Clear();
                            comboBox_In_1.Items.Clear();
                            comboBox_Output_1.Items.Clear();
                            comboBox_Analog_O.Items.Clear();
                            for (int i = 0; i < Control_List_Loco.Length; i++)
                            {
                                Control_List_Loco[i] = null;
                            }

                            // The controller list is one string of names separated by "::". Empty
                            // entries are kept, so each name's position stays equal to its
                            // controller id.
                            controllerlist = Marshal.PtrToStringAnsi(GetControllerList());
                            string delimiter = @"::";
                            string[] substrings = controllerlist.Split(new string[] { delimiter }, StringSplitOptions.None);
                            Control_List_Loco[0] = new string[substrings.Length];
                            for (int i = 0; i < substrings.Length; i++)
                            {
                                Control_List_Loco[0][i] = substrings[i];
                            }
                            int len = Control_List_Loco[0].Length;
                            Control_List_Loco[1] = new string[len];
                            Control_List_Loco[2] = new string[len];
                            // Row 1 stores the result of query 1 and row 2 stores the result of
                            // query 2 for each controller. The analog-output handler shows these
                            // as the minimum and maximum.
                            for (int i = 0; i < len; i++)
                            {
                                //Pridobivanje Min & Max vrednosti
                                retval2 = GetControllerValue(i, 1);
                                Control_List_Loco[1][i] = retval2.ToString();

                                retval2 = GetControllerValue(i, 2);
                                Control_List_Loco[2][i] = retval2.ToString();

                                //Pridobivanje Imen
                                foreach (GroupBox gbox2 in groupBox_Train_Simulator.Controls.OfType<GroupBox>())
                                {
                                    // Every combo box inside each group of
                                    // groupBox_Train_Simulator gets the names in controller order,
                                    // which keeps SelectedIndex equal to the controller id.
                                    foreach (ComboBox cbox2 in gbox2.Controls.OfType<ComboBox>())
                                        cbox2.Items.Add(Control_List_Loco[0][i]);
                                }
                            }
                            Vpisi_vse_rocice = 1;
                            // Each display and the I/O set are loaded from a folder named after
                            // the loco when its XML file exists. Otherwise the loader is called
                            // with "template".
                            string directoryPath_Load_Middle_Display = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle/" + Label_Loco_Name.Text), "Loco_Out.xml");
                            if (File.Exists(directoryPath_Load_Middle_Display))
                            {
                                Load_Miidle_Display_settings("");
                            }
                            else
                            {
                                Load_Miidle_Display_settings("template");
                            }

                            string directoryPath_Load_Side_Display = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side/" + Label_Loco_Name.Text), "Loco_Out.xml");
                            if (File.Exists(directoryPath_Load_Side_Display))
                            {
                                Load_Side_Display_settings("");
                            }
                            else
                            {
                                Load_Side_Display_settings("template");
                            }

                            string directoryPath_Load_IO = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input_Outpus/" + Label_Loco_Name.Text), "Outputs_Out.xml");
                            if (File.Exists(directoryPath_Load_IO))
                            {
                                Load_IO_settings("");
                            }
                            else
                            {
                                Load_IO_settings("template");
                            }
                        }
                    }
                    // Re-arms the loco-change sequence, so the next mismatch starts again from the
                    // blanking step.
                    Znuliraj_Samo_Enkrat_1 = 0;
                }
                else
                {
                    // When the name differs from the connected loco, the first tick only shows "No
                    // Loco". The next tick reads the new name again, clears every list, stores
                    // that name and sets the stage back to 0, so the tick after that loads the new
                    // loco.
                    if (Znuliraj_Samo_Enkrat_1 == 0)
                    {
                        for (int i = 0; i < 50; i++)
                        {
                            label_Loco_Connected.Text = "No Loco";
                            if (i == 29)
                            {
                                Znuliraj_Samo_Enkrat_1 = 1;
                            }
                        }
                    }
                    else
                    {
                        // By now label_Loco_Connected has been filled again from the simulator on
                        // this tick, so the name stored here is the new loco's.
                        Delete_all_List("");
                        Delete_all_List_Side_Display("");
                        Delete_all_List_IO("");
                        ime_Lokomotive_Povezane_1 = label_Loco_Connected.Text;
                        Povezano_Z_Lokomotive_1 = 0;
                    }
                }

            }


        }
        //Barvanje ringAd buttona
        private void SetButtonsToWhiteColorInGroupAndNestedGroups(GroupBox groupBox)
        {
            // Walks nested group boxes recursively and resets every button to Gainsboro. This
            // undoes the LightGreen a save button gets, so green marks a save made since the last
            // edit.
            foreach (Control control in groupBox.Controls)
            {
                if (control is Button button)
                {
                    button.BackColor = Color.Gainsboro;
                }
                else if (control is GroupBox nestedGroupBox)
                {
                    SetButtonsToWhiteColorInGroupAndNestedGroups(nestedGroupBox);
                }
            }
        }
        //------
        //----- BASIC GUI CODE ------
        private void button_Analog_Clear_Click(object sender, EventArgs e)
        {
            // The selected port's index is the array column, so only that port's name and
            // controller index are reset to "#".
            if (comboBox_Select_Analog_Port.Text != "")
            {
                Analog_Inputs_Sets[0, comboBox_Select_Analog_Port.SelectedIndex] = "#";
                Analog_Inputs_Sets[1, comboBox_Select_Analog_Port.SelectedIndex] = "#";
                comboBox_Analog_1.SelectedIndex = 0;
                comboBox_Analog_1.Text = "Not in use";
            }
            else
            {
                MessageBox.Show("You need to select which analog port you want to clear");
            }
            //Barvanje ringAd buttona 
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            //----
        }
        private void comboBox_Select_Analog_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // Row 1 holds the controller index as text, as written by a save, so "14" selects
                // item 14 again. "#" shows "Not in use".
                if (Analog_Inputs_Sets[1, comboBox_Select_Analog_Port.SelectedIndex] != "#")
                    comboBox_Analog_1.SelectedIndex = Int32.Parse(Analog_Inputs_Sets[1, comboBox_Select_Analog_Port.SelectedIndex]);
                else
                {
                    comboBox_Analog_1.SelectedIndex = 0;
                    comboBox_Analog_1.Text = "Not in use";
                }
                //Barvanje ringAd buttona
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
                //----
            }
        }
        private void Button_Clear_Dig_Outputs_Click(object sender, EventArgs e)
        {
            if (comboBox_Select_Ouput.Text != "")
            {
                // Rows 0, 1, 3 and 4 are reset to "#", while row 2 is reset to the text "false".
                Digital_Outputs_Sets[0, comboBox_Select_Ouput.SelectedIndex] = "#";
                Digital_Outputs_Sets[1, comboBox_Select_Ouput.SelectedIndex] = "#";
                Digital_Outputs_Sets[2, comboBox_Select_Ouput.SelectedIndex] = "false";
                Digital_Outputs_Sets[3, comboBox_Select_Ouput.SelectedIndex] = "#";
                Digital_Outputs_Sets[4, comboBox_Select_Ouput.SelectedIndex] = "#";
                comboBox_Output_1.SelectedIndex = 0;
                comboBox_Output_1.Text = "Not in use";
            }
            else
            {
                MessageBox.Show("You need to select which digital output you want to clear");
            }
            //Barvanje RingAd buttona
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            //----
        }

        private void comboBox_Analog_O_Select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // Restores the saved controller for the chosen analog output from row 1, in the
                // same way as for analog inputs.
                if (Analog_Outputs_Sets[1, comboBox_Analog_O_Select.SelectedIndex] != "#")
                    comboBox_Analog_O.SelectedIndex = Int32.Parse(Analog_Outputs_Sets[1, comboBox_Analog_O_Select.SelectedIndex]);
                else
                {
                    comboBox_Analog_O.SelectedIndex = 0;
                    comboBox_Analog_O.Text = "Not in use";
                }
                //Barvanje RingAd buttona
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
                //----
            }
        }

        private void comboBox_Analog_O_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                // Shows the stored minimum and maximum of the chosen controller, taken from the
                // lists built during the loco-loading sequence.
                Min_Ana_O_Number.Text = Control_List_Loco[1][comboBox_Analog_O.SelectedIndex];
                Max_Ana_O_Number.Text = Control_List_Loco[2][comboBox_Analog_O.SelectedIndex];
            }
            //Barvanje RingAd buttona
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            //----
        }

        private void button_Analog_O_Clear_Click(object sender, EventArgs e)
        {
            if (comboBox_Analog_O_Select.Text != "")
            {
                Analog_Outputs_Sets[0, comboBox_Analog_O_Select.SelectedIndex] = "#";
                Analog_Outputs_Sets[1, comboBox_Analog_O_Select.SelectedIndex] = "#";
                comboBox_Analog_O.SelectedIndex = 0;
                comboBox_Analog_O.Text = "Not in use";
            }
            else
            {
                MessageBox.Show("You need to select which analog port you want to clear");
            }
            //Barvanje RingAd buttona
            SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
            //----
        }

        private void button_Analog_O_Save_Click(object sender, EventArgs e)
        {
            if (Label_Game_ON_OFF.Text == "Game ON")
            {
                //Barvanje RingAd buttona
                SetButtonsToWhiteColorInGroupAndNestedGroups(groupBox_Train_Simulator);
                //----
                if (comboBox_Analog_O.Text != "" && comboBox_Analog_O.Text != "Not in use" && comboBox_Analog_O_Select.Text != "")
                {
                    // Row 0 gets the controller's name and row 1 its index as text. For index 14
                    // on output 2, [0,2] becomes that name and [1,2] becomes "14".
                    Analog_Outputs_Sets[0, comboBox_Analog_O_Select.SelectedIndex] = Control_List_Loco[0][comboBox_Analog_O.SelectedIndex];
                    Analog_Outputs_Sets[1, comboBox_Analog_O_Select.SelectedIndex] = comboBox_Analog_O.SelectedIndex.ToString();
                    button_Analog_O_Save.BackColor = Color.LightGreen;
                }else { MessageBox.Show("You need to select both, before you can save settings!"); }
            }
        }
        /// <summary>
        /// Refreshes the port list whenever the selection changes. Clearing the items also clears
        /// the current selection.
        /// </summary>
        private void comboBox_All_Ports_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_All_Ports.Items.Clear();
            comboBox_All_Ports.Items.AddRange(ps_list);
        }

        private void comboBox_Inputs_outputs_COM_MouseClick(object sender, MouseEventArgs e)
        {
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_Inputs_outputs_COM.Items.Clear();
            comboBox_Inputs_outputs_COM.Items.AddRange(ps_list);
        }
        private void Message_Dis_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Connect_GSMR.Text == "Disconnect")
                {
                    if (GSMR_netwrok_Label.Text != "No network!")
                    {
                        using (SoundPlayer player = new SoundPlayer("Sounds/Sound_GSMR_" + Volume_GSMR.Text + ".WAV")) { player.Play(); }
                    }
                    // Sends frame type 2 with the time cut to "HH:MM", for example "07:05" from
                    // "07:05:42", followed by the dispatcher number and the message. The message
                    // is added to the history and the box is cleared even when the radio is not
                    // connected.
                    serialPort4.Write("GSMR::2::" + Game_Time.Text.Substring(0, 5) + "::" + Dispatcher_Num_textBox.Text + "::" + Message_Dis_textBox.Text + "::+ \n");
                }
                comboBox_Send_Messages.Items.Add(Message_Dis_textBox.Text);
                Message_Dis_textBox.Clear();
                Message_Dis_textBox.Focus();
            }
        }
        //----
        private void button_ETCS_off_Click(object sender, EventArgs e)
        {
            // Writes 1 to controller 247, but only while the middle display is connected.
            if (Connect_Middle_Display.Text == "Disconnect")
            {
                SetControllerValue(247, 1);
            }
        }
        private void Lev_4_Min_text_Leave(object sender, EventArgs e)
        {
            // Keeps the maximum above the minimum. With a minimum of 10 and a maximum of 8, the
            // maximum becomes 11. Equal values are also raised.
            if (short.TryParse(Lev_4_Max_text.Text, out short max) && short.TryParse(Lev_4_Min_text.Text, out short min) && max <= min)
            {
                int raised_max = Convert.ToInt32(Lev_4_Min_text.Text) + 1;

                Lev_4_Max_text.Text = string.Format("{0}", raised_max);
            }

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Software use for connected boards to Train Simulator Classic" + "\n" + "\n" + "Version:0.3");
        }

        private void otherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides every panel first and then shows the settings group in the shared spot at (12,
            // 27).
            Hide_All();
            groupBox_Other_Settings.Location = new Point(12, 27);
            groupBox_Other_Settings.Visible = true;
        }

        private void checkBox_Table_Console_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved to user settings at once, and then passed on as "1" or "0".
            Properties.Settings.Default.Selected_Table_Console = checkBox_Table_Console.Checked;
            Properties.Settings.Default.Save();
            if (checkBox_Table_Console.Checked == true)
            {
                Set_Table_Console_Text("1");
            }
            else
            {
                Set_Table_Console_Text("0");
            }
        }

        private void comboBox_GSMR_COM_DropDown(object sender, EventArgs e)
        {
            // The port list is read again each time the drop-down opens, so newly attached ports
            // appear.
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_GSMR_COM.Items.Clear();
            comboBox_GSMR_COM.Items.AddRange(ps_list);
        }

        private void comboBox_Middle_Display_COM_DropDown(object sender, EventArgs e)
        {
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_Middle_Display_COM.Items.Clear();
            comboBox_Middle_Display_COM.Items.AddRange(ps_list);
        }

        private void comboBox_Right_Display_COM_DropDown(object sender, EventArgs e)
        {
            string[] ps_list = SerialPort.GetPortNames();
            comboBox_Right_Display_COM.Items.Clear();
            comboBox_Right_Display_COM.Items.AddRange(ps_list);
        }


        /// <summary>
        /// Sends one command per row in the side display's output group on every tick. This runs
        /// only while the port is open, the game is on and the table-console option is off. Each
        /// command is followed by the same three 0xFF bytes. Each row's last sent value is shown on
        /// its label.
        /// </summary>
        private void Timer_Right_Display_Tick(object sender, EventArgs e)
        {
            if (serialPort3.IsOpen == true && Label_Game_ON_OFF.Text == "Game ON" && checkBox_Table_Console.Checked == false)
            {
                if (groupBox_Outputs_Side_Display.Controls.Count > 0)
                {
                    for (int i = 0; i < groupBox_Outputs_Side_Display.Controls.Count; i++)
                    {
                        var output_Line = (List_Ouputs)this.groupBox_Outputs_Side_Display.Controls[i];
                        double value_to_send = 0;
                        // The row's selected combo box index is used as the simulator controller
                        // id.
                        int Preglej_Vrednosti = Convert.ToInt32(output_Line.AddComboBoxValue);
                        // When the flag text is "false", the value is rounded to one decimal. Any
                        // other text floors it, so 12.46 gives 12.5 or 12.
                        if (output_Line.checkBox_List_Out_Round_Value == "false")
                        {
                            value_to_send = Math.Round(GetControllerValue(Preglej_Vrednosti, 0), 1);
                        }
                        else
                        {
                            value_to_send = Math.Floor(GetControllerValue(Preglej_Vrednosti, 0));
                        }
                        //Nextion Display TEXT-------
                        if (output_Line.comboBox_List_Out_Nextion_Value == "Text" && output_Line.textBox_List_Out_Name_Value != "" && output_Line.AddComboBoxValue != "")
                        {
                            // A text row sends the value as quoted text, for example
                            // name.txt="12.5".
                            string got_send_rigth_com = output_Line.textBox_List_Out_Name_Value + ".txt=\"" + value_to_send.ToString() + "\"";
                            serialPort3.Write(got_send_rigth_com);
                            //Vrinemo Bait na konec
                            serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                            output_Line.label_List_Out_Send_Value = "Text: " + value_to_send.ToString();
                        }
                        //---
                        //Nextion Display VARIABLE-----
                        if ((output_Line.comboBox_List_Out_Nextion_Value == "Variable" || output_Line.comboBox_List_Out_Nextion_Value == "Slider") && output_Line.textBox_List_Out_Name_Value != "" && output_Line.AddComboBoxValue != "")
                        {
                            // The row's value field sets a multiplier and defaults to 1. A value
                            // of 12 with the field set to "10" sends name.val=120.
                            double Base_Resolution = 1;
                            string text = output_Line.textBox_List_Out_Value_Value;
                            double djas;
                            if (double.TryParse(text, out djas) == true)
                            {
                                Base_Resolution = djas;
                            }
                            string got_send_rigth_com = output_Line.textBox_List_Out_Name_Value + ".val=" + (value_to_send * Base_Resolution).ToString();
                            serialPort3.Write(got_send_rigth_com);
                            //Vrinemo Bait na konec
                            serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                            output_Line.label_List_Out_Send_Value = "Val: " + (value_to_send * Base_Resolution).ToString();
                        }
                        //Nextion Display PICTURE-----
                        else if (output_Line.comboBox_List_Out_Nextion_Value == "Picture" && output_Line.textBox_List_Out_Name_Value != "" && output_Line.AddComboBoxValue != "" && output_Line.textBox_List_Out_Value_Value != "")
                        {
                            string text = output_Line.textBox_List_Out_Value_Value;
                            if (int.TryParse(text, out int n))
                            {
                                // A picture row adds the whole value to the base number in the
                                // field. Base 5 plus value 3 sends name.pic=8.
                                int Sum_Value = Convert.ToInt32(text) + Convert.ToInt32(value_to_send);
                                string got_send_rigth_com = output_Line.textBox_List_Out_Name_Value + ".pic=" + Sum_Value.ToString();
                                serialPort3.Write(got_send_rigth_com);
                                //Vrinemo Bait na konec
                                serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                                output_Line.label_List_Out_Send_Value = "Pic: " + Sum_Value.ToString();
                            }
                        }
                        //Nextion Display VARIABLE-----
                        else if (output_Line.comboBox_List_Out_Nextion_Value == "Variable" && output_Line.textBox_List_Out_Name_Value != "" && output_Line.AddComboBoxValue != "")
                        {
                            string got_send_rigth_com = output_Line.textBox_List_Out_Name_Value + ".val=" + value_to_send.ToString();
                            serialPort3.Write(got_send_rigth_com);
                            //Vrinemo Bait na konec
                            serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                            output_Line.label_List_Out_Send_Value = "Val: " + value_to_send.ToString();
                        }
                        //---
                        //Nextion Display VISIBLE---
                        if (output_Line.comboBox_List_Out_Nextion_Value == "Visible" && output_Line.textBox_List_Out_Name_Value != "" && output_Line.AddComboBoxValue != "" && output_Line.textBox_List_Out_Value_Value != "")
                        {
                            string got_send_rigth_com = "";
                            // Shows the element when the value equals the number in the field and
                            // hides it otherwise (also when the field holds no integer). Both cases
                            // send a command on every tick.
                            if (int.TryParse(output_Line.textBox_List_Out_Value_Value, out int Visible_Value) && value_to_send == Visible_Value)
                            {
                                got_send_rigth_com = "vis " + output_Line.textBox_List_Out_Name_Value + ",1";
                                output_Line.label_List_Out_Send_Value = "Vis: 1";
                            }
                            else
                            {
                                got_send_rigth_com = "vis " + output_Line.textBox_List_Out_Name_Value + ",0";
                                output_Line.label_List_Out_Send_Value = "Vis: 0";
                            }
                            serialPort3.Write(got_send_rigth_com);
                            //Vrinemo Bait na konec
                            serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                        }
                        // Only one page row sends a page command: the one whose value matches the
                        // connected loco's name, or, when none matches, the first one, which sends
                        // "page page0". The flag is then set to 1, which blocks later rows and
                        // later ticks.
                        if (Change_Page_Side_Display_Once == 0 && output_Line.comboBox_List_Out_Nextion_Value == "Page")
                        {
                            if (output_Line.textBox_List_Out_Value_Value == label_Loco_Connected.Text)
                            {
                                string got_send_rigth_com = "page " + output_Line.textBox_List_Out_Name_Value;
                                Change_Page_Side_Display_Once = 1;
                                serialPort3.Write(got_send_rigth_com);
                                //Vrinemo Bait na konec
                                serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                                output_Line.label_List_Out_Send_Value = "";
                            }
                            else if (!groupBox_Outputs_Side_Display.Controls.OfType<List_Ouputs>().Any(row => row.comboBox_List_Out_Nextion_Value == "Page" && row.textBox_List_Out_Value_Value == label_Loco_Connected.Text))
                            {
                                Change_Page_Side_Display_Once = 1;
                                serialPort3.Write("page page0");
                                //Vrinemo Bait na konec
                                serialPort3.Write(new byte[] { 0xFF, 0xFF, 0xFF }, 0, 3);
                                output_Line.label_List_Out_Send_Value = "";
                            }
                        }
                        //---
                    }
                }
            }
        }
    }
}
