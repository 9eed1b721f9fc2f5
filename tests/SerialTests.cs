/*
 * Jobs 9 to 15 and 17: the IO board, the IO rows editor, the middle and right displays, the GSM-R
 * panel, the port scan, connect all and the table-console buttons, through Form1 as the program
 * builds and wires it. The devices are Stubs.SerialDevice ptys at /dev/ttyUSB0..3 (board 0, middle
 * display 1, right display 2, GSM-R 3); DataReceived is raised with Stubs.SerialPump; the simulator
 * is the stand-in process started through the shortcut script, with its loco in a temp copy of
 * loco.txt. Then the rules the jobs rest on: the board frame, the board line's scaling, the scan's
 * steps and the radio and display frames.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Stubs;
using Xunit;
using static DalreRel.Tests.FormHost;

namespace DalreRel.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so these lists only
    /// ever hold what the current test created.
    /// </summary>
    public class SerialTests : IDisposable
    {
        /// <summary>
        /// These are the files and folders the program writes beside itself; those not present
        /// before a test are deleted after it.
        /// </summary>
        static readonly string[] ProgramFiles = { "Loco_Settings", "Display_Settings", "Input_Outpus", "Display_Middle", "Display_Side", "Input_Outpus/Template_Out.xml", "Input_Outpus/Template_In.xml" };

        readonly List<Form1> forms = new List<Form1>();
        readonly List<SerialDevice> devices = new List<SerialDevice>();
        /// <summary>
        /// The process ids of simulators started by this test, found through their loco file.
        /// </summary>
        readonly List<int> simulators = new List<int>();
        readonly List<string> newPaths;
        readonly string directory = Environment.CurrentDirectory;
        /// <summary>
        /// The temp loco file from UseLoco; it stays null in tests that never call it.
        /// </summary>
        string loco;

        public SerialTests()
        {
            // The program plays "Sounds/..." from the working directory; Sounds/ is beside the tests.
            Environment.CurrentDirectory = FormHost.Dir;
            // Taken before the test runs, so files that were already there are never deleted.
            newPaths = ProgramPaths().Where(p => !Directory.Exists(p) && !File.Exists(p)).ToList();
        }

        public void Dispose()
        {
            // Each step runs whatever an earlier one threw, so nothing is left for the next test.
            var steps = new List<Action>();
            // Forms close first so their ports are released before the devices behind them go.
            steps.AddRange(forms.Select(f => (Action)f.Close));
            steps.AddRange(devices.Select(d => (Action)d.Dispose));
            // Kill throws for a process that has already ended; the loop below catches it.
            steps.AddRange(simulators.Select(id => (Action)(() => Process.GetProcessById(id).Kill())));
            steps.Add(() =>
            {
                // Polls for up to 200 × 50 ms = 10 s, looking only at this test's process ids.
                for (int i = 0; i < 200 && Process.GetProcessesByName("RailWorks64").Any(p => simulators.Contains(p.Id)); i++)
                    Thread.Sleep(50); // until the killed simulator is reaped
            });
            steps.AddRange(newPaths.Select(p => (Action)(() =>
            {
                if (Directory.Exists(p)) Directory.Delete(p, true);
                else File.Delete(p);
            })));
            steps.Add(() =>
            {
                if (loco == null) return;
                Environment.SetEnvironmentVariable("RAILDRIVER_LOCO", null);
                File.Delete(loco);
            });
            steps.Add(() => Environment.CurrentDirectory = directory);
            // Each step has its own try, so a failing close or kill does not skip the file
            // clean-up or the restore of the working directory.
            foreach (Action step in steps)
            {
                try { step(); }
                catch (Exception) { }
            }
        }

        [Fact]
        public void IO_board_gets_a_frame_from_the_output_rows_and_its_line_drives_the_input_rows()
        {
            var form = Open();
            StartSimulator(form);
            // The board device is made before the port is chosen, so its path is in the port list.
            var board = Device("MAIN_BOARD_COM", 0);
            ShowIORows(form);
            var output = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            // The frame carries one field per output row, in row order.
            output.Typ_Of_Outputs_Out = "Digital";
            output.insert_Control_Name = "Sander"; // on at "1", off at "0"
            var neither = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            neither.Typ_Of_Outputs_Out = "Digital";
            neither.insert_Control_Name = "Wipers"; // 0 matches neither value: still one field
            neither.Turn_On_Out = "5";
            neither.Turn_Off_Out = "7";
            var input = (Inputs_Inputs)AddRow(form, "button_Inputs_IO", "button_Add_IO", "groupBox_Inputs_IO");
            input.Typ_Of_Outputs_Out = "Digital On/Off";
            input.insert_Control_Name = "Sander"; // sends "0" off, "1" on

            Connect(form, "comboBox_Inputs_outputs_COM", "Connect_Input_Outputs", "/dev/ttyUSB0");
            Assert.Equal("/dev/ttyUSB0", form.Get<Label>("Label_Com_Port_Main").Text);
            form.Raise("Timer_Port_1_Sending_Tick");
            // Both rows are 0: Sander is off, and Wipers matches neither its on nor its off value,
            // yet it still takes one field so the fields after it keep their places.
            Assert.True(board.WaitFor("DOBIVANJE_COM::0::0+ \n", 2000), board.Received);

            // The line's only field goes to the only input row, Sander, which is controller 6 in
            // the loco file.
            Receive(form, "serialPort_IO", board, "1::+ \n");
            Assert.Equal(1, Value(6));
            board.Clear();
            form.Raise("Timer_Port_1_Sending_Tick");
            // Now that the line has turned Sander on, the output row for the same controller sends
            // 1 in the next frame.
            Assert.True(board.WaitFor("DOBIVANJE_COM::1::0+ \n", 2000), board.Received);

            Receive(form, "serialPort_IO", board, "0::\n"); // no "+ " end: its last field is a value
            Assert.Equal(0, Value(6));
        }

        [Fact]
        public void IO_rows_editor_adds_removes_and_reloads_a_template_picking_controls_by_autoconnection()
        {
            var form = Open();
            StartSimulator(form);
            ShowIORows(form);
            var outputs = form.Get<GroupBox>("groupBox_Outputs_IO").Controls;
            var first = AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            var second = AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            // Rows are numbered in the order they are added.
            Assert.Equal("2", Part<Label>(second, "label_Number").Text);

            Part<CheckBox>(first, "CheckDelete_This").Checked = true;
            // Remove takes out the checked row and renumbers the rest from 1.
            form.Press("button_Remove_IO");
            Assert.Equal(new[] { second }, outputs.Cast<Control>());
            Assert.Equal("1", Part<Label>(second, "label_Number").Text);
            // This second press also removes the remaining row, which was never checked, leaving
            // the group empty.
            form.Press("button_Remove_IO");
            Assert.Empty(outputs);

            var input = (Inputs_Inputs)AddRow(form, "button_Inputs_IO", "button_Add_IO", "groupBox_Inputs_IO");
            input.Typ_Of_Outputs_Out = "Analog";
            // The autoconnection list is tried in order against the loco's names when the template
            // is loaded.
            input.Text_Autoconnection_Out = "Throttle,Regulator";
            form.Press("button_Save_Template_IO");
            form.Press("button_Remove_IO");
            form.Press("button_Load_Template_IO");

            // Loading the template brings back exactly one row, the saved input row.
            var loaded = (Inputs_Inputs)form.Get<GroupBox>("groupBox_Inputs_IO").Controls.Cast<Control>().Single();
            Assert.Equal("Analog", loaded.Typ_Of_Outputs_Out);
            // Throttle comes first in the list but the sample loco has no such controller, so the
            // next name, Regulator, is picked.
            Assert.Equal("Regulator", loaded.insert_Control_Name);
            Assert.Equal("0", loaded.Add_Control_name);
        }

        [Fact]
        public void Middle_display_gets_a_text_row_and_a_named_value_sets_the_input_rows_controller()
        {
            var form = Open();
            StartSimulator(form);
            var display = Device("DIS_MID_COM", 1);
            form.Get<ToolStripMenuItem>("middleDisplayToolStripMenuItem").PerformClick();
            DisplayRow(form, "Middle_Display", "Text", "t0");
            // This page row is for another loco, so its page must not be sent.
            DisplayRow(form, "Middle_Display", "Page", "p1", "Other Loco");
            AddValueRows(form, "Middle_Display");
            var input = DisplayInput(form, "Middle_Display", "Sander", "bt0");

            Connect(form, "comboBox_Middle_Display_COM", "Connect_Middle_Display", "/dev/ttyUSB1");
            form.Raise("Timer_Display_Povezava_Tick");
            // Each Nextion command ends in three 0xFF bytes; the text row sends LineVoltage's
            // 15000 as text.
            Assert.True(display.WaitFor("t0.txt=\"15000\"\xFF\xFF\xFF", 2000), display.Received);
            AssertValueRowCommands(display);

            // The display's name bt0 leads to the input row for Sander, so controller 6 takes 1
            // and the row shows what it sent.
            Receive(form, "serialPort2", display, "bt0::1");
            Assert.Equal(1, Value(6));
            Assert.Equal("To game:1", input.label_List_In_Send_Value);
        }

        [Fact]
        public void Right_display_setting_frame_with_table_console_sets_controllers_218_to_222()
        {
            // Only the loco file is needed here: Value reads the controllers from it without a
            // running simulator.
            UseLoco();
            var form = Open(s => s.Selected_Table_Console = true);
            var display = Device("DIS_RIGHT_COM", 2);
            Connect(form, "comboBox_Right_Display_COM", "Connect_Brake_Displays", "/dev/ttyUSB2");

            // With the table console selected, the five values after the frame's kind go, in
            // order, to controllers 218 to 222.
            Receive(form, "serialPort3", display, "X::3::40::5::6::7::8::");

            Assert.Equal(new double[] { 40, 5, 6, 7, 8 }, new[] { 218, 219, 220, 221, 222 }.Select(Value));
        }

        [Fact]
        public void Right_display_adds_rows_once_sends_their_commands_and_takes_named_values()
        {
            var form = Open();
            form.Get<System.Windows.Forms.Timer>("timer_Con_With_Game").Stop(); // its ticks are raised here alone, not also while Press pumps messages
            var display = Device("DIS_RIGHT_COM", 2);
            RunSimulator();
            form.Raise("timer_Con_With_Game_Tick"); // Game ON: the pages unlock before the loco's names are read
            form.Get<ToolStripMenuItem>("rightDisplayToolStripMenuItem").PerformClick();
            DisplayRow(form, "Side_Display", "Page", "p1", "Other Loco");
            // The template is saved before the loco is loaded and reloaded at once, so the row
            // comes back with its name but no controller names yet.
            form.Press("button_Save_Template_Side_Display");
            form.Press("button_Remove_Side_Display");
            form.Press("button_Load_Template_Side_Display");
            var rows = form.Get<GroupBox>("groupBox_Outputs_Side_Display").Controls;
            Assert.Equal("p1", ((List_Ouputs)rows[0]).textBox_List_Out_Name_Value);
            LoadLoco(form); // loads the template again, with the names
            // The loco load fills each row's controller list; this count is what every row must
            // hold.
            int names = Part<ComboBox>(rows[0], "comboBox_List_Out_Controls_1").Items.Count;
            Assert.NotEqual(0, names);

            AddValueRows(form, "Side_Display");
            var sander = DisplayInput(form, "Side_Display", "Sander", "bt0");
            DisplayInput(form, "Side_Display", "Horn", "bt1");
            // Rows added after the load get the same list, neither empty nor filled twice.
            Assert.All(rows.Cast<Control>(), row => Assert.Equal(names, Part<ComboBox>(row, "comboBox_List_Out_Controls_1").Items.Count));
            Assert.Equal(names, Part<ComboBox>(sander, "comboBox_List_In_Controls_1").Items.Count);

            Connect(form, "comboBox_Right_Display_COM", "Connect_Brake_Displays", "/dev/ttyUSB2");
            form.Raise("Timer_Right_Display_Tick");
            AssertValueRowCommands(display);

            // Two chunks arrive before the UI thread parses the first; then a name with no value.
            Receive(form, "serialPort3", display, "bt0::1", parse: false);
            Receive(form, "serialPort3", display, "bt1::1");
            // Both chunks reach their controllers: bt0 is Sander (6) and bt1 is Horn (3), so the
            // second chunk did not push out the first.
            Assert.Equal(new double[] { 1, 1 }, new[] { 6, 3 }.Select(Value));
            // A name with no value sets nothing and marks the row.
            Receive(form, "serialPort3", display, "bt0");
            Assert.Equal("PROBLEM!!!", sander.label_List_In_Send_Value);
        }

        [Fact]
        public void GSMR_panel_calls_the_dispatcher_and_answers_an_incoming_call()
        {
            var form = Open(s => s.Selected_GSMR = true);
            var radio = Device("GSMR_COM", 3);
            Connect(form, "comboBox_GSMR_COM", "Connect_GSMR", "/dev/ttyUSB3");
            form.Get<ToolStripMenuItem>("trainSimulatorToolStripMenuItem").PerformClick();

            // The number typed here is sent in the call frame that the button writes.
            form.Get<TextBox>("Dispacher_Call_Text").Text = "1200";
            form.Press("button_Dispacher_Call");
            Assert.True(radio.WaitFor("GSMR::6::2::1200::+ \n", 2000), radio.Received);
            // The button turns green once the call is sent.
            Assert.Equal(Color.Green, form.Get<Button>("button_Dispacher_Call").BackColor);

            // An incoming call frame shows the answer button with the caller's number on it.
            Receive(form, "serialPort4", radio, "GSMR::2::1::+ \n");
            var incoming = form.Get<Button>("Reciving_Call_button");
            Assert.True(incoming.Visible);
            Assert.Equal("Reciving Call:1", incoming.Text);
            form.Get<TextBox>("Javi_Se_Kdo_textBox").Text = "Driver";
            form.Press("Reciving_Call_button");
            // Answering sends the name in Javi_Se_Kdo_textBox.
            Assert.True(radio.WaitFor("GSMR::8::Driver::+ \n", 2000), radio.Received);

            // The device leaves the list so Dispose does not release it a second time.
            devices.Remove(radio);
            radio.Dispose(); // the panel is unplugged: its port leaves the list
            // On its tick the GSM-R timer notices that the port has gone, closes it and sets the
            // button back to Connect.
            form.Raise("timer_GSMR_Tick");
            Assert.False(form.Get<SerialPort>("serialPort4").IsOpen);
            Assert.Equal("Connect", form.Get<Button>("Connect_GSMR").Text);
        }

        [Fact]
        public void Port_scan_at_start_with_autoconnect_names_the_devices_and_opens_their_ports()
        {
            Device("MAIN_BOARD_COM", 0);
            var radio = Device("COM", 3); // its first reply comes in two chunks: "GSMR_", then "COM::\n"
            bool first = true;
            radio.BytesReceived += bytes =>
            {
                // Only the first line the scan writes gets the split reply; later probes are
                // answered whole.
                if (!first || Array.IndexOf(bytes, (byte)'\n') < 0)
                    return;
                first = false;
                radio.Send("GSMR_");
                // The pause makes the rest of the reply arrive as a separate chunk, so the scan
                // has to join the two chunks before it can match the name.
                Thread.Sleep(200);
            };
            var form = Open(s =>
            {
                s.Selected_Inputs_Outputs = true;
                s.Selected_GSMR = true;
                s.Selected_Autoconnect = true;
            });

            // Scan asserts that a scan is already running, so with autoconnect the scan starts at
            // load without a button press.
            Scan(form);

            Assert.Equal("/dev/ttyUSB0", form.Get<Label>("Label_Com_Port_Main").Text);
            Assert.Equal("/dev/ttyUSB3", form.Get<Label>("Label_Com_Port_GSMR").Text);
            AssertConnected(form, "serialPort_IO", "Connect_Input_Outputs", "/dev/ttyUSB0");
            AssertConnected(form, "serialPort4", "Connect_GSMR", "/dev/ttyUSB3");
        }

        [Fact]
        public void Connect_all_opens_every_selected_device_on_its_found_port()
        {
            // Names do not matter here: the ports are taken from the labels set below, not from a
            // scan.
            for (int n = 0; n < 4; n++)
                Device("DEVICE_" + n, n);
            var form = Open(s =>
            {
                s.Selected_Inputs_Outputs = true;
                s.Selected_Middle_Display = true;
                s.Selected_GSMR = true;
            });
            // The ports as the scan leaves them, the right display found but not selected.
            form.Get<Label>("Label_Com_Port_Main").Text = "/dev/ttyUSB0";
            form.Get<Label>("Label_Com_Port_Dis_Midd").Text = "/dev/ttyUSB1";
            form.Get<Label>("Label_Com_Port_Dis_Right").Text = "/dev/ttyUSB2";
            form.Get<Label>("Label_Com_Port_GSMR").Text = "/dev/ttyUSB3";
            form.Get<ToolStripMenuItem>("otherToolStripMenuItem").PerformClick();

            form.Press("button_Connect_All");

            AssertConnected(form, "serialPort_IO", "Connect_Input_Outputs", "/dev/ttyUSB0");
            AssertConnected(form, "serialPort2", "Connect_Middle_Display", "/dev/ttyUSB1");
            AssertConnected(form, "serialPort4", "Connect_GSMR", "/dev/ttyUSB3");
            // The right display has a port in its label but is not selected, so Connect all leaves
            // it closed.
            Assert.False(form.Get<SerialPort>("serialPort3").IsOpen);
            Assert.Equal("Connect", form.Get<Button>("Connect_Brake_Displays").Text);
        }

        [Fact]
        public void Voltage_button_sets_its_controllers_only_while_the_middle_display_is_connected()
        {
            UseLoco();
            // Controller 250 starts at 0.5 in the loco file, so a change made by the button shows.
            SetValue(250, 0.5);
            var form = Open(s =>
            {
                s.Selected_Middle_Display = true;
                s.Selected_Table_Console = true;
            });
            // The display device exists but is not connected yet.
            Device("DIS_MID_COM", 1);

            // While the display is not connected the press changes nothing: 198 keeps its loco
            // value 15000 and 250 stays 0.5.
            form.Press("button_3kv");
            Assert.Equal(new[] { 15000, 0.5 }, new[] { 198, 250 }.Select(Value));

            Connect(form, "comboBox_Middle_Display_COM", "Connect_Middle_Display", "/dev/ttyUSB1");
            // The button sits on the driving page, which is shown before the second press.
            form.Get<ToolStripMenuItem>("trainSimulatorToolStripMenuItem").PerformClick();
            form.Press("button_3kv");
            Assert.Equal(new[] { 3000, 0.0 }, new[] { 198, 250 }.Select(Value)); // 250 set, then back to 0
        }

        // ---- Rules the jobs rest on ----

        [Fact]
        public void Board_frame_takes_manual_settings_in_game_off_and_is_not_sent_with_table_console()
        {
            var form = Open();
            var board = Device("MAIN_BOARD_COM", 0);
            ShowIORows(form);
            var off = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            off.Typ_Of_Outputs_Out = "Digital";
            var on = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            on.Typ_Of_Outputs_Out = "Digital";
            // Pressing Turn On sets this row's manual state and shows "1" as its output.
            Part<Button>(on, "button_Turn_On").PerformClick();
            var analog = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            analog.Typ_Of_Outputs_Out = "Analog";
            analog.Manual_Set_Analog = "42";
            var empty = (Outputs_Outputs)AddRow(form, "button_Outputs_IO", "button_Add_IO", "groupBox_Outputs_IO");
            empty.Typ_Of_Outputs_Out = "Analog";
            // An analog row with an empty manual value sends 0 and keeps its field.
            empty.Manual_Set_Analog = "";
            Connect(form, "comboBox_Inputs_outputs_COM", "Connect_Input_Outputs", "/dev/ttyUSB0");

            form.Raise("Timer_Port_1_Sending_Tick");
            // With the game off, the fields come from the manual settings in row order: off 0, on
            // 1, analog 42 and empty 0.
            Assert.True(board.WaitFor("DOBIVANJE_COM::0::1::42::0+ \n", 2000), board.Received);
            Assert.Equal("1", on.Output_Text);

            form.Get<CheckBox>("checkBox_Table_Console").Checked = true;
            // The wait lets anything sent before the check box changed arrive first and be
            // cleared, so an empty buffer afterwards means no frame was sent.
            Thread.Sleep(200);
            board.Clear();
            form.Raise("Timer_Port_1_Sending_Tick");
            Application.DoEvents();
            Thread.Sleep(200);
            Assert.Equal("", board.Received);
        }

        [Fact]
        public void Board_line_sets_controllers_by_row_with_invert_only_max_multi_and_analog_scaling()
        {
            var form = Open();
            StartSimulator(form);
            var board = Device("MAIN_BOARD_COM", 0);
            ShowIORows(form);
            // Every input row gets a range of 100 to 900, so the scaled values below are (reading
            // - 100) / 800 of 1000.
            Inputs_Inputs Row(string type, string control)
            {
                var row = (Inputs_Inputs)AddRow(form, "button_Inputs_IO", "button_Add_IO", "groupBox_Inputs_IO");
                row.Typ_Of_Outputs_Out = type;
                row.insert_Control_Name = control;
                row.Min_Analog_Value_Out = "100";
                row.Max_Analog_Value_Out = "900";
                return row;
            }
            Row("Digital On/Off", "Horn");
            Row("Digital On/Off", "Sander").Invert_Out = "true";
            // With only max, the off reading leaves TrainBrakeControl at its loco value of 0.5.
            Row("Digital On/Off", "TrainBrakeControl").Only_Max_Value_Out = "true";
            Row("Digital Multi", "Headlights");
            var inverted = Row("Analog", "Wipers");
            inverted.Invert_2_Analog_Out = "true";
            var linear = Row("Analog", "Regulator");
            var mirrored = Row("Analog", "Reverser");
            mirrored.Invert_1_Analog_Out = "true";
            mirrored.Value_Analoga_Out = "1023";
            // LineVoltage is controller 198; its reading 950 lies above max 900.
            var clamped = Row("Analog", "LineVoltage");
            clamped.Invert_2_Analog_Out = "true";
            Connect(form, "comboBox_Inputs_outputs_COM", "Connect_Input_Outputs", "/dev/ttyUSB0");

            // The eight fields go to the eight input rows in the order they were added.
            Receive(form, "serialPort_IO", board, "1::0::0::2::300::500::300::950::+ \n");

            Assert.Equal(1, Value(3));     // on
            Assert.Equal(1, Value(6));     // off, inverted
            Assert.Equal(0.5, Value(1));   // off with only max: left as it was
            Assert.Equal(2, Value(4));     // multi: the number itself
            Assert.Equal("750", inverted.Analog_In_The_Game);  // 1000 - (300 - 100) / 800 * 1000
            // Wipers ranges over 0..1, so 750 of 1000 is 0.75.
            Assert.Equal(0.75, Value(5));
            Assert.Equal("500", linear.Analog_In_The_Game);
            Assert.Equal(0.5, Value(0));   // (500 - 100) / 800 of 0..1
            Assert.Equal("778", mirrored.Analog_In_The_Game); // (1023 - 300 - 100) / 800 * 1000
            // Reverser ranges over -1..1, and the truncated 778 gives -1 + 2 × 0.778 = 0.556.
            Assert.Equal(0.556, Value(2), 3);                 // of -1..1
            // The reading is held at max 900, which scales to 1000, and the invert gives 1000 -
            // 1000 = 0.
            Assert.Equal("0", clamped.Analog_In_The_Game);    // above max, inverted
            Assert.Equal(0, Value(198));
        }

        [Fact]
        public void Port_scan_skips_labelled_ports_probes_the_rest_and_reports_missing_devices()
        {
            var board = Device("MAIN_BOARD_COM", 0);
            var middle = Device("DIS_MID_COM", 1);
            var form = Open(s =>
            {
                s.Selected_Inputs_Outputs = true;
                s.Selected_Middle_Display = true;
                s.Selected_GSMR = true;
            });
            // The middle display's label already holds its port, so the scan passes over that
            // port.
            form.Get<Label>("Label_Com_Port_Dis_Midd").Text = "/dev/ttyUSB1";
            form.Get<ToolStripMenuItem>("otherToolStripMenuItem").PerformClick();

            string message = FormHost.Answer(() =>
            {
                // The button only starts the scan; Scan runs it to the end inside Answer so its
                // closing message can be read.
                form.Press("Button_Preveri_Com_Porte");
                Scan(form);
            });

            // Only the unlabelled board port got the probes, in this order; the middle display got
            // nothing.
            Assert.Equal("va0.val=0\xFF\xFF\xFFva0.val=1\xFF\xFF\xFF" + "COM_TEST::END::::+ \n", board.Received);
            Assert.Equal("", middle.Received);
            Assert.Equal("/dev/ttyUSB0", form.Get<Label>("Label_Com_Port_Main").Text);
            // The middle display counts as found through its label, so its check box turns green.
            Assert.Equal(Color.Green, form.Get<CheckBox>("checkBox_Display_Middle").BackColor);
            // No device answered as the GSM-R panel, so its label holds "0" and the message names
            // only that device.
            Assert.Equal("0", form.Get<Label>("Label_Com_Port_GSMR").Text);
            Assert.Contains("GSMR", message);
            Assert.DoesNotContain("Inputs/Outputs", message);
            Assert.DoesNotContain("Middle Display", message);
            // Without autoconnect the scan names the board's port but does not open it.
            Assert.False(form.Get<SerialPort>("serialPort_IO").IsOpen);
        }

        [Fact]
        public void Radio_frames_carry_speed_and_train_number_and_incoming_frames_set_labels_and_calls()
        {
            UseLoco();
            // Speed 125 goes out as 12 and 5; 87 below as 8 and 7, and -25 as 2 and 5.
            SetValue(249, 125);
            var form = Open(s =>
            {
                s.Selected_GSMR = true;
                s.Selected_Middle_Display = true;
                s.Selected_Table_Console = true;
            });
            var radio = Device("GSMR_COM", 3);
            var display = Device("DIS_MID_COM", 1);
            Connect(form, "comboBox_GSMR_COM", "Connect_GSMR", "/dev/ttyUSB3");
            Connect(form, "comboBox_Middle_Display_COM", "Connect_Middle_Display", "/dev/ttyUSB1");
            form.Get<ToolStripMenuItem>("trainSimulatorToolStripMenuItem").PerformClick();

            form.Raise("timer_GSMR_Tick");
            Assert.True(radio.WaitFor("GSMR::4::12::5::::+ \n", 2000), radio.Received);
            Assert.True(radio.WaitFor("GSMR::9::20000::+ \n", 2000), radio.Received); // power on (227)
            SetValue(249, 87);
            form.Raise("timer_GSMR_Tick");
            Assert.True(radio.WaitFor("GSMR::4::8::7::::+ \n", 2000), radio.Received);
            SetValue(249, -25); // reversing: the speed without its sign
            form.Raise("timer_GSMR_Tick");
            Assert.True(radio.WaitFor("GSMR::4::2::5::::+ \n", 2000), radio.Received);

            // A middle display setting frame (6) gives the train number and FC code the radio sends.
            Receive(form, "serialPort2", display, "X::6::4711::FC5::");
            // Frame kind 6 from the display sets the train number and FC code labels, which the
            // next radio tick sends on.
            Assert.Equal("4711", form.Get<Label>("Train_Number").Text);
            Assert.Equal("FC5", form.Get<Label>("FC_CODE").Text);
            form.Raise("timer_GSMR_Tick");
            Assert.True(radio.WaitFor("GSMR::1::4711::FC5::+ \n", 2000), radio.Received);

            Receive(form, "serialPort4", radio, "GSMR::4::1::IC 502::FC7::SZ::+ \n");
            // An incoming kind-4 frame fills the three labels from its fields after the 1.
            Assert.Equal("IC 502", form.Get<Label>("GSMR_TrainNumber_Label").Text);
            Assert.Equal("FC7", form.Get<Label>("GSMR_FC_Label").Text);
            Assert.Equal("SZ", form.Get<Label>("GSMR_Company_Label").Text);
            Receive(form, "serialPort4", radio, "GSMR::6::1::+ \n");
            Assert.True(form.Get<Button>("button_Emergency_Call").Visible);
            // A kind-5 frame hides the emergency button that the kind-6 frame showed.
            Receive(form, "serialPort4", radio, "GSMR::5::0::+ \n");
            Assert.False(form.Get<Button>("button_Emergency_Call").Visible);
        }

        // ---- Helpers ----

        Form1 Open(Action<DalreRel.Properties.Settings> setup = null)
        {
            var form = FormHost.Open(setup);
            // Registered so Dispose closes it even when an assert fails first.
            forms.Add(form);
            return form;
        }

        SerialDevice Device(string name, int n)
        {
            // The device sits at /dev/ttyUSBn, the path the form lists and connects to.
            var device = new SerialDevice(name, "/dev/ttyUSB" + n);
            devices.Add(device);
            return device;
        }

        /// <summary>What the program writes beside itself.</summary>
        static IEnumerable<string> ProgramPaths()
        {
            return ProgramFiles.Select(f => Path.Combine(FormHost.Dir, f));
        }

        /// <summary>Points the simulator library at a fresh copy of the sample loco.</summary>
        void UseLoco()
        {
            // A fresh copy for each test, so SetValue and the program's writes never reach the
            // sample file.
            loco = Path.GetTempFileName();
            File.Copy(Path.Combine(FormHost.Dir, "loco.txt"), loco, true);
            // Processes started after this inherit the variable, which is how Simulators picks out
            // this test's processes.
            Environment.SetEnvironmentVariable("RAILDRIVER_LOCO", loco);
        }

        /// <summary>Starts the simulator through the shortcut and lets the game timer load the loco.</summary>
        void StartSimulator(Form1 form)
        {
            RunSimulator();
            LoadLoco(form);
        }

        void RunSimulator()
        {
            UseLoco();
            // Only the shortcut's own process is waited for; the simulator process is then polled
            // for up to 100 × 50 ms = 5 s.
            Process.Start(new ProcessStartInfo(Path.Combine(FormHost.Dir, "RailWorks64 - Shortcut.lnk")) { UseShellExecute = false }).WaitForExit();
            for (int i = 0; i < 100 && simulators.Count == 0; i++)
            {
                Thread.Sleep(50);
                simulators.AddRange(Simulators());
            }
            Assert.NotEmpty(simulators);
        }

        static void LoadLoco(Form1 form)
        {
            // Ticks the game timer up to 10 times, until Vpisi_vse_rocice is no longer 0.
            for (int i = 0; i < 10 && form.Get<int>("Vpisi_vse_rocice") == 0; i++)
                form.Raise("timer_Con_With_Game_Tick");
            Assert.Equal("Game ON", form.Get<Label>("Label_Game_ON_OFF").Text);
            Assert.Equal("Sample Loco", form.Get<Label>("Label_Loco_Name").Text);
            // A template left by an earlier run would load IO rows here and upset the row counts
            // the tests rely on.
            Assert.True(form.Get<GroupBox>("groupBox_Inputs_IO").Controls.Count == 0, "IO rows from a template left in " + FormHost.Dir);
        }

        /// <summary>The simulator processes started by this test: they inherited its loco file.</summary>
        IEnumerable<int> Simulators()
        {
            return Process.GetProcessesByName("RailWorks64").Select(p => p.Id).Where(id =>
            {
                // environ holds NUL-separated NAME=value entries; a process that has ended or
                // cannot be read counts as not ours.
                try { return File.ReadAllText("/proc/" + id + "/environ").Split('\0').Contains("RAILDRIVER_LOCO=" + loco); }
                catch (Exception) { return false; }
            }).ToList();
        }

        double Value(int id)
        {
            // The first line is a header, each later line has tab-separated fields with the id
            // first and the value fifth, and the value uses a dot as its decimal point.
            string[] line = File.ReadAllLines(loco).Skip(1).Select(l => l.Split('\t')).First(f => f[0] == id.ToString());
            return double.Parse(line[4], CultureInfo.InvariantCulture);
        }

        void SetValue(int id, double value)
        {
            var lines = File.ReadAllLines(loco).Select(l =>
            {
                string[] f = l.Split('\t');
                // The matching line keeps its first four fields and gets the new value as its
                // fifth; any later fields are dropped.
                return f[0] == id.ToString() ? string.Join("\t", f.Take(4)) + "\t" + value.ToString(CultureInfo.InvariantCulture) : l;
            });
            File.WriteAllLines(loco, lines);
        }

        /// <summary>Adds an output row to "Middle_Display" or "Side_Display", showing LineVoltage (15000).</summary>
        static List_Ouputs DisplayRow(Form1 form, string display, string type, string name, string value = "")
        {
            var row = (List_Ouputs)AddRow(form, "button_Outputs_" + display, "button_Add_" + display, "groupBox_Outputs_" + display);
            // Every display row shows LineVoltage, which reads 15000 in the sample loco.
            row.comboBox_List_Out_Controls_Value = "LineVoltage";
            row.comboBox_List_Out_Nextion_Value = type;
            row.textBox_List_Out_Name_Value = name;
            row.textBox_List_Out_Value_Value = value;
            return row;
        }

        /// <summary>After a "p1" Page row for another loco: a decimal multiplier, a Visible row with no number and the loco's page.</summary>
        static void AddValueRows(Form1 form, string display)
        {
            // This page row is for the loaded loco, so its page is sent although it is not the
            // first page row.
            DisplayRow(form, display, "Page", "p2", "Sample Loco");
            // A Variable value is a multiplier: 15000 × 0.5 = 7500 in n0.
            DisplayRow(form, display, "Variable", "n0", "0.5");
            DisplayRow(form, display, "Visible", "v0", "on");
        }

        static void AssertValueRowCommands(SerialDevice display)
        {
            Assert.True(display.WaitFor("n0.val=7500\xFF\xFF\xFF", 2000), display.Received);
            Assert.True(display.WaitFor("vis v0,0\xFF\xFF\xFF", 2000), display.Received); // no number to equal: hidden
            Assert.True(display.WaitFor("page p2\xFF\xFF\xFF", 2000), display.Received);  // the loco's page, though not first
            Assert.DoesNotContain("page page0", display.Received);
        }

        /// <summary>Adds an input row to a display: its name's values go to the control.</summary>
        static List_Inputs DisplayInput(Form1 form, string display, string control, string name)
        {
            var row = (List_Inputs)AddRow(form, "button_Inputs_" + display, "button_Add_" + display, "groupBox_Inputs_" + display);
            row.comboBox_List_In_Controls_Value = control;
            row.textBox_List_In_Name_Value = name;
            return row;
        }

        static void ShowIORows(Form1 form)
        {
            form.Get<ToolStripMenuItem>("inputsOutputsToolStripMenuItem").PerformClick();
        }

        /// <summary>Opens the port list of a device on the Other page, picks the port and presses Connect.</summary>
        static void Connect(Form1 form, string combo, string button, string port)
        {
            form.Get<ToolStripMenuItem>("otherToolStripMenuItem").PerformClick();
            var box = form.Get<ComboBox>(combo);
            // The IO port box fills its list on a mouse click, the others on DropDown; either way
            // the list is read only when asked for.
            if (combo == "comboBox_Inputs_outputs_COM")
                form.Call("comboBox_Inputs_outputs_COM_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            else
                form.Call(combo + "_DropDown", box, EventArgs.Empty);
            // A port missing from the list gives index -1, so nothing is chosen and the Connect
            // assert fails.
            box.SelectedIndex = box.Items.IndexOf(port);
            form.Press(button);
            Assert.Equal("Disconnect", form.Get<Button>(button).Text);
        }

        static void AssertConnected(Form1 form, string serialPort, string button, string port)
        {
            var serial = form.Get<SerialPort>(serialPort);
            Assert.True(serial.IsOpen, serialPort + " closed");
            Assert.Equal(port, serial.PortName);
            Assert.Equal("Disconnect", form.Get<Button>(button).Text);
        }

        /// <summary>The device sends text; once it has arrived, DataReceived is raised and (unless parse is false) the parsing runs.</summary>
        static void Receive(Form1 form, string serialPort, SerialDevice device, string text, bool parse = true)
        {
            var port = form.Get<SerialPort>(serialPort);
            device.Send(text);
            // Waits up to 200 × 10 ms for the whole text to arrive, so the handler sees it all in
            // one read.
            for (int i = 0; i < 200 && port.BytesToRead < text.Length; i++)
                Thread.Sleep(10);
            SerialPump.RaiseDataReceived(port);
            // DoEvents runs the parsing that the handler left for the UI thread; with parse false
            // it stays queued until the next DoEvents.
            if (parse)
                Application.DoEvents();
        }

        /// <summary>Ticks the running port scan to its end, raising the probe port's replies as they come.</summary>
        static void Scan(Form1 form)
        {
            var timer = form.Get<System.Windows.Forms.Timer>("timer_Preveci_Com_Porte");
            var probe = form.Get<SerialPort>("serialPort5");
            Assert.True(timer.Enabled, "no scan running");
            timer.Interval = 60000; // ticked here alone, not also while DoEvents runs
            // At most 500 ticks; the scan ends when its own code stops the timer.
            for (int i = 0; i < 500 && timer.Enabled; i++)
            {
                // Preverjanje is the scan's step; replies from the probe port are handled only in
                // steps 1 to 5.
                int step = form.Get<int>("Preverjanje");
                if (probe.IsOpen && step >= 1 && step <= 5)
                {
                    // In step 1 the reply may still be on its way, so this waits up to 100 × 10 ms
                    // for the first byte.
                    for (int w = 0; step == 1 && w < 100 && probe.BytesToRead == 0; w++)
                        Thread.Sleep(10);
                    if (probe.BytesToRead > 0)
                    {
                        // Each chunk of the reply raises an event before the UI thread parses any.
                        while (probe.BytesToRead > 0)
                        {
                            SerialPump.RaiseDataReceived(probe);
                            // Waits up to 50 × 10 ms for a later chunk, which is how a reply split
                            // in two becomes two events.
                            for (int w = 0; w < 50 && probe.BytesToRead == 0; w++)
                                Thread.Sleep(10);
                        }
                        Application.DoEvents();
                    }
                }
                // The tick is raised by hand, so each step runs only after its reply has been
                // handled.
                form.Raise("timer_Preveci_Com_Porte_Tick");
            }
            // A scan still running after 500 ticks fails the test instead of hanging it.
            Assert.False(timer.Enabled, "the scan did not end");
        }
    }
}
