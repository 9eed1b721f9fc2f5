/*
 * Jobs 2, 4, 5 and 6 (simulator path, game link, loco bindings, simulator exchange) and issue 5
 * (IO rows keep their controls), through Form1 with the stand-in simulator running: a
 * RailWorks64 process started through the shortcut script, and a temp copy of loco.txt as the loco.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalreRel.Properties;
using Xunit;

namespace DalreRel.Tests
{
    /// <summary>
    /// Each test starts its own simulator process with a private loco file, opens Form1 and raises
    /// the form's timer handlers by hand. It then checks labels, pickers, the binding tables and
    /// the loco file. The tests share the process-wide RAILDRIVER_LOCO variable and
    /// Settings.Default, so each one restores them when it ends.
    /// </summary>
    public class SimulatorTests
    {
        /// <summary>
        /// This name is used in two places: the simulator is launched from it under FormHost.Dir,
        /// and the path test retargets it under Application.StartupPath.
        /// </summary>
        const string Shortcut = "RailWorks64 - Shortcut.lnk";


        /// <summary>
        /// The simulator stand-in running one loco (a temp copy of loco.txt under the given name), started
        /// through the shortcut script; its process is told apart from others by the loco file in its environment.
        /// </summary>
        sealed class Simulator : IDisposable
        {
            /// <summary>
            /// Path.GetTempFileName creates the file empty, and the constructor fills it. The path
            /// also serves as the tag that Running looks for in each process environment.
            /// </summary>
            public readonly string Loco = Path.GetTempFileName();
            /// <summary>
            /// Edit can change Name, and SettingsFile and the IO folder follow the current Name.
            /// After a rename, Dispose removes the files of the new name.
            /// </summary>
            public string Name;
            /// <summary>
            /// These are the three folders the program may create under FormHost.Dir. Their names
            /// are kept as they stand.
            /// </summary>
            readonly string[] folders = { Path.Combine(FormHost.Dir, "Loco_Settings"), Path.Combine(FormHost.Dir, "Display_Settings"), Path.Combine(FormHost.Dir, "Input_Outpus") };
            /// <summary>
            /// The snapshot is taken before the process starts, so Dispose only removes folders
            /// that appeared during the test and are empty.
            /// </summary>
            readonly string[] existed;
            /// <summary>
            /// This holds the processes found at start. Stop empties it, so the second Stop made by
            /// Dispose kills nothing.
            /// </summary>
            Process[] processes;

            public Simulator(string name)
            {
                Name = name;
                // Only the first line of loco.txt is replaced. With name "Link Loco" it becomes
                // "Provider.:.Test Pack.:.Link Loco", and the tests expect the form to show just
                // "Link Loco".
                File.WriteAllLines(Loco, new[] { "Provider.:.Test Pack.:." + name }.Concat(File.ReadLines(Path.Combine(FormHost.Dir, "loco.txt")).Skip(1)));
                // The variable is set in this process before the start, so the child inherits it.
                // Because it is process-wide, two Simulator objects alive at once would share the
                // last value.
                Environment.SetEnvironmentVariable("RAILDRIVER_LOCO", Loco);
                existed = folders.Where(Directory.Exists).ToArray();
                // With UseShellExecute false, the current environment, including RAILDRIVER_LOCO,
                // is passed on. The returned Process is disposed at once, because the simulator is
                // later found by name and environment instead.
                Process.Start(new ProcessStartInfo(Path.Combine(FormHost.Dir, Shortcut)) { UseShellExecute = false }).Dispose();
                // The loop polls up to 100 times with 50 ms waits, about 5 s in all. Its condition
                // stores each scan, so processes holds the last result when the loop ends.
                for (int i = 0; i < 100 && !(processes = Running()).Any(); i++)
                    System.Threading.Thread.Sleep(50);
                Assert.NotEmpty(processes);
            }

            Process[] Running()
            {
                // /proc/<id>/environ lists NUL-separated "NAME=value" entries, so only an exact
                // entry for this loco file matches. A process whose environment cannot be read,
                // for example because it has already exited, is skipped.
                return Process.GetProcessesByName("RailWorks64").Where(p =>
                {
                    try { return File.ReadAllText("/proc/" + p.Id + "/environ").Split('\0').Contains("RAILDRIVER_LOCO=" + Loco); }
                    catch (Exception) { return false; }
                }).ToArray();
            }

            static bool Ended(Process p)
            {
                // /proc/<id>/stat reads "pid (comm) state ...". Taking the text after the last ')'
                // keeps a command name that holds spaces or brackets from shifting the fields. For
                // "1234 (RailWorks64) Z 1 ..." the result is true.
                try { return File.ReadAllText("/proc/" + p.Id + "/stat").Split(')').Last().Trim().StartsWith("Z"); }
                catch (Exception) { return false; }
            }

            public void Stop()
            {
                foreach (Process p in processes)
                {
                    // Kill throws InvalidOperationException when the process has already exited,
                    // and that case is ignored. The wait is capped at 5 s.
                    try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
                }
                // Until the killed process is reaped, and any other simulator that has ended too (a
                // zombie still counts as running for the program).
                int[] ids = processes.Select(p => p.Id).ToArray();
                // The loop polls up to 200 times with 50 ms waits, about 10 s in all. The ids are
                // taken before polling because the array is replaced right after.
                for (int i = 0; i < 200 && Process.GetProcessesByName("RailWorks64").Any(p => ids.Contains(p.Id) || Ended(p)); i++)
                    System.Threading.Thread.Sleep(50);
                processes = new Process[0];
            }

            /// <summary>Rewrites the loco file: its name line (when given) and controller lines "id\tname\tmin\tmax\tvalue".</summary>
            public void Edit(string name, params string[] controllers)
            {
                // Controller lines are matched on their first tab field. An id not yet in the file
                // is appended, and a known one is replaced in place. For example,
                // "7\tPantograph\t0\t1\t0" overwrites the line that starts with "7".
                var lines = File.ReadAllLines(Loco).ToList();
                if (name != null) lines[0] = "Provider.:.Test Pack.:." + (Name = name);
                foreach (string controller in controllers)
                {
                    // The name line holds no tab, so its first field is the whole line and a
                    // numeric id never matches it.
                    int i = lines.FindIndex(l => l.Split('\t')[0] == controller.Split('\t')[0]);
                    if (i < 0) lines.Add(controller); else lines[i] = controller;
                }
                File.WriteAllLines(Loco, lines);
            }

            /// <summary>Sets one controller's value in the loco file, as the simulator would.</summary>
            public void Set(int id, double value)
            {
                // First throws when no line for the id exists. Field 4 is the value column,
                // written in invariant culture, so 0.75 is stored as "0.75" in any locale.
                string[] f = File.ReadLines(Loco).First(l => l.StartsWith(id + "\t")).Split('\t');
                f[4] = value.ToString(CultureInfo.InvariantCulture);
                Edit(null, string.Join("\t", f));
            }

            public double Value(int id)
            {
                // This reads back the same column, which lets tests see what the form wrote into
                // the loco file.
                string line = File.ReadLines(Loco).First(l => l.StartsWith(id + "\t"));
                return double.Parse(line.Split('\t')[4], CultureInfo.InvariantCulture);
            }

            public string SettingsFile => Path.Combine(FormHost.Dir, "Loco_Settings", Name + ".txt");

            public void Dispose()
            {
                // Stopping comes first, so the simulator is gone before its files are deleted. The
                // empty-folder sweep runs last, after the loco's own settings file and IO folder
                // have been removed.
                Stop();
                Environment.SetEnvironmentVariable("RAILDRIVER_LOCO", null);
                File.Delete(Loco);
                File.Delete(SettingsFile);
                string io = Path.Combine(FormHost.Dir, "Input_Outpus", Name);
                if (Directory.Exists(io)) Directory.Delete(io, true);
                // Only folders that did not exist at start are removed, and only when they are
                // empty.
                foreach (string dir in folders.Except(existed))
                    if (Directory.Exists(dir) && !Directory.EnumerateFileSystemEntries(dir).Any()) Directory.Delete(dir);
            }
        }

        static void Tick(Form1 form, int times = 1)
        {
            // The game link handler is raised directly instead of waiting for the timer, so the
            // number of ticks each test sees is exact.
            for (int i = 0; i < times; i++) form.Raise("timer_Con_With_Game_Tick");
        }

        /// <summary>Opens the form on the Train Simulator page and ticks the game link until the running loco is loaded.</summary>
        static Form1 OpenWithLoco(Form1 form = null)
        {
            form = form ?? FormHost.Open();
            // This switches to the Train Simulator page. The tick count below is fixed, not
            // polled, so a loco that needs more ticks to load would show up empty.
            form.Get<ToolStripMenuItem>("trainSimulatorToolStripMenuItem1").PerformClick();
            Tick(form, 4);
            return form;
        }

        [Fact]
        public void Game_link_shows_the_running_loco_loads_its_controllers_and_reloads_a_new_loco()
        {
            using (var sim = new Simulator("Link Loco"))
            {
                var form = OpenWithLoco();
                // The expected time comes from the copied loco.txt values.
                Assert.Equal("Game ON", form.Get<Label>("Label_Game_ON_OFF").Text);
                Assert.Equal("Link Loco", form.Get<Label>("Label_Loco_Name").Text);
                Assert.Equal("14:35:20", form.Get<Label>("Game_Time").Text);
                Assert.True(form.Get<Timer>("timer_Povezava_Train_Sim").Enabled);
                // All four pickers are expected to carry the same controller list, in which an
                // item's index equals the controller id.
                foreach (string picker in new[] { "comboBox_Analog_1", "comboBox_In_1", "comboBox_Output_1", "comboBox_Analog_O" })
                {
                    var items = form.Get<ComboBox>(picker).Items;
                    Assert.Equal(251, items.Count);
                    Assert.Equal("Horn", items[3]);
                    Assert.Equal("Sifa", items[160]);
                    Assert.Equal("VoltageSelect", items[250]);
                }

                // A new name counts as a new loco. The added controller 7 must appear at index 7
                // after the reload.
                sim.Edit("Other Loco", "7\tPantograph\t0\t1\t0");
                Tick(form, 4);
                Assert.Equal("Other Loco", form.Get<Label>("Label_Loco_Name").Text);
                Assert.Equal("Pantograph", form.Get<ComboBox>("comboBox_In_1").Items[7]);

                // An output IO row is added first, so that the disconnect can be seen removing it.
                form.Get<ToolStripMenuItem>("inputsOutputsToolStripMenuItem").PerformClick();
                form.Press("button_Outputs_IO");
                form.Press("button_Add_IO");
                Assert.NotEmpty(form.Get<GroupBox>("groupBox_Outputs_IO").Controls);

                // A single tick after the process ends is expected to reset every field and stop
                // the exchange timer.
                sim.Stop();
                Tick(form);
                Assert.Equal("Game OFF", form.Get<Label>("Label_Game_ON_OFF").Text);
                Assert.Equal("No loco connected", form.Get<Label>("Label_Loco_Name").Text);
                Assert.Equal("00:00:00", form.Get<Label>("Game_Time").Text);
                Assert.False(form.Get<Timer>("timer_Povezava_Train_Sim").Enabled);
                Assert.Empty(form.Get<GroupBox>("groupBox_Outputs_IO").Controls);
                form.Close();
            }
        }

        [Fact]
        public void Loco_bindings_are_saved_per_loco_and_restored_at_the_next_connection()
        {
            using (var sim = new Simulator("Binding Loco"))
            {
                var form = OpenWithLoco();
                // The same selector indices are chosen again on the reopened form before reading,
                // so the fields compared are the ones saved.
                form.Get<ComboBox>("comboBox_Select_Inputs").SelectedIndex = 2;
                form.Get<ComboBox>("comboBox_In_1").SelectedIndex = 4;
                form.Get<TextBox>("In_Max_1_textBox").Text = "1.5";
                form.Press("Button_Save_Dig_Inputs");
                form.Get<ComboBox>("comboBox_Analog_O_Select").SelectedIndex = 1;
                form.Get<ComboBox>("comboBox_Analog_O").SelectedIndex = 249;
                form.Press("button_Analog_O_Save");
                // The two earlier buttons only fill the binding tables. This button writes them to
                // SettingsFile.
                form.Press("Save_Setting_Loco");
                Assert.True(File.Exists(sim.SettingsFile));
                form.Close();

                // A new form instance reads the settings file when it connects to the same loco
                // name.
                var next = OpenWithLoco(form: FormHost.OpenAgain());
                next.Get<ComboBox>("comboBox_Select_Inputs").SelectedIndex = 2;
                Assert.Equal("Headlights", next.Get<ComboBox>("comboBox_In_1").Text);
                // The minimum was never typed, so the test expects "0".
                Assert.Equal("0", next.Get<TextBox>("In_Min_1_textBox").Text);
                Assert.Equal("1.5", next.Get<TextBox>("In_Max_1_textBox").Text);
                next.Get<ComboBox>("comboBox_Analog_O_Select").SelectedIndex = 1;
                Assert.Equal(249, next.Get<ComboBox>("comboBox_Analog_O").SelectedIndex);
                Assert.Equal("400", next.Get<Label>("Max_Ana_O_Number").Text);

                next.Press("Button_Clear_Dig_Inputs");
                // "#" is the value an unbound cell holds. Row 1 is the id row, here for slot 2.
                Assert.Equal("#", next.Get<string[,]>("Digital_Inputs_Sets")[1, 2]);
                Assert.Equal("Not in use", next.Get<ComboBox>("comboBox_In_1").Text);
                next.Close();
            }
        }

        /// <summary>Binds desk slot `slot` of a table to controller `id`, as the save buttons store it (rows: name, id, mode, off, on).</summary>
        static void Bind(Form1 form, string table, int slot, int id, params string[] rest)
        {
            var sets = form.Get<string[,]>(table);
            // Control_List_Loco[0] is indexed by controller id and gives its name. For example,
            // Bind(form, "Digital_Inputs_Sets", 4, 4, "False", "0", "2") writes the name of
            // controller 4, "4", "False", "0" and "2" into rows 0 to 4 of slot 4. An analog bind
            // with no rest fills only rows 0 and 1.
            string[] column = new[] { form.Get<string[][]>("Control_List_Loco")[0][id], id.ToString() }.Concat(rest).ToArray();
            for (int row = 0; row < column.Length; row++) sets[row, slot] = column[row];
        }

        [Fact]
        public void Simulator_exchange_drives_controllers_from_switches_and_shows_outputs()
        {
            using (var sim = new Simulator("Exchange Loco"))
            {
                var form = OpenWithLoco();
                // Slots are zero-based, and the controls are numbered from 1, so slot 4 belongs to
                // Input_5 and slot 1 to textBox_A_output_2.
                Bind(form, "Digital_Inputs_Sets", 4, 4, "False", "0", "2");
                Bind(form, "Digital_Outputs_Sets", 0, 3, "False", "0", "1");
                Bind(form, "Analog_Outputs_Sets", 1, 1);
                form.Get<RadioButton>("Input_5").Checked = true;
                sim.Set(3, 1);
                sim.Set(1, 0.75);

                // With Input_5 on, controller 4 should get its on value, 2. Controller 3 at 1
                // turns output 1 on, and controller 1 at 0.75 is shown as 75.
                form.Raise("timer_Povezava_Train_Sim_Tick");
                Assert.Equal(2, sim.Value(4));
                Assert.Equal("Turn OFF", form.Get<Button>("Output_Button_1").Text);
                Assert.Equal("75", form.Get<TextBox>("textBox_A_output_2").Text);

                form.Get<RadioButton>("Input_5").Checked = false;
                sim.Set(3, 0);
                // Once the switch is off, controller 4 should get its off value, 0, and output 1
                // should follow controller 3 back to off.
                form.Raise("timer_Povezava_Train_Sim_Tick");
                Assert.Equal(0, sim.Value(4));
                Assert.Equal("Turn On", form.Get<Button>("Output_Button_1").Text);
                form.Close();
            }
        }

        /// <summary>Runs an action that opens folderBrowserDialog1, answers it with the folder and returns the text of the MessageBox that follows.</summary>
        static string ChooseFolder(Form1 form, string folder, Action action)
        {
            var dialog = form.Get<FolderBrowserDialog>("folderBrowserDialog1");
            // The timer runs on the UI thread and keeps firing while the dialog's modal loop runs.
            // It polls every 50 ms until the dialog window is visible.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog form is read from a private field of CommonDialog through reflection.
                // The field is null until the dialog is shown.
                var window = (Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog); // Mono's dialog form
                if (window == null || !window.Visible) return;
                timer.Stop();
                dialog.SelectedPath = folder;
                // Setting DialogResult closes the modal window with OK and the chosen path.
                window.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The timer is disposed even if the action throws or the dialog never appears.
            try { return FormHost.Answer(action); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void Simulator_path_refuses_a_folder_without_the_simulator_and_retargets_the_shortcut_to_a_good_one()
        {
            // The Guid suffix makes the folder unique and empty, so it surely lacks the simulator.
            // It is deleted non-recursively in the finally block.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "NoSimulator" + Guid.NewGuid().ToString("N"))).FullName;
            // The shortcut text is saved first so that the finally block can restore it.
            string shortcut = Path.Combine(Application.StartupPath, Shortcut), before = File.ReadAllText(shortcut);
            var form = FormHost.Open();
            try
            {
                string refused = ChooseFolder(form, folder, () => form.Get<ToolStripMenuItem>("trainSimulatorPathToolStripMenuItem").PerformClick());
                // The dialog keeps the chosen folder even though the form refuses it.
                Assert.Equal(folder, form.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath);
                Assert.Equal("The path is not correct!", refused);
                // After the refusal, both the saved simulator path and the shortcut must be
                // unchanged.
                Assert.Equal(FormHost.SimulatorDir, Settings.Default.Path_Train_Sim);
                Assert.Equal(before, File.ReadAllText(shortcut));

                // The retargeting method is called directly, so it is tested apart from the folder
                // check.
                form.Call("Spremeni_Bliznico_Railworks", folder);
                var link = (Shell32.ShellLinkObject)new Shell32.Shell().NameSpace(Application.StartupPath).ParseName(Shortcut).GetLink;
                // The link target is read back through Shell32, and the expected path joins the
                // folder and the program name with '/'.
                Assert.Equal(folder + "/RailWorks64.exe", link.Path);
            }
            finally
            {
                form.Close();
                File.WriteAllText(shortcut, before);
                Directory.Delete(folder);
            }
        }

        /// <summary>The control picker of the last row in a group of IO rows.</summary>
        static ComboBox Picker(GroupBox rows) => (ComboBox)rows.Controls[rows.Controls.Count - 1].Controls.Find("comboBox_List_IO_Controls", true)[0];

        [Fact]
        public void IO_rows_saved_for_a_loco_come_back_bound_to_the_same_controls()
        {
            using (var sim = new Simulator("IO Loco"))
            {
                var form = OpenWithLoco();
                form.Get<ToolStripMenuItem>("inputsOutputsToolStripMenuItem").PerformClick();
                form.Press("button_Outputs_IO");
                form.Press("button_Add_IO");
                form.Press("button_Inputs_IO");
                form.Press("button_Add_IO");
                var outputs = form.Get<GroupBox>("groupBox_Outputs_IO");
                var inputs = form.Get<GroupBox>("groupBox_Inputs_IO");
                var added = new[] { Picker(outputs), Picker(inputs) };
                added[0].SelectedIndex = 3;
                added[1].SelectedIndex = 160;
                form.Press("button_Save_IO");

                // Reloading with an empty argument rebuilds the rows. DoesNotContain proves these
                // pickers are new objects, not the ones that were edited.
                form.Call("Load_IO_settings", "");
                foreach (var (rows, id, name) in new[] { (outputs, 3, "Horn"), (inputs, 160, "Sifa") })
                {
                    ComboBox picker = Picker(rows);
                    Assert.DoesNotContain(picker, added);
                    Assert.Equal(id, picker.SelectedIndex);
                    Assert.Equal(name, picker.Text);
                    Assert.Equal(251, picker.Items.Count);
                }
                form.Close();
            }
        }

        // ---- the rules the simulator jobs rest on ----

        /// <summary>Stops the form's own simulator timers, so that no tick runs on test values while the test pumps messages.</summary>
        static Form1 Hold(Form1 form)
        {
            // These tests raise ticks by hand. A timer firing while Close or another call pumps
            // messages could overwrite the table values under test.
            form.Get<Timer>("timer_Con_With_Game").Stop();
            form.Get<Timer>("timer_Povezava_Train_Sim").Stop();
            return form;
        }

        [Fact]
        public void Loco_settings_file_holds_the_four_tables_on_fixed_lines_and_the_loading_tick_reads_them_back()
        {
            string[] tables = { "Analog_Inputs_Sets", "Digital_Outputs_Sets", "Digital_Inputs_Sets", "Analog_Outputs_Sets" };
            int[] firstLine = { 1, 5, 11, 17 };
            using (var sim = new Simulator("Format Loco"))
            {
                var form = Hold(OpenWithLoco());
                var rows = new List<(int table, int row, string[] cells)>();
                for (int t = 0; t < tables.Length; t++)
                {
                    var sets = form.Get<string[,]>(tables[t]);
                    for (int r = 0; r < sets.GetLength(0); r++)
                    {
                        // Each cell gets a unique text of the form "table.row.column", so a cell
                        // written to the wrong line or column would be caught.
                        rows.Add((t, r, Enumerable.Range(0, sets.GetLength(1)).Select(c => $"{t}.{r}.{c}").ToArray()));
                        for (int c = 0; c < sets.GetLength(1); c++) sets[r, c] = rows.Last().cells[c];
                    }
                }
                form.Press("Save_Setting_Loco");
                form.Close();

                string[] lines = File.ReadAllLines(sim.SettingsFile);
                Assert.Equal(19, lines.Length);
                Assert.Equal(new[] { 4, 10, 16 }, Enumerable.Range(1, 19).Where(n => lines[n - 1] == ""));
                foreach (var (t, r, cells) in rows)
                    Assert.Equal(string.Join("::", cells) + "::", lines[firstLine[t] - 1 + r]);

                // Hold is applied after OpenWithLoco, so its four loading ticks have already read
                // the file back into the tables.
                var next = Hold(OpenWithLoco(FormHost.OpenAgain()));
                foreach (var (t, r, cells) in rows)
                {
                    var sets = next.Get<string[,]>(tables[t]);
                    Assert.Equal(cells, Enumerable.Range(0, cells.Length).Select(c => sets[r, c]));
                }
                next.Close();
            }
        }

        [Fact]
        public void Game_link_takes_a_name_without_separator_whole_pads_the_time_and_needs_the_simulator_at_the_path()
        {
            using (var sim = new Simulator("Rule Loco"))
            {
                var form = FormHost.Open();
                var lines = File.ReadAllLines(sim.Loco);
                // A first line with no separator, padded with spaces, must be shown whole but
                // trimmed.
                lines[0] = "  Plain Loco ";
                File.WriteAllLines(sim.Loco, lines);
                // The expected "07:05:00" shows that 7.9 loses its fraction and that each part is
                // padded to two digits.
                sim.Set(406, 7.9);
                sim.Set(407, 5);
                sim.Set(408, 0);
                Tick(form);
                Assert.Equal("Plain Loco", form.Get<Label>("Label_Loco_Name").Text);
                Assert.Equal("07:05:00", form.Get<Label>("Game_Time").Text);

                // The path now points to a folder without the simulator. One tick should show the
                // path error and clear the name and time. The setting is restored afterwards for
                // the other tests.
                Settings.Default.Path_Train_Sim = Path.GetTempPath();
                Tick(form);
                Assert.Equal("The Railworks path is incorect!", form.Get<Label>("Label_Game_ON_OFF").Text);
                Assert.Equal("No loco connected", form.Get<Label>("Label_Loco_Name").Text);
                Assert.Equal("00:00:00", form.Get<Label>("Game_Time").Text);
                Settings.Default.Path_Train_Sim = FormHost.SimulatorDir;
                form.Close();
            }
        }

        [Fact]
        public void Exchange_modes_only_max_outputs_and_inputs_unmatched_values_and_unbound_slots()
        {
            using (var sim = new Simulator("Mode Loco"))
            {
                var form = OpenWithLoco();
                // Slots 0 and 1 both follow controller 3, with modes "False" and "True". Output
                // slot 2 is left unbound.
                Bind(form, "Digital_Outputs_Sets", 0, 3, "False", "0", "1");
                Bind(form, "Digital_Outputs_Sets", 1, 3, "True", "0", "1");
                Bind(form, "Digital_Inputs_Sets", 5, 5, "True", "0", "1");
                Bind(form, "Analog_Outputs_Sets", 0, 2);
                sim.Set(3, 1);
                sim.Set(5, 1);
                sim.Set(2, -0.456);
                // Output 3 is set on by hand, and the tick must reset it because its slot is
                // unbound.
                form.Get<Button>("Output_Button_3").Text = "Turn OFF";
                form.Get<TextBox>("textBox_A_output_3").Text = "7";
                form.Raise("timer_Povezava_Train_Sim_Tick");
                Assert.Equal("Turn OFF", form.Get<Button>("Output_Button_2").Text);
                Assert.Equal("Turn On", form.Get<Button>("Output_Button_3").Text);
                // -0.456 is scaled by 100 and rounded, so -45.6 is shown as "-46". The unbound
                // analog box falls back to "0".
                Assert.Equal("-46", form.Get<TextBox>("textBox_A_output_1").Text);
                Assert.Equal("0", form.Get<TextBox>("textBox_A_output_3").Text);
                // Input slot 5 has mode "True" and its switch is off, yet controller 5 keeps 1
                // instead of receiving its off value, 0.
                Assert.Equal(1, sim.Value(5));

                // At 0.5, the "False" slot still counts as on. The "True" slot is on only at its
                // max, 1, so it turns off.
                sim.Set(3, 0.5);
                form.Raise("timer_Povezava_Train_Sim_Tick");
                Assert.Equal("Turn OFF", form.Get<Button>("Output_Button_1").Text);
                Assert.Equal("Turn On", form.Get<Button>("Output_Button_2").Text);
                form.Close();
            }
        }

        [Fact]
        public void Binding_saves_need_both_picks_in_game_on_and_do_nothing_outside_it()
        {
            using (var sim = new Simulator("Refusal Loco"))
            {
                var form = OpenWithLoco();
                // A digital selector is chosen with no controller, and an analog controller is
                // chosen with no selector. Both must be refused with a message and must leave the
                // tables unbound.
                form.Get<ComboBox>("comboBox_Select_Inputs").SelectedIndex = 0;
                Assert.StartsWith("You need to select both", FormHost.Answer(() => form.Press("Button_Save_Dig_Inputs")));
                form.Get<ComboBox>("comboBox_Select_Ouput").SelectedIndex = 0;
                Assert.StartsWith("You need to select both", FormHost.Answer(() => form.Press("Button_Save_Dig_Outputs")));
                form.Get<ComboBox>("comboBox_Analog_O").SelectedIndex = 249;
                Assert.StartsWith("You need to select both", FormHost.Answer(() => form.Press("button_Analog_O_Save")));
                Assert.Equal("#", form.Get<string[,]>("Analog_Outputs_Sets")[1, 0]);

                // The save buttons go by the label text, so setting it to "Game OFF" is enough.
                // With both picks made, the save must show no message and change nothing.
                form.Get<Label>("Label_Game_ON_OFF").Text = "Game OFF";
                form.Get<ComboBox>("comboBox_In_1").SelectedIndex = 3;
                Assert.Null(FormHost.Answer(() => form.Press("Button_Save_Dig_Inputs")));
                Assert.Equal("#", form.Get<string[,]>("Digital_Inputs_Sets")[1, 0]);
                form.Close();
            }
        }
    }
}
