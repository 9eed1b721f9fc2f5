/*
 * A WinForms user control that edits one input mapping row. It exposes its text boxes, combo boxes
 * and labels as string properties, and maps its check boxes to "true"/"false" strings. The type
 * combo box decides which one of three group boxes is shown: digital on/off, analog or multi
 * digital. Entering the control tints it and leaving it restores the stored color. Double-clicking
 * the connection box and pressing the lever buttons fill fields from the combo box selection and
 * from the live board reading.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalreRel
{
    public partial class Inputs_Inputs : UserControl
    {
        /// <summary>
        /// Color that Leave restores. It starts as the designer's color and is replaced whenever
        /// Change_Back_color sets a new one, so the Enter highlight is never stored here.
        /// </summary>
        private Color originalBackColor;

        public Inputs_Inputs()
        {
            InitializeComponent();
            // Must run after InitializeComponent so that the kept color is the one the designer
            // set.
            originalBackColor = this.BackColor;
            // Aktiviraj osnovne lastnosti
            this.TabStop = false;
            this.Size = new System.Drawing.Size(880, 118);
        }

        private void Inputs_Inputs_Load(object sender, EventArgs e)
        {
            // Shows the group that matches whatever type text was assigned before the control
            // loaded.
            Prikazi_Skrij();
        }


        public string Typ_Of_Outputs_Out
        {
            set { comboBox_List_Type_IO.Text = value; }
            get { return comboBox_List_Type_IO.Text; }
        }

        public string Text_Autoconnection_Out
        {
            set { textBox_Connect_Text.Text = value; }
            get { return textBox_Connect_Text.Text; }
        }

        public string Invert_Out
        {
            // Only text equal to "true", ignoring case, checks the box; any other text, such as
            // "1", clears it. The getter returns lowercase "true" or "false".
            set { checkBox_Input_1.Checked = value.ToLower() == "true"; }
            get 
            {
                if (!checkBox_Input_1.Checked)
                {
                    return "false";
                }
                return "true"; 
            }
        }

        public string Min_Digital_Out
        {
            set { In_Min_1_textBox.Text = value; }
            get { return In_Min_1_textBox.Text; }
        }

        public string Max_Digital_Out
        {
            set { In_Max_1_textBox.Text = value; }
            get { return In_Max_1_textBox.Text; }
        }

        public string Only_Max_Value_Out
        {
            set { checkBox_In_1.Checked = value.ToLower() == "true"; }
            get
            {
                if (!checkBox_In_1.Checked)
                {
                    return "false";
                }
                return "true";
            }
        }

        public string Invert_1_Analog_Out
        {
            set { checkBox_Invert_1.Checked = value.ToLower() == "true"; }
            get
            {
                if (!checkBox_Invert_1.Checked)
                {
                    return "false";
                }
                return "true";
            }
        }

        public string Value_Analoga_Out
        {
            set { textBox_Invert_Value_1.Text = value; }
            get { return textBox_Invert_Value_1.Text; }
        }

        public string Min_Analog_Value_Out
        {
            set { Lev_1_Min_text.Text = value; }
            get { return Lev_1_Min_text.Text; }
        }

        public string Max_Analog_Value_Out
        {
            set { Lev_1_Max_text.Text = value; }
            get { return Lev_1_Max_text.Text; }
        }

        public string Invert_2_Analog_Out
        {
            set { checkBox_Invert_Out_1.Checked = value.ToLower() == "true"; }
            get
            {
                if (!checkBox_Invert_Out_1.Checked)
                {
                    return "false";
                }
                return "true";
            }
        }
        public string insert_Control_Name
        {
            set { comboBox_List_IO_Controls.Text = value; }
            get { return comboBox_List_IO_Controls.Text; }
        }



        public string Get_From_Board_Input
        {
            set { label_Get_From_Board.Text = value; }
            get { return label_Get_From_Board.Text; }
        }

        public string Current_Control_Value
        {
            set { Digital_Inputs_Control_State.Text = value; }
            get { return Digital_Inputs_Control_State.Text; }
        }

        public string Mutli_Digital_Input
        {
            set { label_Mutli_Digital.Text = value; }
            get { return label_Mutli_Digital.Text; }
        }

        public string Analog_In_The_Game
        {
            set { Lever_Num_Analog_1.Text = value; }
            get { return Lever_Num_Analog_1.Text; }
        }

        public string Analog_from_board
        {
            set { Lever_1_label2.Text = value; }
            get { return Lever_1_label2.Text; }
        }

        public string Checke_digital
        {
            set 
            {
                // Unlike the other boolean properties, this setter treats only "0" as off and any
                // other text as on. The getter still answers "true"/"false", so setting "1" reads
                // back as "true".
                if (value == "0")
                {
                    Input_1.Checked = false;
                }
                else
                {
                    Input_1.Checked = true;
                }
            }
            get
            {
                if (!Input_1.Checked)
                {
                    return "false";
                }
                return "true";
            }
        }


        public void Prikazi_Skrij()
        {
            // Exact, case-sensitive comparisons. Any other text, including an empty combo box,
            // falls through to the multi digital group.
            if (comboBox_List_Type_IO.Text == "Digital On/Off") //digitalni
            {
                groupDigital_bool.Visible = true;
                groupBox_Analog.Visible = false;
                groupMulti.Visible = false;
            }
            else if (comboBox_List_Type_IO.Text == "Analog") //Analogni
            {
                groupDigital_bool.Visible = false;
                groupBox_Analog.Visible = true;
                groupMulti.Visible = false;
            }
            else  // ostaneta MULTI DIGITAL SENSOR
            {
                groupDigital_bool.Visible = false;
                groupBox_Analog.Visible = false;
                groupMulti.Visible = true;
            }

            // Nastavi lokacije tako, da se vedno namestijo v isto polje ne glede na objekt
            groupDigital_bool.Location = new System.Drawing.Point(490, 3);
            groupBox_Analog.Location = new System.Drawing.Point(490, 3);
            groupMulti.Location = new System.Drawing.Point(490, 3);
        }

        private void comboBox_List_Type_IO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Prikazi_Skrij();
        }

        public string Change_Number
        {
            // Write-only; it sets the row number label.
            set { this.label_Number.Text = value; }
        }

        public string Add_Control_name
        {
            // Adds an item each time without checking for duplicates. The getter returns the
            // selected index as text, which is "-1" when nothing is selected.
            set { comboBox_List_IO_Controls.Items.Add(value); }
            get { return comboBox_List_IO_Controls.SelectedIndex.ToString(); }
        }

        public string Change_Back_color
        {
            set
            {
                // Also stored as originalBackColor, so leaving the control returns to this color
                // rather than to the earlier one.
                this.BackColor = Color.FromName(value);
                originalBackColor = this.BackColor;
            }
        }

        private void Inputs_Inputs_Enter(object sender, EventArgs e)
        {
            // Spremeni barvo ozadja, ko je element izbran
            this.BackColor = Color.DeepSkyBlue; // Na primer
        }

        private void Inputs_Inputs_Leave(object sender, EventArgs e)
        {
            // Spremeni barvo nazaj na originalno, ko element ni več izbran
            this.BackColor = originalBackColor;
        }
        /// <summary>
        /// Read-only. The value comes from the CheckDelete_This box, not from focus or the Enter
        /// highlight.
        /// </summary>
        public string SelectedUserControl
        {
            get
            {
                if (CheckDelete_This.Checked)
                {
                    return "1"; // Če je CheckBox označen, vrneš informacijo, da je ta usercontrol izbran
                }
                else
                {
                    return "0"; // Če ni označen, ta usercontrol ni izbran
                }
            }
        }
        private void textBox_Connect_Text_DoubleClick(object sender, EventArgs e)
        {
            // Membership is checked by an exact match against the comma-split parts. With "A,B",
            // selecting B does nothing, while selecting C gives "A,B,C". With "A, B" the part is "
            // B", so B would be appended again.
            if (comboBox_List_IO_Controls.Text != "" && !textBox_Connect_Text.Text.Split(',').Contains(comboBox_List_IO_Controls.Text))
            {
                if (textBox_Connect_Text.Text == "")
                {
                    textBox_Connect_Text.Text = comboBox_List_IO_Controls.Text;
                }
                else
                {
                    textBox_Connect_Text.Text = textBox_Connect_Text.Text + "," + comboBox_List_IO_Controls.Text;
                }
            }
        }

        private void checkBox_Invert_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_Invert_1.Checked)
            {
                // The invert value box is visible only while analog invert is checked.
                textBox_Invert_Value_1.Visible = false;
            }
            else
            {
                textBox_Invert_Value_1.Visible = true;
            }
        }

        private void Lev_1_Min_button_Click(object sender, EventArgs e)
        {
            // Copies the current board reading into min. If both fields parse as Int16 and max is
            // not above the new min, max is raised to min + 1. For example, reading 500 with max
            // 400 gives max 501. If either field is empty, non-numeric or outside the Int16 range,
            // nothing is adjusted.
            Lev_1_Min_text.Text = Lever_1_label2.Text;
            if (Int16.TryParse(Lev_1_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_1_Min_text.Text, out Int16 min) && max <= min)
            {
                Int32 Razlika = Convert.ToInt32(Lev_1_Min_text.Text) + 1;
                Lev_1_Max_text.Text = string.Format("{0}", Razlika);
            }
        }

        private void Lev_1_Max_button_Click(object sender, EventArgs e)
        {
            // Copies the board reading into max and then applies the same check. A new max at or
            // below min is overwritten with min + 1, so a reading of 300 with min 500 leaves max
            // at 501, not 300.
            Lev_1_Max_text.Text = Lever_1_label2.Text;
            if (Int16.TryParse(Lev_1_Max_text.Text, out Int16 max) && Int16.TryParse(Lev_1_Min_text.Text, out Int16 min) && max <= min)
            {
                Int32 Razlika = Convert.ToInt32(Lev_1_Min_text.Text) + 1;
                Lev_1_Max_text.Text = string.Format("{0}", Razlika);
            }
        }
    }
}
