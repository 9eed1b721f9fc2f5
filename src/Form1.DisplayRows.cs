/*
 * Lets the user build rows of output and input mappings for a middle and a side display, each row
 * tied to a simulator control name taken from Control_List_Loco[0]. Menu handlers call Hide_All
 * and then show one display's group. The Outputs and Inputs buttons swap which panel is visible,
 * and that visibility decides whether Add and Remove work on output rows or input rows. Every add,
 * remove or load ends in a reposition method that stacks and stripes the rows. Save writes both
 * row lists as XML under the program folder, either per locomotive name or as a shared template,
 * and the Load methods rebuild the rows from those files.
 */
using DalreRel.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DalreRel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Showing one panel and hiding the other is the state that button_Add_Middle_Display_Click
		/// and button_Remove_Middle_Display_Click test to choose between output rows and input
		/// rows.
		/// </summary>
		private void button_Outputs_Middle_Display_Click(object sender, EventArgs e)
		{
			panel_Outputs_Middle_Display.Visible = true;
			panel_Inputs_Middle_Display.Visible = false;
		}
		private void button_Inputs_Middle_Display_Click(object sender, EventArgs e)
		{
			panel_Outputs_Middle_Display.Visible = false;
			panel_Inputs_Middle_Display.Visible = true;
			// The inputs panel is moved to the fixed point (6, 106) every time it is shown,
			// whatever its position was before.
			panel_Inputs_Middle_Display.Location = new Point(6, 106);
		}
		/// <summary>
		/// Clears every other settings group first, then sizes both middle panels to 923 by 600 and
		/// places the middle group at (12, 27).
		/// </summary>
		private void settingMiddleDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide_All();
			panel_Outputs_Middle_Display.Size = new Size(923, 600);
			panel_Inputs_Middle_Display.Size = new Size(923, 600);
			groupBox_Middle_Display.Location = new Point(12, 27);
			groupBox_Middle_Display.Visible = true;
		}
		private void button_Add_Middle_Display_Click(object sender, EventArgs e)
		{
			// The visible panel picks the row type: output rows when panel_Outputs_Middle_Display
			// is showing, input rows in every other case, including when neither tab button has
			// been pressed yet.
			if (panel_Outputs_Middle_Display.Visible)
			{
				// The new row is appended, so it becomes the last child of the group, and only
				// that row is then filled with every name from Control_List_Loco[0] in list order.
				// If that array is null the loop runs zero times and the row gets no choices.
				var newLine = new List_Ouputs();
				groupBox_Outputs_Middle_Display.Controls.Add(newLine);
				if (groupBox_Outputs_Middle_Display.Controls.Count > 0)
				{
					var line = groupBox_Outputs_Middle_Display.Controls[groupBox_Outputs_Middle_Display.Controls.Count - 1] as List_Ouputs;
					int length = Control_List_Loco[0]?.Length ?? 0; // Sjekk om lengden er 0 hvis null
					for (int i = 0; i < length; i++)
					{
						line.AddComboBoxValue = Control_List_Loco[0][i];
					}
				}
				// Relayout places the new row below the others and gives it its stripe colour.
				RepositionLineControls_Output();
			}
			else
			{
				var newLine = new List_Inputs();
				groupBox_Inputs_Middle_Display.Controls.Add(newLine);
				if (groupBox_Inputs_Middle_Display.Controls.Count > 0)
				{
					var line = groupBox_Inputs_Middle_Display.Controls[groupBox_Inputs_Middle_Display.Controls.Count - 1] as List_Inputs;
					int length = Control_List_Loco[0]?.Length ?? 0; // Sjekk om lengden er 0 hvis null
					for (int i = 0; i < length; i++)
					{
						line.AddComboBoxValue = Control_List_Loco[0][i];
					}
				}
				RepositionLineControls_Input();
			}
		}
		/// <summary>
		/// Zero counts as even, so the first row always gets the DimGray stripe.
		/// </summary>
		private bool IsEven(int number)
		{
			return number % 2 == 0;
		}
		/// <summary>
		/// Stacks the middle output rows at x = 10 from y = 15 with no gap, then sets the group
		/// height to where the last row ends. With three rows 30 pixels high they land at 15, 45
		/// and 75 and the group becomes 105 high. Rows are then striped by index: DimGray at 0, 2,
		/// 4 and DarkGray at 1, 3.
		/// </summary>
		private void RepositionLineControls_Output()
		{
			int yPos = 15;

			// The foreach casts every child to List_Ouputs, so this group must hold only output
			// rows.
			foreach (List_Ouputs line in groupBox_Outputs_Middle_Display.Controls)
			{
				line.Location = new System.Drawing.Point(10, yPos);
				yPos += line.Height;
			}
			groupBox_Outputs_Middle_Display.Height = yPos;
			if (groupBox_Outputs_Middle_Display.Controls.Count > 0)
			{
				for (int i = 0; i < groupBox_Outputs_Middle_Display.Controls.Count; i++)
				{
					var linje = groupBox_Outputs_Middle_Display.Controls[i] as List_Ouputs;
					if (IsEven(i))
					{
						linje.Change_Back_color = "DimGray";
					}
					else
					{
						linje.Change_Back_color = "DarkGray";
					}
				}
			}
		}
		/// <summary>
		/// Same layout and striping as the output version, applied to the middle input group. Every
		/// child there must be a List_Inputs.
		/// </summary>
		private void RepositionLineControls_Input()
		{
			int yPos = 15;

			foreach (List_Inputs line in groupBox_Inputs_Middle_Display.Controls)
			{
				line.Location = new System.Drawing.Point(10, yPos);
				yPos += line.Height;
			}
			groupBox_Inputs_Middle_Display.Height = yPos;
			if (groupBox_Inputs_Middle_Display.Controls.Count > 0)
			{
				for (int i = 0; i < groupBox_Inputs_Middle_Display.Controls.Count; i++)
				{
					var linje = groupBox_Inputs_Middle_Display.Controls[i] as List_Inputs;
					if (IsEven(i))
					{
						linje.Change_Back_color = "DimGray";
					}
					else
					{
						linje.Change_Back_color = "DarkGray";
					}
				}
			}
		}
		/// <summary>
		/// Removes only the last row of whichever middle panel is visible and does nothing when
		/// that group is empty. Removing a control from a collection does not dispose it, which is
		/// why Dispose is called after Remove. The relayout then shrinks the group.
		/// </summary>
		private void button_Remove_Middle_Display_Click(object sender, EventArgs e)
		{
			if (panel_Outputs_Middle_Display.Visible)
			{
				if (groupBox_Outputs_Middle_Display.Controls.Count > 0)
				{
					var lastLine = groupBox_Outputs_Middle_Display.Controls[groupBox_Outputs_Middle_Display.Controls.Count - 1] as List_Ouputs;
					groupBox_Outputs_Middle_Display.Controls.Remove(lastLine);
					lastLine.Dispose(); // Release resources
					RepositionLineControls_Output();
				}
			}                                                           //Inputs
			else if (groupBox_Inputs_Middle_Display.Controls.Count > 0)
			{
				var lastLine = groupBox_Inputs_Middle_Display.Controls[groupBox_Inputs_Middle_Display.Controls.Count - 1] as List_Inputs;
				groupBox_Inputs_Middle_Display.Controls.Remove(lastLine);
				lastLine.Dispose(); // Release resources
				RepositionLineControls_Input();
			}
		}
		/// <summary>
		/// Saves the current middle display layout for the locomotive named in Label_Loco_Name. All
		/// output rows go to Loco_Out.xml, then all input rows go to Loco_In.xml in the same
		/// folder. Rows are written in their on-screen order, so a later load restores that order.
		/// </summary>
		private void button_Save_Middle_Display_Click(object sender, EventArgs e)
		{

			var lineDataList = new List<LineData>();
			// Each LineData captures one output row: the selected control, the second combo, the
			// name, the value text, the checkbox and the connect list.
			foreach (List_Ouputs line in groupBox_Outputs_Middle_Display.Controls)
			{
				var data = new LineData
				{
					ComboBox1_Value = line.comboBox_List_Out_Controls_Value,
					ComboBox2_Value = line.comboBox_List_Out_Nextion_Value,
					TextBox1_Value = line.textBox_List_Out_Name_Value,
					TextBox1_Zero_Value_Value = line.textBox_List_Out_Value_Value,
					Check_Box_Value = line.checkBox_List_Out_Round_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList.Add(data);
			}

			// The locomotive name is used directly as a folder name. For example, a label reading
			// "Loco A" gives BaseDirectory\Display_Middle\Loco A.
			string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle/" + Label_Loco_Name.Text);

			// Create the directory if it does not exist
			if (!Directory.Exists(folderPath))
			{
				Directory.CreateDirectory(folderPath);
			}
			string fileName = "Loco_Out.xml"; // Set your desired file name
			string filePath = Path.Combine(folderPath, fileName);

			var serializer = new XmlSerializer(typeof(List<LineData>));
			// FileMode.Create truncates an existing file, so each save replaces the previous
			// layout for that locomotive.
			using (var stream = new FileStream(filePath, FileMode.Create))
			{
				serializer.Serialize(stream, lineDataList);
			}

			// Input rows keep only the selected control, the name and the connect list.
			var lineDataList_In = new List<LineData_In>();
			foreach (List_Inputs line in groupBox_Inputs_Middle_Display.Controls)
			{
				var data_In = new LineData_In
				{
					ComboBox1_Value = line.comboBox_List_In_Controls_Value,
					TextBox1_Value = line.textBox_List_In_Name_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList_In.Add(data_In);
			}

			string fileName1 = "Loco_In.xml"; // Set your desired file name
			string filePath1 = Path.Combine(folderPath, fileName1);

			var serializer1 = new XmlSerializer(typeof(List<LineData_In>));
			using (var stream1 = new FileStream(filePath1, FileMode.Create))
			{
				serializer1.Serialize(stream1, lineDataList_In);
			}
		}
		/// <summary>
		/// Empties both side groups by repeatedly removing and disposing the first child until none
		/// are left. It then sets each group to 20 pixels high and sets
		/// Change_Page_Side_Display_Once to 0.
		/// </summary>
		public void Delete_all_List_Side_Display(String delete)
		{
			while (groupBox_Outputs_Side_Display.Controls.Count > 0)
			{
				var firstLine_Out = groupBox_Outputs_Side_Display.Controls[0] as List_Ouputs;
				groupBox_Outputs_Side_Display.Controls.Remove(firstLine_Out);
				firstLine_Out.Dispose(); // Release resources
			}
			groupBox_Outputs_Side_Display.Height = 20;
			while (groupBox_Inputs_Side_Display.Controls.Count > 0)
			{
				var firstLine_In = groupBox_Inputs_Side_Display.Controls[0] as List_Inputs;
				groupBox_Inputs_Side_Display.Controls.Remove(firstLine_In);
				firstLine_In.Dispose(); // Release resources
			}
			groupBox_Inputs_Side_Display.Height = 20;
			Change_Page_Side_Display_Once = 0;
		}
		/// <summary>
		/// Does the same for the two middle groups and sets Change_Page_Display_Once to 0.
		/// </summary>
		public void Delete_all_List(String delete)
		{
			while (groupBox_Outputs_Middle_Display.Controls.Count > 0)
			{
				var firstLine_Out = groupBox_Outputs_Middle_Display.Controls[0] as List_Ouputs;
				groupBox_Outputs_Middle_Display.Controls.Remove(firstLine_Out);
				firstLine_Out.Dispose(); // Release resources
			}
			groupBox_Outputs_Middle_Display.Height = 20;
			while (groupBox_Inputs_Middle_Display.Controls.Count > 0)
			{
				var firstLine_In = groupBox_Inputs_Middle_Display.Controls[0] as List_Inputs;
				groupBox_Inputs_Middle_Display.Controls.Remove(firstLine_In);
				firstLine_In.Dispose(); // Release resources
			}
			groupBox_Inputs_Middle_Display.Height = 20;
			Change_Page_Display_Once = 0;
		}
		/// <summary>
		/// Rebuilds the middle rows from XML. An empty state reads Loco_Out.xml and Loco_In.xml
		/// from the current locomotive's folder. Any other value reads Template_Out.xml and
		/// Template_In.xml from the Display_Middle root. Each file is handled on its own: if one is
		/// missing, that group keeps the rows it already has.
		/// </summary>
		public void Load_Miidle_Display_settings(String state)
		{

			Change_Page_Display_Once = 0;
			string folderPath_Set_Out = "";
			string filePath_Set_Out = "";
			if (state == "")
			{
				folderPath_Set_Out = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle/" + Label_Loco_Name.Text);
				filePath_Set_Out = Path.Combine(folderPath_Set_Out, "Loco_Out.xml");
			}
			else
			{
				folderPath_Set_Out = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle");
				filePath_Set_Out = Path.Combine(folderPath_Set_Out, "Template_Out.xml");
			}


			if (File.Exists(filePath_Set_Out))
			{
				var serializer_Set_Out = new XmlSerializer(typeof(List<LineData>));
				using (var stream_Set_Out = new FileStream(filePath_Set_Out, FileMode.Open))
				{
					var lineDataList_Set_Out = (List<LineData>)serializer_Set_Out.Deserialize(stream_Set_Out);
					// Existing rows are cleared only after the file has been deserialized, so a
					// file that fails to parse throws before the group is changed.
					foreach (Control row in groupBox_Outputs_Middle_Display.Controls.Cast<Control>().ToList()) row.Dispose();
					groupBox_Outputs_Middle_Display.Controls.Clear();
					foreach (LineData line in lineDataList_Set_Out)
					{
						// Each row is added to the group and given all names from
						// Control_List_Loco[0]. After that, the saved values from the file are
						// assigned.
						var loadLine = new List_Ouputs();
						groupBox_Outputs_Middle_Display.Controls.Add(loadLine);

						int length = Control_List_Loco[0]?.Length ?? 0;
						for (int i = 0; i < length; i++)
						{
							loadLine.AddComboBoxValue = Control_List_Loco[0][i];
						}
						loadLine.comboBox_List_Out_Controls_Value = line.ComboBox1_Value;
						loadLine.comboBox_List_Out_Nextion_Value = line.ComboBox2_Value;
						loadLine.textBox_List_Out_Name_Value = line.TextBox1_Value;
						loadLine.textBox_List_Out_Value_Value = line.TextBox1_Zero_Value_Value;
						loadLine.checkBox_List_Out_Round_Value = line.Check_Box_Value;
						loadLine.textBox_Connect = line.Auto_Connect;
					}
					RepositionLineControls_Output();
					// Runs only for templates. Auto_Connect is a comma-separated list of control
					// names, and each listed name that equals an entry of Control_List_Loco[0] is
					// selected in turn, so the last match wins. For example, "Regulator,Throttle"
					// with both present selects Throttle, and with neither present the loaded
					// value stays. The comparison is exact, so in "Regulator, Throttle" the second
					// item is " Throttle" with a leading space.
					if (state != "")
					{
						if (groupBox_Outputs_Middle_Display.Controls.Count > 0)
						{
							for (int i = 0; i < groupBox_Outputs_Middle_Display.Controls.Count; i++)
							{
								var linje = groupBox_Outputs_Middle_Display.Controls[i] as List_Ouputs;
								string auto_connect = linje.textBox_Connect;
								if (!string.IsNullOrEmpty(auto_connect))
								{
									string[] values = auto_connect.Split(',');
									foreach (string value in values)
									{
										for (int X = 0; X < (Control_List_Loco[0]?.Length ?? 0); X++)
										{
											if (Control_List_Loco[0][X] == value)
											{
												linje.comboBox_List_Out_Controls_Value = value;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			string folderPath_Set_In = "";
			string filePath_Set_In = "";
			// For a locomotive, the input file is read from the same folder worked out for the
			// output file.
			if (state == "")
			{
				folderPath_Set_In = folderPath_Set_Out;
				filePath_Set_In = Path.Combine(folderPath_Set_In, "Loco_In.xml");
			}
			else
			{
				folderPath_Set_In = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle");
				filePath_Set_In = Path.Combine(folderPath_Set_In, "Template_In.xml");
			}


			if (File.Exists(filePath_Set_In))
			{
				var serializer_Set_In = new XmlSerializer(typeof(List<LineData_In>));
				using (var stream_Set_In = new FileStream(filePath_Set_In, FileMode.Open))
				{
					var lineDataList_Set_In = (List<LineData_In>)serializer_Set_In.Deserialize(stream_Set_In);
					// As with outputs, the input rows are cleared only once the input file has
					// parsed.
					foreach (Control row in groupBox_Inputs_Middle_Display.Controls.Cast<Control>().ToList()) row.Dispose();
					groupBox_Inputs_Middle_Display.Controls.Clear();
					foreach (LineData_In line in lineDataList_Set_In)
					{
						var loadLine = new List_Inputs();
						groupBox_Inputs_Middle_Display.Controls.Add(loadLine);

						int length = Control_List_Loco[0]?.Length ?? 0;
						for (int i = 0; i < length; i++)
						{
							loadLine.AddComboBoxValue = Control_List_Loco[0][i];
						}
						loadLine.comboBox_List_In_Controls_Value = line.ComboBox1_Value;
						loadLine.textBox_List_In_Name_Value = line.TextBox1_Value;
						loadLine.textBox_Connect = line.Auto_Connect;
					}
					RepositionLineControls_Input();
					// Applies the same last-match-wins auto-connect rule to the input rows'
					// control selection, again only when loading a template.
					if (state != "")
					{
						if (groupBox_Inputs_Middle_Display.Controls.Count > 0)
						{
							for (int i = 0; i < groupBox_Inputs_Middle_Display.Controls.Count; i++)
							{
								var linje = groupBox_Inputs_Middle_Display.Controls[i] as List_Inputs;
								string auto_connect = linje.textBox_Connect;
								if (!string.IsNullOrEmpty(auto_connect))
								{
									string[] values = auto_connect.Split(',');
									foreach (string value in values)
									{
										for (int X = 0; X < (Control_List_Loco[0]?.Length ?? 0); X++)
										{
											if (Control_List_Loco[0][X] == value)
											{
												linje.comboBox_List_In_Controls_Value = value;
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
		/// <summary>
		/// Works like Load_Miidle_Display_settings but reads from Display_Side, fills the side
		/// groups and uses the side layout with its 10-pixel gaps. An empty state selects the
		/// per-locomotive files, and anything else selects the side templates.
		/// </summary>
		public void Load_Side_Display_settings(String state)
		{

			Change_Page_Side_Display_Once = 0;
			string folderPath_Set_Out = "";
			string filePath_Set_Out = "";
			if (state == "")
			{
				folderPath_Set_Out = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side/" + Label_Loco_Name.Text);
				filePath_Set_Out = Path.Combine(folderPath_Set_Out, "Loco_Out.xml");
			}
			else
			{
				folderPath_Set_Out = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side");
				filePath_Set_Out = Path.Combine(folderPath_Set_Out, "Template_Out.xml");
			}


			if (File.Exists(filePath_Set_Out))
			{
				var serializer_Set_Out = new XmlSerializer(typeof(List<LineData>));
				using (var stream_Set_Out = new FileStream(filePath_Set_Out, FileMode.Open))
				{
					var lineDataList_Set_Out = (List<LineData>)serializer_Set_Out.Deserialize(stream_Set_Out);
					foreach (Control row in groupBox_Outputs_Side_Display.Controls.Cast<Control>().ToList()) row.Dispose();
					groupBox_Outputs_Side_Display.Controls.Clear();
					foreach (LineData line in lineDataList_Set_Out)
					{
						var loadLine = new List_Ouputs();
						groupBox_Outputs_Side_Display.Controls.Add(loadLine);

						int length = Control_List_Loco[0]?.Length ?? 0;
						for (int i = 0; i < length; i++)
						{
							loadLine.AddComboBoxValue = Control_List_Loco[0][i];
						}
						loadLine.comboBox_List_Out_Controls_Value = line.ComboBox1_Value;
						loadLine.comboBox_List_Out_Nextion_Value = line.ComboBox2_Value;
						loadLine.textBox_List_Out_Name_Value = line.TextBox1_Value;
						loadLine.textBox_List_Out_Value_Value = line.TextBox1_Zero_Value_Value;
						loadLine.checkBox_List_Out_Round_Value = line.Check_Box_Value;
						loadLine.textBox_Connect = line.Auto_Connect;
					}
					// The side output layout is used here so that loaded rows get the same spacing
					// as rows added by hand.
					RepositionLineControls_Side_Output();
					if (state != "")
					{
						if (groupBox_Outputs_Side_Display.Controls.Count > 0)
						{
							for (int i = 0; i < groupBox_Outputs_Side_Display.Controls.Count; i++)
							{
								var linje = groupBox_Outputs_Side_Display.Controls[i] as List_Ouputs;
								string auto_connect = linje.textBox_Connect;
								if (!string.IsNullOrEmpty(auto_connect))
								{
									string[] values = auto_connect.Split(',');
									foreach (string value in values)
									{
										for (int X = 0; X < (Control_List_Loco[0]?.Length ?? 0); X++)
										{
											if (Control_List_Loco[0][X] == value)
											{
												linje.comboBox_List_Out_Controls_Value = value;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			string folderPath_Set_In = "";
			string filePath_Set_In = "";
			if (state == "")
			{
				// For a locomotive, the side input file comes from the same folder as the side
				// output file.
				folderPath_Set_In = folderPath_Set_Out;
				filePath_Set_In = Path.Combine(folderPath_Set_In, "Loco_In.xml");
			}
			else
			{
				folderPath_Set_In = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side");
				filePath_Set_In = Path.Combine(folderPath_Set_In, "Template_In.xml");
			}


			if (File.Exists(filePath_Set_In))
			{
				var serializer_Set_In = new XmlSerializer(typeof(List<LineData_In>));
				using (var stream_Set_In = new FileStream(filePath_Set_In, FileMode.Open))
				{
					var lineDataList_Set_In = (List<LineData_In>)serializer_Set_In.Deserialize(stream_Set_In);
					foreach (Control row in groupBox_Inputs_Side_Display.Controls.Cast<Control>().ToList()) row.Dispose();
					groupBox_Inputs_Side_Display.Controls.Clear();
					foreach (LineData_In line in lineDataList_Set_In)
					{
						var loadLine = new List_Inputs();
						groupBox_Inputs_Side_Display.Controls.Add(loadLine);

						int length = Control_List_Loco[0]?.Length ?? 0;
						for (int i = 0; i < length; i++)
						{
							loadLine.AddComboBoxValue = Control_List_Loco[0][i];
						}
						loadLine.comboBox_List_In_Controls_Value = line.ComboBox1_Value;
						loadLine.textBox_List_In_Name_Value = line.TextBox1_Value;
						loadLine.textBox_Connect = line.Auto_Connect;
					}
					// Rows are laid out before auto-connect runs, and the auto-connect pass
					// changes only selections, not positions.
					RepositionLineControls_Side_Input();
					if (state != "")
					{
						if (groupBox_Inputs_Side_Display.Controls.Count > 0)
						{
							for (int i = 0; i < groupBox_Inputs_Side_Display.Controls.Count; i++)
							{
								var linje = groupBox_Inputs_Side_Display.Controls[i] as List_Inputs;
								string auto_connect = linje.textBox_Connect;
								if (!string.IsNullOrEmpty(auto_connect))
								{
									string[] values = auto_connect.Split(',');
									foreach (string value in values)
									{
										for (int X = 0; X < (Control_List_Loco[0]?.Length ?? 0); X++)
										{
											if (Control_List_Loco[0][X] == value)
											{
												linje.comboBox_List_In_Controls_Value = value;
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
		/// <summary>
		/// Returns the current text of label_Loco_Connected so code outside the form can read it.
		/// </summary>
		public string GetLocoConnectedLabelText()
		{
			return label_Loco_Connected.Text;
		}
		/// <summary>
		/// Hides every top-level settings group so that a menu handler can then show exactly one.
		/// </summary>
		private void Hide_All()
		{
			groupBox_Driving.Visible = false;
			groupBox_Inputs_Outputs.Visible = false;
			groupBox_Train_Simulator.Visible = false;
			groupBox_Other_Settings.Visible = false;
			groupBox_Middle_Display.Visible = false;
			groupBox_Side_Display.Visible = false;
			groupBox_Outputs_Inputs.Visible = false;
		}
		/// <summary>
		/// Shows a fixed about message box.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{

			MessageBox.Show(
				 ("Software use for connected boards to Train Simulator Classic") +
				 ("\n\nVersion:0.6"));

		}
		private void Lever_1_label2_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The invert value box is visible only while its checkbox is ticked. The handlers for
		/// invert boxes 2 to 5 below follow the same rule for their own pair.
		/// </summary>
		private void checkBox_Invert_1_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Invert_1.Checked)
			{
				textBox_Invert_Value_1.Visible = true;
			}
			else
			{
				textBox_Invert_Value_1.Visible = false;
			}
		}

		private void checkBox_Invert_2_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Invert_2.Checked)
			{
				textBox_Invert_Value_2.Visible = true;
			}
			else
			{
				textBox_Invert_Value_2.Visible = false;
			}
		}

		private void checkBox_Invert_3_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Invert_3.Checked)
			{
				textBox_Invert_Value_3.Visible = true;
			}
			else
			{
				textBox_Invert_Value_3.Visible = false;
			}
		}

		private void checkBox_Invert_4_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Invert_4.Checked)
			{
				textBox_Invert_Value_4.Visible = true;
			}
			else
			{
				textBox_Invert_Value_4.Visible = false;
			}
		}

		private void checkBox_Invert_5_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Invert_5.Checked)
			{
				textBox_Invert_Value_5.Visible = true;
			}
			else
			{
				textBox_Invert_Value_5.Visible = false;
			}
		}

		/// <summary>
		/// Writes the checkbox state to application settings and saves at once, so the
		/// start-with-game choice persists across runs with no separate save step.
		/// </summary>
		private void checkBox_Start_Game_CheckedChanged(object sender, EventArgs e)
		{
			Settings.Default.Start_Game = checkBox_Start_Game.Checked;
			Settings.Default.Save();
		}

		private void Lever_Num_Analog_4_Click(object sender, EventArgs e)
		{

		}

		private void Lever_Num_Analog_2_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Saves the middle layout as a reusable template in the Display_Middle root as
		/// Template_Out.xml and Template_In.xml. The selected control of every row is blanked, so
		/// no locomotive-specific choice is stored, while Auto_Connect lists are kept. Loading the
		/// template then uses those lists to pick controls for whichever locomotive is loaded.
		/// </summary>
		private void button_Save_Template_Click(object sender, EventArgs e)
		{

			var lineDataList = new List<LineData>();
			foreach (List_Ouputs line in groupBox_Outputs_Middle_Display.Controls)
			{
				var data = new LineData
				{
					ComboBox1_Value = "",
					ComboBox2_Value = line.comboBox_List_Out_Nextion_Value,
					TextBox1_Value = line.textBox_List_Out_Name_Value,
					TextBox1_Zero_Value_Value = line.textBox_List_Out_Value_Value,
					Check_Box_Value = line.checkBox_List_Out_Round_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList.Add(data);
			}

			string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Middle");

			// Create the directory if it does not exist
			if (!Directory.Exists(folderPath))
			{
				Directory.CreateDirectory(folderPath);
			}
			string fileName = "Template_Out.xml"; // Set your desired file name
			string filePath = Path.Combine(folderPath, fileName);

			var serializer = new XmlSerializer(typeof(List<LineData>));
			// The template files are replaced on every save, and they are shared by all
			// locomotives.
			using (var stream = new FileStream(filePath, FileMode.Create))
			{
				serializer.Serialize(stream, lineDataList);
			}

			var lineDataList_In = new List<LineData_In>();
			foreach (List_Inputs line in groupBox_Inputs_Middle_Display.Controls)
			{
				var data_In = new LineData_In
				{
					ComboBox1_Value = "",
					TextBox1_Value = line.textBox_List_In_Name_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList_In.Add(data_In);
			}

			string fileName1 = "Template_In.xml"; // Set your desired file name
			string filePath1 = Path.Combine(folderPath, fileName1);

			var serializer1 = new XmlSerializer(typeof(List<LineData_In>));
			using (var stream1 = new FileStream(filePath1, FileMode.Create))
			{
				serializer1.Serialize(stream1, lineDataList_In);
			}
		}


		/// <summary>
		/// Any non-empty state makes the loader read template files; the word "template" itself is
		/// never compared.
		/// </summary>
		private void button_Load_Template_Click(object sender, EventArgs e)
		{
			Load_Miidle_Display_settings("template");
		}

		private void Label_Com_Port_GSMR_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The side display counterpart of the middle menu handler: hide all groups, size both side
		/// panels to 923 by 600 and show the side group at (12, 27).
		/// </summary>
		private void rightDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide_All();
			panel_Outputs_Side_Display.Size = new Size(923, 600);
			panel_Inputs_Side_Display.Size = new Size(923, 600);
			groupBox_Side_Display.Location = new Point(12, 27);
			groupBox_Side_Display.Visible = true;
		}
		/// <summary>
		/// Does exactly what settingMiddleDisplayToolStripMenuItem_Click does, so both menu entries
		/// open the same view.
		/// </summary>
		private void middleDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide_All();
			panel_Outputs_Middle_Display.Size = new Size(923, 600);
			panel_Inputs_Middle_Display.Size = new Size(923, 600);
			groupBox_Middle_Display.Location = new Point(12, 27);
			groupBox_Middle_Display.Visible = true;
		}
		/// <summary>
		/// Visibility of the side outputs panel is what the side Add and Remove handlers test to
		/// pick the row type.
		/// </summary>
		private void button_Outputs_Side_Display_Click(object sender, EventArgs e)
		{
			panel_Outputs_Side_Display.Visible = true;
			panel_Inputs_Side_Display.Visible = false;
		}
		private void button_Inputs_Side_Display_Click(object sender, EventArgs e)
		{
			panel_Outputs_Side_Display.Visible = false;
			panel_Inputs_Side_Display.Visible = true;
			// As in the middle display, the side inputs panel is moved to (6, 106) each time it is
			// shown.
			panel_Inputs_Side_Display.Location = new Point(6, 106);
		}
		/// <summary>
		/// Adds a row to the side display. Output rows are added when panel_Outputs_Side_Display is
		/// visible and input rows otherwise, and the side layout is then rerun.
		/// </summary>
		private void button_Add_Side_Display_Click(object sender, EventArgs e)
		{
			if (panel_Outputs_Side_Display.Visible)
			{
				var newLine = new List_Ouputs();
				groupBox_Outputs_Side_Display.Controls.Add(newLine);

				// Only the new row gets the names; the rows already there have them.
				int length = Control_List_Loco[0]?.Length ?? 0;
				for (int i = 0; i < length; i++)
				{
					newLine.AddComboBoxValue = Control_List_Loco[0][i];
				}

				RepositionLineControls_Side_Output();
			}
			else
			{
				var newLine = new List_Inputs();
				groupBox_Inputs_Side_Display.Controls.Add(newLine);

				int length = Control_List_Loco[0]?.Length ?? 0;
				for (int i = 0; i < length; i++)
				{
					newLine.AddComboBoxValue = Control_List_Loco[0][i];
				}

				RepositionLineControls_Side_Input();
			}
		}
		/// <summary>
		/// Stacks the side output rows at x = 10 from y = 20 and adds a 10-pixel gap after every
		/// row, including the last. With three 30-pixel rows they land at 20, 60 and 100, and the
		/// group becomes 140 high. Striping matches the middle display, and every child must be a
		/// List_Ouputs.
		/// </summary>
		private void RepositionLineControls_Side_Output()
		{
			int yPos = 20;

			foreach (List_Ouputs line in groupBox_Outputs_Side_Display.Controls)
			{
				line.Location = new System.Drawing.Point(10, yPos);
				yPos += line.Height + 10; // vertical spacing

			}
			groupBox_Outputs_Side_Display.Height = yPos;
			if (groupBox_Outputs_Side_Display.Controls.Count > 0)
			{
				for (int i = 0; i < groupBox_Outputs_Side_Display.Controls.Count; i++)
				{
					var linje = groupBox_Outputs_Side_Display.Controls[i] as List_Ouputs;
					if (IsEven(i))
					{
						linje.Change_Back_color = "DimGray";
					}
					else
					{
						linje.Change_Back_color = "DarkGray";
					}
				}
			}
		}
		/// <summary>
		/// Same spacing and striping for the side input group, whose children must all be
		/// List_Inputs.
		/// </summary>
		private void RepositionLineControls_Side_Input()
		{
			int yPos = 20;

			foreach (List_Inputs line in groupBox_Inputs_Side_Display.Controls)
			{
				line.Location = new System.Drawing.Point(10, yPos);
				yPos += line.Height + 10; // vertical spacing

			}
			groupBox_Inputs_Side_Display.Height = yPos;
			if (groupBox_Inputs_Side_Display.Controls.Count > 0)
			{
				for (int i = 0; i < groupBox_Inputs_Side_Display.Controls.Count; i++)
				{
					var linje = groupBox_Inputs_Side_Display.Controls[i] as List_Inputs;
					if (IsEven(i))
					{
						linje.Change_Back_color = "DimGray";
					}
					else
					{
						linje.Change_Back_color = "DarkGray";
					}
				}
			}
		}
		/// <summary>
		/// Removes and disposes only the last row of the visible side panel, does nothing on an
		/// empty group, then relays out the rest.
		/// </summary>
		private void button_Remove_Side_Display_Click(object sender, EventArgs e)
		{
			if (panel_Outputs_Side_Display.Visible)
			{
				if (groupBox_Outputs_Side_Display.Controls.Count > 0)
				{
					var lastLine = groupBox_Outputs_Side_Display.Controls[groupBox_Outputs_Side_Display.Controls.Count - 1] as List_Ouputs;
					groupBox_Outputs_Side_Display.Controls.Remove(lastLine);
					lastLine.Dispose(); // Release resources
					RepositionLineControls_Side_Output();
				}
			}                                                           //Inputs
			else if (groupBox_Inputs_Side_Display.Controls.Count > 0)
			{
				var lastLine = groupBox_Inputs_Side_Display.Controls[groupBox_Inputs_Side_Display.Controls.Count - 1] as List_Inputs;
				groupBox_Inputs_Side_Display.Controls.Remove(lastLine);
				lastLine.Dispose(); // Release resources
				RepositionLineControls_Side_Input();
			}
		}
		/// <summary>
		/// Same as the middle save but reads the side groups and writes Loco_Out.xml and
		/// Loco_In.xml under BaseDirectory\Display_Side\&lt;loco name&gt;, which
		/// Load_Side_Display_settings reads back when its state is empty.
		/// </summary>
		private void button_Save_Side_Display_Click(object sender, EventArgs e)
		{

			var lineDataList = new List<LineData>();
			foreach (List_Ouputs line in groupBox_Outputs_Side_Display.Controls)
			{
				var data = new LineData
				{
					ComboBox1_Value = line.comboBox_List_Out_Controls_Value,
					ComboBox2_Value = line.comboBox_List_Out_Nextion_Value,
					TextBox1_Value = line.textBox_List_Out_Name_Value,
					TextBox1_Zero_Value_Value = line.textBox_List_Out_Value_Value,
					Check_Box_Value = line.checkBox_List_Out_Round_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList.Add(data);
			}

			string folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Display_Side/" + Label_Loco_Name.Text);

			// Create the directory if it does not exist
			if (!Directory.Exists(folderPath))
			{
				Directory.CreateDirectory(folderPath);
			}
			string fileName = "Loco_Out.xml"; // Set your desired file name
			string filePath = Path.Combine(folderPath, fileName);

			var serializer = new XmlSerializer(typeof(List<LineData>));
			// Like the middle save, FileMode.Create overwrites any earlier side layout for this
			// locomotive.
			using (var stream = new FileStream(filePath, FileMode.Create))
			{
				serializer.Serialize(stream, lineDataList);
			}

			var lineDataList_In = new List<LineData_In>();
			foreach (List_Inputs line in groupBox_Inputs_Side_Display.Controls)
			{
				var data_In = new LineData_In
				{
					ComboBox1_Value = line.comboBox_List_In_Controls_Value,
					TextBox1_Value = line.textBox_List_In_Name_Value,
					Auto_Connect = line.textBox_Connect,
				};
				lineDataList_In.Add(data_In);
			}

			string fileName1 = "Loco_In.xml"; // Set your desired file name
			string filePath1 = Path.Combine(folderPath, fileName1);

			var serializer1 = new XmlSerializer(typeof(List<LineData_In>));
			using (var stream1 = new FileStream(filePath1, FileMode.Create))
			{
				serializer1.Serialize(stream1, lineDataList_In);
			}
		}
	}
}
