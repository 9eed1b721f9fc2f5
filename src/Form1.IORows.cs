/*
 * Runs the main window of the console setup tool. It keeps the rows of mapping controls, the lever
 * calibration boxes and the emergency-call button in step with XML files on disk. Adding, removing
 * and loading rows all end in a reposition pass that stacks, renumbers and recolours the rows, so
 * the visible order is the order later written to XML. Saving walks each group box's children and
 * copies their properties into serializable records. Loading rebuilds the rows, feeding each one
 * the names in Control_List_Loco[0] first and then its saved values. Per-locomotive files sit
 * under a folder named from Label_Loco_Name.Text; templates drop the chosen control name and, when
 * loaded, pick controls again by matching autoconnection text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace DalreRel
{
    public partial class Form1 : Form
    {
        public string form1value = "";

        private string Sprememba_St_Strojevodje = "0";
        private string Sprememba_Game_Poslji = "0";
        private string Sprememba_Stevilke_Vlaka = "";

        private int Zazeni_GSMR = 5;
        private string Preveri_Kaj_Vrne = "";
        /// <summary>
        /// Jagged array of three rows, all null at start. Only row 0 is read here, as the source of
        /// names offered to each mapping row and matched against autoconnection text. Every reader
        /// guards it with ?. so a null row counts as zero names.
        /// </summary>
        private string[][] Control_List_Loco = new string[3][];

        /// <summary>
        /// A 3 by 5 table indexed [row, column]. The first two rows start as "#" and the last row
        /// starts as "2", so Analog_Inputs_Sets[2, 4] is "2" and Analog_Inputs_Sets[0, 0] is "#".
        /// </summary>
        private string[,] Analog_Inputs_Sets = new string[,]
        {
            { "#","#","#","#","#" },
            { "#","#","#","#","#" },
            { "2","2","2","2","2" }
        };

        /// <summary>
        /// 5 rows by 12 columns, every cell starting as "#"; GetLength(0) is 5 and GetLength(1) is
        /// 12.
        /// </summary>
        private string[,] Digital_Outputs_Sets = new string[,]
        {
           { "#","#","#","#","#","#","#","#","#","#","#","#" },
           { "#","#","#","#","#","#","#","#","#","#","#","#" },
           { "#","#","#","#","#","#","#","#","#","#","#","#" },
           { "#","#","#","#","#","#","#","#","#","#","#","#" },
           { "#","#","#","#","#","#","#","#","#","#","#","#" }
        };

        /// <summary>
        /// 5 rows by 30 columns, all starting as "#"; GetLength(1) is 30.
        /// </summary>
        private string[,] Digital_Inputs_Sets = new string[,]
        {
            { "#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#" },
            { "#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#" },
            { "#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#" },
            { "#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#" },
            { "#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#","#" }
        };

        /// <summary>
        /// Same shape and starting contents as Analog_Inputs_Sets, but a separate array, so writing
        /// a cell of one leaves the other unchanged.
        /// </summary>
        private string[,] Analog_Outputs_Sets = new string[,]
        {
            { "#","#","#","#","#" },
            { "#","#","#","#","#" },
            { "2","2","2","2","2" }
        };

        /// <summary>
        /// 26 fixed labels indexed 0 to 25, in the order written here; for example, index 5 is
        /// "SIFA" and index 21 is "Direction B".
        /// </summary>
        private string[] Digital_Inputs_Console = new string[] { "Tempomat", "Traction", "Braking", "Direct Brake 1", "Direct Brake 2", "SIFA", "Direction F", "Sander", "Free to use", "Brake on/off",
            "Batery", "Feder On", "Feder Off", "LZB NOT", "Horn up", "Horn down", "PZB Befehl", "PZB Wachsam", "Main switch on", "Panto Up", "PZB Frei", "Direction B",
            "Key", "Light", "Main switch off", "Panto Down"};

        private string ime_Lokomotive_Povezane = "";
        private string ime_Lokomotive_Povezane_1 = "";
        private string controllerlist = "0";

        private string ime_Lokomotive_Povezane_Dis = "";
        private string controllerlist_Dis = "0";

        /// <summary>
        /// Fixed 500-slot arrays whose slots stay null until a label is stored in them. RefreshVals
        /// treats a null lblids entry as an empty slot. It also relies on lblcurrents holding a
        /// label at every index where lblids does.
        /// </summary>
        private System.Windows.Forms.Label[] lblids = new System.Windows.Forms.Label[500];
        private System.Windows.Forms.Label[] lbldescriptions = new System.Windows.Forms.Label[500];
        private System.Windows.Forms.Label[] lblmins = new System.Windows.Forms.Label[500];
        /// <summary>
        /// These list fields start empty. The save handlers below declare local lists named
        /// linesData, Outputs_XML and linesData_Input, which shadow the fields inside those
        /// methods, so saving never changes the fields.
        /// </summary>
        private System.Collections.Generic.List<LineData> linesData = new System.Collections.Generic.List<LineData>();
        private System.Collections.Generic.List<LineData_In> linesData_Input = new System.Collections.Generic.List<LineData_In>();
        private System.Collections.Generic.List<LineData_Output_XML> Outputs_XML = new System.Collections.Generic.List<LineData_Output_XML>();
        private System.Collections.Generic.List<LineData_Input_XML> Inputs_XML = new System.Collections.Generic.List<LineData_Input_XML>();
        private System.Windows.Forms.Label[] lblmaxs = new System.Windows.Forms.Label[500];
        private System.Windows.Forms.Label[] lblcurrents = new System.Windows.Forms.Label[500];

        public Form1()
        {
            // InitializeComponent must run first so the designer-created controls exist before any
            // handler uses them. The lists created next start empty so later code can call Add on
            // them without a null check.
            InitializeComponent();

            ids = new System.Collections.Generic.List<int>();
            descriptions = new System.Collections.Generic.List<string>();
            maxs = new System.Collections.Generic.List<float>();
            mins = new System.Collections.Generic.List<float>();
            currents = new System.Collections.Generic.List<float>();
            maxs_Val = new System.Collections.Generic.List<float>();
            mins_Val = new System.Collections.Generic.List<float>();
            Selected_control = new System.Collections.Generic.List<string>();
            Selected_control_It_Is_True = new System.Collections.Generic.List<string>();
            Selected_control_It_Is = new System.Collections.Generic.List<string>();
            Selected_control_Min = new System.Collections.Generic.List<string>();
            Selected_control_Max = new System.Collections.Generic.List<string>();
            Selected_control_Selected = new System.Collections.Generic.List<string>();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SetRailDriverConnected(true);
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Walks all 500 slots (Count() on an array equals its Length). For each slot with an id
        /// label, it writes GetControllerValue(i, 0) into the current-value label at the same
        /// index, so the slot index is also the first argument passed.
        /// </summary>
        private void RefreshVals()
        {
            var counteds = lblids.Count();
            for (var i = 0; i < counteds; i++)
            {
                if (lblids[i] != null)
                {
                    var current = GetControllerValue(i, 0);
                    lblcurrents[i].Text = current.ToString();
                }
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshVals();
        }

        private void inputsOutputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hide_All runs first, so afterwards the I/O group box is the one shown. Both panels
            // are then sized to 923 by 600 and the group box is placed at (12, 27).
            Hide_All();

            panel_Outputs_IO.Size = new System.Drawing.Size(923, 600);
            panel_Inputs_IO.Size = new System.Drawing.Size(923, 600);

            groupBox_Outputs_Inputs.Location = new System.Drawing.Point(12, 27);
            groupBox_Outputs_Inputs.Visible = true;
        }

        private void displayToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /**----------------------------------------------
         * ------- Save and load every ----Side Display------
         * ----------------------------------------------
         */
        private void button_Save_Template_Side_Display_Click(object sender, EventArgs e)
        {
            // Gremo čez vse outpute
            var linesData = new List<LineData>();

            // Every child of groupBox_Outputs_Side_Display must be a List_Ouputs, because foreach
            // casts each child and any other control type throws InvalidCastException.
            // ComboBox1_Value is always written as an empty string in the template.
            foreach (List_Ouputs lineControl in groupBox_Outputs_Side_Display.Controls)
            {
                var data = new LineData
                {
                    ComboBox1_Value = "",
                    ComboBox2_Value = lineControl.comboBox_List_Out_Nextion_Value,
                    TextBox1_Value = lineControl.textBox_List_Out_Name_Value,
                    TextBox1_Zero_Value_Value = lineControl.textBox_List_Out_Value_Value,
                    Check_Box_Value = lineControl.checkBox_List_Out_Round_Value,
                    Auto_Connect = lineControl.textBox_Connect

                };
                linesData.Add(data);
            }

            // Define the folder path
            string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side");

            // Check if the folder exists, if not, create it
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // Define the file name
            string fileName = "Template_Out.xml";
            string filePath = Path.Combine(folderPath, fileName);

            // Serialize the list to XML and save it
            var serializer = new XmlSerializer(typeof(List<LineData>));
            // FileMode.Create truncates an existing Template_Out.xml, so each save replaces the
            // previous output template instead of appending to it.
            using (var stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, linesData);
            }

            // Gremo čez vse inpute
            var linesData_Input = new List<LineData_In>();

            // The same cast rule holds for List_Inputs rows. Template_In.xml is written only after
            // Template_Out.xml, so an exception while building or writing the inputs leaves the
            // new output file next to the previous input file.
            foreach (List_Inputs lineControl in groupBox_Inputs_Side_Display.Controls)
            {
                var data = new LineData_In
                {
                    ComboBox1_Value = "",
                    TextBox1_Value = lineControl.textBox_List_In_Name_Value,
                    Auto_Connect = lineControl.textBox_Connect

                };
                linesData_Input.Add(data);
            }

            // Define the file name
            string fileNameIN = "Template_In.xml";
            string filePathIN = Path.Combine(folderPath, fileNameIN);

            // Serialize the list to XML and save it
            var serializerIN = new XmlSerializer(typeof(List<LineData_In>));
            using (var stream = new FileStream(filePathIN, FileMode.Create))
            {
                serializerIN.Serialize(stream, linesData_Input);
            }
        }

        private void button_Load_Template_Side_Display_Click(object sender, EventArgs e)
        {
            Load_Side_Display_settings("template");
        }

        /**----------------------------------------------
         * ------- Change Outputs and Inputs ------
         * ----------------------------------------------
         */
        private void button_Outputs_IO_Click(object sender, EventArgs e)
        {
            // One of the two panels is shown at a time. button_Add_IO_Click and
            // button_Remove_IO_Click read panel_Outputs_IO.Visible to decide which list they act
            // on.
            panel_Outputs_IO.Visible = true;
            panel_Inputs_IO.Visible = false;
        }

        private void button_Inputs_IO_Click(object sender, EventArgs e)
        {
            panel_Outputs_IO.Visible = false;
            panel_Inputs_IO.Visible = true;
            // Only the inputs panel is moved, to (6, 106); the outputs panel keeps the position
            // the designer gave it.
            panel_Inputs_IO.Location = new System.Drawing.Point(6, 106);
        }
        private void button_Add_IO_Click(object sender, EventArgs e)
        {
            // panel_Outputs_IO
            if (panel_Outputs_IO.Visible == true)
            {
                // Controls.Add appends, so the last child is the row just created. That row is
                // what receives the control names below.
                var newLineControl = new Outputs_Outputs();
                groupBox_Outputs_IO.Controls.Add(newLineControl);

                if (groupBox_Outputs_IO.Controls.Count > 0)
                {
                    Outputs_Outputs LineControl = groupBox_Outputs_IO.Controls[groupBox_Outputs_IO.Controls.Count - 1] as Outputs_Outputs;

                    // With row 0 of Control_List_Loco still null the count is 0, and the new row
                    // gets no names. Otherwise every name is passed through Add_Control_name in
                    // array order.
                    int stevilo_vseh_control_loco = Control_List_Loco[0]?.Length ?? 0;

                    for (int i = 0; i < stevilo_vseh_control_loco; i++)
                    {
                        LineControl.Add_Control_name = Control_List_Loco[0][i];
                    }
                }

                // Repositioning gives the new row its place, number and colour. Without it the row
                // would stay at its default location (0, 0) with no number set.
                RepositionLineControls_Output_IO(); // Reposition the LineControls
            }
            else
            {
                // panel_Inputs_IO
                var newLineControl = new Inputs_Inputs();
                // Any state other than a visible outputs panel reaches this branch, so the inputs
                // list gets the new row even when neither panel is shown.
                groupBox_Inputs_IO.Controls.Add(newLineControl);

                if (groupBox_Inputs_IO.Controls.Count > 0)
                {
                    Inputs_Inputs LineControl = groupBox_Inputs_IO.Controls[groupBox_Inputs_IO.Controls.Count - 1] as Inputs_Inputs;

                    int stevilo_vseh_control_loco = Control_List_Loco[0]?.Length ?? 0;

                    for (int i = 0; i < stevilo_vseh_control_loco; i++) 
                    {
                        LineControl.Add_Control_name = Control_List_Loco[0][i];
                    }
                }

                RepositionLineControls_Input_IO(); // Reposition the LineControls
            }



        }

        private void RepositionLineControls_Output_IO()
        {
            // Rows are stacked from y = 15 in child order with no gap, and the group box is then
            // made exactly as tall as the stack. For example, three 30-pixel rows land at 15, 45
            // and 75 and the box becomes 105 high. The foreach casts every child to
            // Outputs_Outputs, so the box must hold only such rows.
            int topPosition = 15; // Start with the first one at position 15
            foreach (Outputs_Outputs LineControl in groupBox_Outputs_IO.Controls)
            {
                LineControl.Location = new Point(10, topPosition);
                topPosition += LineControl.Height; // Move to the next position
            }

            // Dynamically adjust the height of the GroupBox
            groupBox_Outputs_IO.Height = topPosition;

            // Update the counter on each UserControl
            if (groupBox_Outputs_IO.Controls.Count > 0)
                for (int i = 0; i < groupBox_Outputs_IO.Controls.Count; i++)
                {
                    Outputs_Outputs LineControl = groupBox_Outputs_IO.Controls[i] as Outputs_Outputs;
                    // Numbers are 1-based and recomputed from scratch on every call, so after a
                    // removal the remaining rows close up: with four rows, removing the second one
                    // turns the old "3" into "2". Colour alternates on the 0-based index, DimGray
                    // where IsEven(i) holds and DarkGray otherwise.
                    LineControl.Change_Number = (i + 1).ToString();

                    if (IsEven(i) == true) 
                    {
                        LineControl.Change_Back_color = "DimGray";
                    }
                    else
                    {
                        LineControl.Change_Back_color = "DarkGray";
                    }

                }
        }

        private void RepositionLineControls_Input_IO()
        {
            // Same stacking, height, numbering and colouring as RepositionLineControls_Output_IO,
            // applied to groupBox_Inputs_IO, whose children must all be Inputs_Inputs rows.
            int topPosition = 15; // Start with the first one at position 15
            foreach (Inputs_Inputs LineControl in groupBox_Inputs_IO.Controls)
            {
                LineControl.Location = new Point(10, topPosition);
                topPosition += LineControl.Height; // Move to the next position
            }

            // Dynamically adjust the height of the GroupBox
            groupBox_Inputs_IO.Height = topPosition;

            // Update the counter on each UserControl
            if (groupBox_Inputs_IO.Controls.Count > 0)
                for (int i = 0; i < groupBox_Inputs_IO.Controls.Count; i++)
                {
                    Inputs_Inputs LineControl = groupBox_Inputs_IO.Controls[i] as Inputs_Inputs;
                    LineControl.Change_Number = (i + 1).ToString();

                    if (IsEven(i) == true) 
                    {
                        LineControl.Change_Back_color = "DimGray";
                    }
                    else
                    {
                        LineControl.Change_Back_color = "DarkGray";
                    }

                }
        }

        private void button_Remove_IO_Click(object sender, EventArgs e)
        {
            // Panel_Outputs_IO
            if (panel_Outputs_IO.Visible == true)
            {

                // enaga_ni_izbrana becomes 1 once any row with SelectedUserControl equal to "1" is
                // removed. If it stays 0, the last row is removed instead, so each click removes
                // at least one row while any rows exist.
                int enaga_ni_izbrana = 0;

                if (groupBox_Outputs_IO.Controls.Count > 0)
                {
                    for (int i = 0; i < groupBox_Outputs_IO.Controls.Count; i++)
                    {
                        Outputs_Outputs LineControl = groupBox_Outputs_IO.Controls[i] as Outputs_Outputs;
                        if (LineControl.SelectedUserControl == "1")
                        {
                            groupBox_Outputs_IO.Controls.Remove(LineControl);
                            // Removing a control from a Controls collection does not dispose it,
                            // so Dispose is called explicitly once the row is detached.
                            LineControl.Dispose(); // Dispose to release resources
                            enaga_ni_izbrana = 1;
                            // Removal shifts the later rows down by one index, so i steps back to
                            // recheck the row that moved into slot i. With rows A, B, C, D and B
                            // and C selected, B goes at i = 1, C moves to index 1 and is removed
                            // on the next pass, and D stays.
                            i--; // Adjust index after removal
                        }
                    }
                    RepositionLineControls_Output_IO(); // Reposition remaining controls after removal
                }

                // If there are no selected controls, remove the last one
                if (enaga_ni_izbrana == 0 && groupBox_Outputs_IO.Controls.Count > 0)
                {
                    Outputs_Outputs LastLineControl = groupBox_Outputs_IO.Controls[groupBox_Outputs_IO.Controls.Count - 1] as Outputs_Outputs;
                    groupBox_Outputs_IO.Controls.Remove(LastLineControl);
                    LastLineControl.Dispose(); // Dispose the last control
                    RepositionLineControls_Output_IO(); // Reposition the LineControls
                }
            }
            else
            {
                // panel_Input_IO
                int enaga_ni_izbrana = 0;

                // Same selection-or-last-row removal as the outputs branch, applied to
                // groupBox_Inputs_IO and Inputs_Inputs rows.
                if (groupBox_Inputs_IO.Controls.Count > 0)
                {
                    for (int i = 0; i < groupBox_Inputs_IO.Controls.Count; i++)
                    {
                        Inputs_Inputs LineControl = groupBox_Inputs_IO.Controls[i] as Inputs_Inputs;
                        if (LineControl.SelectedUserControl == "1")
                        {
                            groupBox_Inputs_IO.Controls.Remove(LineControl);
                            LineControl.Dispose(); // Dispose to release resources
                            enaga_ni_izbrana = 1;
                            i--; // Adjust index after removal
                        }
                    }
                    RepositionLineControls_Input_IO(); // Reposition remaining controls after removal
                }

                // If there are no selected controls, remove the last one
                if (enaga_ni_izbrana == 0 && groupBox_Inputs_IO.Controls.Count > 0)
                {
                    Inputs_Inputs LastLineControl = groupBox_Inputs_IO.Controls[groupBox_Inputs_IO.Controls.Count - 1] as Inputs_Inputs;
                    groupBox_Inputs_IO.Controls.Remove(LastLineControl);
                    LastLineControl.Dispose(); // Dispose the last control
                    RepositionLineControls_Input_IO(); // Reposition the LineControls
                }
            }
        }

        private void button_Save_IO_Click(object sender, EventArgs e)
        {
            // Gremo čez vse outpute
            var Outputs_XML = new List<LineData_Output_XML>();

            // Each output row becomes one LineData_Output_XML record in child order, including its
            // chosen control name. Reloading therefore rebuilds the rows in the same order and
            // with the same numbers.
            foreach (Outputs_Outputs lineControl in groupBox_Outputs_IO.Controls)
            {
                var data = new LineData_Output_XML
                {
                    Control_Value = lineControl.insert_Control_Name,
                    Typ_Of_Outputs = lineControl.Typ_Of_Outputs_Out,
                    Text_Autoconnection = lineControl.Text_Autoconnection_Out,
                    Turn_Off = lineControl.Turn_Off_Out,
                    Turn_On = lineControl.Turn_On_Out,
                    Only_Turn_On_Value = lineControl.Only_Turn_On_Value_Out,
                    Round = lineControl.Round_Out
                };
                Outputs_XML.Add(data);
            }

            // Define the folder path
            string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input_Outpus/" + Label_Loco_Name.Text);

            // Check if the folder exists, if not, create it
            if (!Directory.Exists(folderPath))
            {
                // The folder is Input_Outpus/ plus Label_Loco_Name.Text under the program folder.
                // With an empty label it resolves to Input_Outpus itself, where the templates are
                // stored. On .NET Framework, a name with characters that are invalid in paths
                // makes Path.Combine throw ArgumentException.
                Directory.CreateDirectory(folderPath);
            }

            // Define the file name
            string fileName = "Outputs_Out.xml";
            string filePath = Path.Combine(folderPath, fileName);

            // Serialize the list to XML and save it
            var serializer = new XmlSerializer(typeof(List<LineData_Output_XML>));
            // FileMode.Create overwrites any earlier Outputs_Out.xml for this locomotive. The file
            // holds exactly the rows present now, and an empty list writes an empty XML list.
            using (var stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, Outputs_XML);
            }


            // Gremo čez vse inpute
            var linesData_Input = new List<LineData_Input_XML>();
            // Every input row stores both its digital fields and its analog fields, whatever
            // Typ_Of_Outputs_Out says, so switching a row's type and saving keeps the values of
            // the other type.
            foreach (Inputs_Inputs lineControl in groupBox_Inputs_IO.Controls)
            {
                var data = new LineData_Input_XML
                {
                    Control_Value = lineControl.insert_Control_Name,
                    Typ_Of_Outputs = lineControl.Typ_Of_Outputs_Out,
                    Text_Autoconnection = lineControl.Text_Autoconnection_Out,
                    Invert = lineControl.Invert_Out,
                    Min_Digital = lineControl.Min_Digital_Out,
                    Max_Digital = lineControl.Max_Digital_Out,
                    Only_Max_Value = lineControl.Only_Max_Value_Out,
                    Invert_1_Analog = lineControl.Invert_1_Analog_Out,
                    Value_Analoga = lineControl.Value_Analoga_Out,
                    Min_Analog_Value = lineControl.Min_Analog_Value_Out,
                    Max_Analog_Value = lineControl.Max_Analog_Value_Out,
                    Invert_2_Analog = lineControl.Invert_2_Analog_Out
                };
                linesData_Input.Add(data);
            }

            // Define the file name
            string fileNameINNN = "Inputs_In.xml";
            string filePathINNN = Path.Combine(folderPath, fileNameINNN);

            // Serialize the list to XML and save it
            var serializerIN = new XmlSerializer(typeof(List<LineData_Input_XML>));
            using (var stream = new FileStream(filePathINNN, FileMode.Create))
            {
                serializerIN.Serialize(stream, linesData_Input);
            }

        }

        private void button_Save_Template_IO_Click(object sender, EventArgs e)
        {
            // Gremo čez vse outpute
            var Outputs_XML = new List<LineData_Output_XML>();

            // The records match button_Save_IO_Click except that Control_Value is forced to "",
            // which keeps the template free of any one locomotive's control names.
            // Load_IO_settings later fills that choice from Text_Autoconnection.
            foreach (Outputs_Outputs lineControl in groupBox_Outputs_IO.Controls)
            {
                var data = new LineData_Output_XML
                {
                    Control_Value = "",
                    Typ_Of_Outputs = lineControl.Typ_Of_Outputs_Out,
                    Text_Autoconnection = lineControl.Text_Autoconnection_Out,
                    Turn_Off = lineControl.Turn_Off_Out,
                    Turn_On = lineControl.Turn_On_Out,
                    Only_Turn_On_Value = lineControl.Only_Turn_On_Value_Out,
                    Round = lineControl.Round_Out
                };
                Outputs_XML.Add(data);
            }

            // Define the folder path
            string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input_Outpus");

            // Check if the folder exists, if not, create it
            if (!Directory.Exists(folderPath))
            {
                // Templates go straight into Input_Outpus as Template_Out.xml and Template_In.xml,
                // beside the per-locomotive subfolders, and are shared by every locomotive.
                Directory.CreateDirectory(folderPath);
            }

            // Define the file name
            string fileName = "Template_Out.xml";
            string filePath = Path.Combine(folderPath, fileName);

            // Serialize the list to XML and save it
            var serializer = new XmlSerializer(typeof(List<LineData_Output_XML>));
            using (var stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, Outputs_XML);
            }


            // Gremo čez vse inpute
            var linesData_Input = new List<LineData_Input_XML>();
            // The inputs template is built the same way, with Control_Value forced to "", and is
            // written after the outputs template, overwriting any earlier Template_In.xml.
            foreach (Inputs_Inputs lineControl in groupBox_Inputs_IO.Controls)
            {
                var data = new LineData_Input_XML
                {
                    Control_Value = "",
                    Typ_Of_Outputs = lineControl.Typ_Of_Outputs_Out,
                    Text_Autoconnection = lineControl.Text_Autoconnection_Out,
                    Invert = lineControl.Invert_Out,
                    Min_Digital = lineControl.Min_Digital_Out,
                    Max_Digital = lineControl.Max_Digital_Out,
                    Only_Max_Value = lineControl.Only_Max_Value_Out,
                    Invert_1_Analog = lineControl.Invert_1_Analog_Out,
                    Value_Analoga = lineControl.Value_Analoga_Out,
                    Min_Analog_Value = lineControl.Min_Analog_Value_Out,
                    Max_Analog_Value = lineControl.Max_Analog_Value_Out,
                    Invert_2_Analog = lineControl.Invert_2_Analog_Out
                };
                linesData_Input.Add(data);
            }

            // Define the file name
            string fileNameINNN = "Template_In.xml";
            string filePathINNN = Path.Combine(folderPath, fileNameINNN);

            // Serialize the list to XML and save it
            var serializerIN = new XmlSerializer(typeof(List<LineData_Input_XML>));
            using (var stream = new FileStream(filePathINNN, FileMode.Create))
            {
                serializerIN.Serialize(stream, linesData_Input);
            }
        }

        private void button_Load_Template_IO_Click(object sender, EventArgs e)
        {
            // Load_IO_settings treats any non-empty argument as a template load; "template" is
            // just the value used here.
            Load_IO_settings("template");
        }

        public void Load_IO_settings(string state)
        {
            // state == "" selects Outputs_Out.xml and Inputs_In.xml in the current locomotive's
            // folder. Any other value selects the templates in Input_Outpus. The folder chosen
            // here is reused for the inputs file further down.
            string folderPath = "";
            string filePath = "";

            if (state == "")
            {
                folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input_Outpus/" + Label_Loco_Name.Text);
                filePath = Path.Combine(folderPath, "Outputs_Out.xml");
            }
            else
            {
                folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input_Outpus");
                filePath = Path.Combine(folderPath, "Template_Out.xml");
            }

            // Check if the file exists
            if (File.Exists(filePath))
            {
                // A missing outputs file skips this whole block and leaves the current output rows
                // untouched, and loading still goes on to the inputs file. Malformed XML makes
                // Deserialize throw InvalidOperationException before any row is cleared.
                var serializer = new XmlSerializer(typeof(List<LineData_Output_XML>));
                using (var stream = new FileStream(filePath, FileMode.Open))
                {
                    var loadedData = (List<LineData_Output_XML>)serializer.Deserialize(stream);

                    // Clear existing controls
                    foreach (Control row in groupBox_Outputs_IO.Controls.Cast<Control>().ToList()) row.Dispose();
                    groupBox_Outputs_IO.Controls.Clear();

                    // Recreate controls and restore their state
                    foreach (LineData_Output_XML data in loadedData)
                    {
                        // Create a new LineControl and set its properties
                        var newLineControl = new Outputs_Outputs();
                        // The row is added to the group box before its properties are set, so it
                        // is already a child when the names and values arrive.
                        groupBox_Outputs_IO.Controls.Add(newLineControl);

                        // This checks both that Control_List_Loco has a row and that row 0 is not
                        // null, giving 0 names when either check fails.
                        int stevilo_vseh_control_loco = Control_List_Loco?.Length > 0 && Control_List_Loco[0] != null ? Control_List_Loco[0].Length : 0;

                        if (stevilo_vseh_control_loco > 0) 
                        {
                            for (int i = 0; i < stevilo_vseh_control_loco; i++)
                            {
                                newLineControl.Add_Control_name = Control_List_Loco[0][i];
                            }
                        }

                        // The names from the list are added first; the saved Control_Value then
                        // selects the chosen name through insert_Control_Name. For a template it
                        // is "", which selects nothing.
                        newLineControl.insert_Control_Name = data.Control_Value;

                        newLineControl.Typ_Of_Outputs_Out = data.Typ_Of_Outputs;
                        newLineControl.Text_Autoconnection_Out = data.Text_Autoconnection;
                        newLineControl.Turn_Off_Out = data.Turn_Off;
                        newLineControl.Turn_On_Out = data.Turn_On;
                        newLineControl.Only_Turn_On_Value_Out = data.Only_Turn_On_Value;
                        newLineControl.Round_Out = data.Round;

                    }

                    // Reposition the controls
                    RepositionLineControls_Output_IO();

                    // Only template loads pick controls by autoconnection, because templates saved
                    // Control_Value as empty. Per-locomotive files already restored the chosen
                    // name above.
                    if (state != "") 
                    { 
                        // Gremo selectat controlerje
                        if (groupBox_Outputs_IO.Controls.Count > 0)
                        {
                            for (int i = 0; i < groupBox_Outputs_IO.Controls.Count; i++)
                            {
                                Outputs_Outputs LineControl = groupBox_Outputs_IO.Controls[i] as Outputs_Outputs;

                                string autoConnectionText = LineControl.Text_Autoconnection_Out;
                                if (!string.IsNullOrEmpty(autoConnectionText)) 
                                {
                                    // Text_Autoconnection is split on commas without trimming, so
                                    // "Throttle, Brake" yields " Brake", which matches only a name
                                    // that starts with a space. Every matching value is written to
                                    // insert_Control_Name, so when several values match, the last
                                    // one in the text is written last: "A,B" with both names
                                    // present ends with B.
                                    string[] autoValues = autoConnectionText.Split(',');
                                    foreach (string value in autoValues)
                                    {
                                        int stevilo_vseh_control_loco = Control_List_Loco?.Length > 0 && Control_List_Loco[0] != null ? Control_List_Loco[0].Length : 0;

                                        if (stevilo_vseh_control_loco > 0) 
                                        {
                                            for (int j = 0; j < Control_List_Loco[0].Length; j++)
                                            {
                                                if (Control_List_Loco[0][j] == value)
                                                {
                                                    LineControl.insert_Control_Name = value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Define the file path
            string filePath_input = "";

            // The inputs file is chosen by the same state rule, inside the folder picked for the
            // outputs.
            if (state == "")
                {
                    filePath_input = Path.Combine(folderPath, "Inputs_In.xml");
                }
                else
                {
                    filePath_input = Path.Combine(folderPath, "Template_In.xml");
                }

            // Check if the file exists
            if (File.Exists(filePath_input))
            {
                // As with the outputs, a missing inputs file leaves the current input rows as they
                // are, and malformed XML throws before the rows are cleared.
                var serializer = new XmlSerializer(typeof(List<LineData_Input_XML>));
                using (var stream = new FileStream(filePath_input, FileMode.Open))
                {
                    var loadedData = (List<LineData_Input_XML>)serializer.Deserialize(stream);

                    // Clear existing controls
                    foreach (Control row in groupBox_Inputs_IO.Controls.Cast<Control>().ToList()) row.Dispose();
                    groupBox_Inputs_IO.Controls.Clear();

                    // Recreate controls and restore their state
                    foreach (LineData_Input_XML data in loadedData)
                    {
                        // Create a new LineControl and set its properties
                        var newLineControl = new Inputs_Inputs();
                        groupBox_Inputs_IO.Controls.Add(newLineControl);

                        // Control_List_Loco?[0]?.Length guards both the outer array and row 0,
                        // giving 0 names when row 0 is null.
                        int stevilo_vseh_control_loco = Control_List_Loco?[0]?.Length ?? 0;
                        for (int i = 0; i < stevilo_vseh_control_loco; i++)
                        {
                            newLineControl.Add_Control_name = Control_List_Loco[0][i];
                        }

                        // As for outputs, the saved control name is selected after the full list
                        // of names is added, and it is "" for a template.
                        newLineControl.insert_Control_Name = data.Control_Value;

                        newLineControl.Typ_Of_Outputs_Out = data.Typ_Of_Outputs;
                        newLineControl.Text_Autoconnection_Out = data.Text_Autoconnection;
                        newLineControl.Invert_Out = data.Invert;
                        newLineControl.Min_Digital_Out = data.Min_Digital;
                        newLineControl.Max_Digital_Out = data.Max_Digital;
                        newLineControl.Only_Max_Value_Out = data.Only_Max_Value;
                        newLineControl.Invert_1_Analog_Out = data.Invert_1_Analog;
                        newLineControl.Value_Analoga_Out = data.Value_Analoga;
                        newLineControl.Min_Analog_Value_Out = data.Min_Analog_Value;
                        newLineControl.Max_Analog_Value_Out = data.Max_Analog_Value;
                        newLineControl.Invert_2_Analog_Out = data.Invert_2_Analog;

                    }

                    // Reposition the controls
                    RepositionLineControls_Input_IO();

                    // Inputs loaded from a template pick controls by the same autoconnection
                    // matching as outputs.
                    if (state != "")
                    {
                        // Gremo selectat controlerje
                        if (groupBox_Inputs_IO.Controls.Count > 0)
                        {
                            for (int i = 0; i < groupBox_Inputs_IO.Controls.Count; i++)
                            {
                                Inputs_Inputs LineControl = groupBox_Inputs_IO.Controls[i] as Inputs_Inputs;

                                string autoConnectionText = LineControl.Text_Autoconnection_Out;
                                if (!string.IsNullOrEmpty(autoConnectionText))
                                {
                                    // The same untrimmed comma split applies: each value must
                                    // equal a name exactly to be written to insert_Control_Name,
                                    // and the last matching value wins.
                                    string[] autoValues = autoConnectionText.Split(',');
                                    foreach (string value in autoValues)
                                    {
                                        int stevilo_vseh_control_loco = Control_List_Loco?[0]?.Length ?? 0;
                                        for (int j = 0; j < stevilo_vseh_control_loco; j++)
                                        {
                                            if (Control_List_Loco[0][j] == value)
                                            {
                                                LineControl.insert_Control_Name = value;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }



        public void Delete_all_List_IO(string delete)
        {

            // Definira outpute
            while (groupBox_Outputs_IO.Controls.Count > 0)
            {
                Outputs_Outputs LineControl = groupBox_Outputs_IO.Controls[0] as Outputs_Outputs;
                groupBox_Outputs_IO.Controls.Remove(LineControl);
                LineControl.Dispose(); // Dispose to release resources
            }
            // The height is reset to 20 because no reposition pass runs after clearing; without
            // this the box would keep the height of the old stack.
            groupBox_Outputs_IO.Height = 20;
            while (groupBox_Inputs_IO.Controls.Count > 0)
            {
                Inputs_Inputs LineControl = groupBox_Inputs_IO.Controls[0] as Inputs_Inputs;
                groupBox_Inputs_IO.Controls.Remove(LineControl);
                LineControl.Dispose(); // Dispose to release resources
            }
            groupBox_Inputs_IO.Height = 20;
        }

        /**----------------------------------------------
         * ------- zacetek GSM-R ------
         * ----------------------------------------------
         */

        private void button_Emergency_Call_Click(object sender, EventArgs e)
        {
            // The fixed command text is written to serialPort4 unchanged, ending in "\n".
            // SerialPort.Write throws InvalidOperationException when the port is not open; the
            // Stop button has turned yellow by then, but the emergency button keeps its colour.
            Stop_Call_button.BackColor = System.Drawing.Color.Yellow;
            serialPort4.Write("GSMR::8::STOP::+ \n");
            button_Emergency_Call.BackColor = System.Drawing.Color.DarkRed;
        }
        // KONEC GSM-R

        private void Lev_5_Min_text_Leave(object sender, EventArgs e)
        {
            // When focus leaves the lever 5 minimum box, a maximum at or below the minimum is
            // raised to minimum + 1; for example, min 400 and max 350 give max 401. Empty or
            // non-numeric text, or a number outside -32768 to 32767, changes nothing.
            if (Int16.TryParse(Lev_5_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_5_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue =  Convert.ToInt32(Lev_5_Min_text.Text);
                numValue = numValue + 1;
                Lev_5_Max_text.Text = $"{numValue}"; 
            }
        }

        // Előbeállítások
        private void Lev_1_Min_button_Click(object sender, EventArgs e)
        {
            // The lever's current reading is copied from Lever_1_label2 into the minimum box, then
            // the maximum is lifted to minimum + 1 when needed. With a reading of 620 and a stored
            // max of 600, the min becomes 620 and the max 621.
            Lev_1_Min_text.Text = Lever_1_label2.Text;
            if (Int16.TryParse(Lev_1_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_1_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_1_Min_text.Text);
                numValue = numValue + 1;
                Lev_1_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_2_Min_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 minimum button, using Lever_2_label2 and the lever 2 boxes.
            Lev_2_Min_text.Text = Lever_2_label2.Text;
            if (Int16.TryParse(Lev_2_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_2_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_2_Min_text.Text);
                numValue = numValue + 1;
                Lev_2_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_3_Min_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 minimum button, using Lever_3_label2 and the lever 3 boxes.
            Lev_3_Min_text.Text = Lever_3_label2.Text;
            if (Int16.TryParse(Lev_3_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_3_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_3_Min_text.Text);
                numValue = numValue + 1;
                Lev_3_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_4_Min_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 minimum button, using Lever_4_label2 and the lever 4 boxes.
            Lev_4_Min_text.Text = Lever_4_label2.Text;
            if (Int16.TryParse(Lev_4_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_4_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_4_Min_text.Text);
                numValue = numValue + 1;
                Lev_4_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_5_Min_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 minimum button, using Lever_5_label2 and the lever 5 boxes; this
            // repeats the check in Lev_5_Min_text_Leave.
            Lev_5_Min_text.Text = Lever_5_label2.Text;
            if (Int16.TryParse(Lev_5_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_5_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_5_Min_text.Text);
                numValue = numValue + 1;
                Lev_5_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_1_Max_button_Click(object sender, EventArgs e)
        {
            // The reading goes into the maximum box first. If it is not above the stored minimum
            // it is replaced by minimum + 1, so with min 500 and a reading of 480 the max becomes
            // 501, and the range never ends up with max at or below min.
            Lev_1_Max_text.Text = Lever_1_label2.Text;
            if (Int16.TryParse(Lev_1_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_1_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_1_Min_text.Text);
                numValue = numValue + 1;
                Lev_1_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_2_Max_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 maximum button, using Lever_2_label2 and the lever 2 boxes.
            Lev_2_Max_text.Text = Lever_2_label2.Text;
            if (Int16.TryParse(Lev_2_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_2_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_2_Min_text.Text);
                numValue = numValue + 1;
                Lev_2_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_3_Max_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 maximum button, using Lever_3_label2 and the lever 3 boxes.
            Lev_3_Max_text.Text = Lever_3_label2.Text;
            if (Int16.TryParse(Lev_3_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_3_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_3_Min_text.Text);
                numValue = numValue + 1;
                Lev_3_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_4_Max_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 maximum button, using Lever_4_label2 and the lever 4 boxes.
            Lev_4_Max_text.Text = Lever_4_label2.Text;
            if (Int16.TryParse(Lev_4_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_4_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_4_Min_text.Text);
                numValue = numValue + 1;
                Lev_4_Max_text.Text = $"{numValue}";
            }
        }

        private void Lev_5_Max_button_Click(object sender, EventArgs e)
        {
            // Same as the lever 1 maximum button, using Lever_5_label2 and the lever 5 boxes.
            Lev_5_Max_text.Text = Lever_5_label2.Text;
            if (Int16.TryParse(Lev_5_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_5_Min_text.Text, out Int16 min) && max <= min)
            {
                int numValue = Convert.ToInt32(Lev_5_Min_text.Text);
                numValue = numValue + 1;
                Lev_5_Max_text.Text = $"{numValue}";
            }
        }
    }
}
