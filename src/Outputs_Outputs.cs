/*
 * Implements one output row as a UserControl whose string properties read and write its child
 * controls directly, so the owner loads and saves the row as plain text such as "true"/"false" and
 * "0"/"1". Choosing Digital or Analog in the type combo runs Prikazi_Skrij, which shows that
 * type's group boxes and hides the other type's. Load runs it once more, so a type set before the
 * row is shown takes effect. Enter and Leave swap the background between a highlight and
 * originalBackColor. Three KeyPress handlers limit the number boxes to digits and one decimal
 * comma.
 */
using DalreRel.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalreRel
{
    public partial class Outputs_Outputs : UserControl
    {
        /// <summary>
        /// Colour that Leave restores; only the constructor and Change_Back_color write it, so the
        /// DeepSkyBlue set on Enter is not remembered.
        /// </summary>
        private Color originalBackColor;
        public string Typ_Of_Outputs_Out
        {
            get { return comboBox_List_Type_IO.Text; }
            set { comboBox_List_Type_IO.Text = value; }
        }
        public string Text_Autoconnection_Out
        {
            get { return textBox_Connect_Text.Text; }
            set { textBox_Connect_Text.Text = value; }
        }
        public string Turn_Off_Out
        {
            get { return Out_Min_1_textBox.Text; }
            set { Out_Min_1_textBox.Text = value; }
        }
        public string Turn_On_Out
        {
            get { return Out_Max_1_textBox.Text; }
            set { Out_Max_1_textBox.Text = value; }
        }
        public string insert_Control_Name
        {
            get { return comboBox_List_IO_Controls.Text; }
            set { comboBox_List_IO_Controls.Text = value; }
        }
        /// <summary>
        /// Exposes the checkbox as "true" or "false"; the setter accepts any casing, treats every
        /// other string as unchecked, and throws NullReferenceException on null because of ToLower.
        /// </summary>
        public string Only_Turn_On_Value_Out
        {
            get
            {
                if (checkBox_Max_Value_Digital_Outputs.Checked == false)
                    return "false";
                    else
                return "true";
            }

            set
            {
                checkBox_Max_Value_Digital_Outputs.Checked = value.ToLower() == "true";
            }
        }
        /// <summary>
        /// Applies the layout for the current type once the row loads, covering a type assigned
        /// before the row was shown.
        /// </summary>
        private void Outputs_Outputs_Load(object sender, EventArgs e)
        {
            Prikazi_Skrij();
        }
        /// <summary>
        /// Same string mapping as Only_Turn_On_Value_Out, for the rounding checkbox in the analog
        /// group.
        /// </summary>
        public string Round_Out
        {
            get
            {
                if (checkBox_List_Round_1_IO.Checked == false)
                    return "false";
                else
                    return "true";
            }

            set
            {
                checkBox_List_Round_1_IO.Checked = value.ToLower() == "true";
            }
        }

        public string Current_Control_Value
        {
            get { return Digital_Outputs_Control_State.Text; }
            set { Digital_Outputs_Control_State.Text = value; }
        }
        public string Manual_Set_Analog
        {
            get { return textBox_Set_Analog.Text; }
            set { textBox_Set_Analog.Text = value; }
        }
        public string Manual_Set_Digital
        {
            get { return button_Turn_On.Text; }
            set { button_Turn_On.Text = value; }
        }
        public string Output_Text
        {
            get { return label_List_Send_IO.Text; }
            set { label_List_Send_IO.Text = value; }
        }
        /// <summary>
        /// Only the exact string "0" hides the analog entry box; any other value, including null or
        /// "1", shows it.
        /// </summary>
        public string Frezze_Unfrize
        {
            set
            {
                if (value == "0")
                    textBox_Set_Analog.Visible = false;
                else
                    textBox_Set_Analog.Visible = true;
            }
        }
        public string Frezze_Unfrize_Button
        {
            set
            {
                if (value == "0")
                    button_Turn_On.Visible = false;
                else
                    button_Turn_On.Visible = true;
            }
        }
        /// <summary>
        /// Digital keeps the designer positions, with settings at 486,14 and manual at 675,14. The
        /// analog groups sit at y=132 in the designer, below the 111-pixel height the constructor
        /// sets, so they are moved into those same two slots before being shown.
        /// </summary>
        public void Prikazi_Skrij()
        {
            if (comboBox_List_Type_IO.Text == "Digital")
            {
                groupBox_Settigns.Visible = true;
                groupBox_Digital_Manual.Visible = true;
                groupBox_Analog.Visible = false;
                groupBox_Analog_Manual.Visible = false;
            }
            else if (comboBox_List_Type_IO.Text == "Analog")
            {
                groupBox_Settigns.Visible = false;
                groupBox_Digital_Manual.Visible = false;
                groupBox_Analog.Visible = true;
                groupBox_Analog_Manual.Visible = true;

                groupBox_Analog.Location = new System.Drawing.Point(486, 14);
                groupBox_Analog_Manual.Location = new System.Drawing.Point(675, 14);
            }
            else
            {
                // Reached while no type is chosen; the drop-down list holds only Digital and
                // Analog, so its Text is then empty and every group stays hidden.
                groupBox_Settigns.Visible = false;
                groupBox_Digital_Manual.Visible = false;
                groupBox_Analog.Visible = false;
                groupBox_Analog_Manual.Visible = false;

                groupBox_Analog.Location = new System.Drawing.Point(486, 14);
                groupBox_Analog_Manual.Location = new System.Drawing.Point(675, 14);
            }
        }
        private void comboBox_List_Type_IO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Prikazi_Skrij();
        }
        public string Change_Number
        {
            set {label_Number.Text = value; }
        }
        /// <summary>
        /// The getter returns the selected index as text, which is "-1" when nothing is picked,
        /// while the setter appends another item without checking for duplicates.
        /// </summary>
        public string Add_Control_name
        {
            get { return comboBox_List_IO_Controls.SelectedIndex.ToString(); }
            set { comboBox_List_IO_Controls.Items.Add(value); }
        }
        /// <summary>
        /// Reports the delete checkbox as "1" when ticked and "0" otherwise, so the owner can pick
        /// the rows to remove.
        /// </summary>
        public string SelectedUserControl
        {
            get {
                if (CheckDelete_This.Checked == true)
                {
                    return "1";
                }
                else
                    return "0";
            }
        }
        /// <summary>
        /// Records the named colour as originalBackColor so Leave restores it; if the row has
        /// focus, the Enter highlight is replaced until the next Enter.
        /// </summary>
        public string Change_Back_color
        {
            set
            {
                this.BackColor = System.Drawing.Color.FromName(value);
                originalBackColor = this.BackColor;
            }
        }
        public Outputs_Outputs()
        {
            InitializeComponent();
            // Captures the designer background before any Change_Back_color call, so Leave has a
            // colour to restore.
            originalBackColor = this.BackColor;
            this.TabStop = true;
            // Height 111 replaces the designer's 339 and cuts off everything below it, including
            // the analog groups at y=132, until Prikazi_Skrij moves them up.
            this.Size = new System.Drawing.Size(880, 111);

        }

        private void Outputs_Outputs_Enter(object sender, EventArgs e)
        {
            // Change background color when selected.
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
        }
        private void Outputs_Outputs_Leave(object sender, EventArgs e)
        {
            // Reset background color when deselected.
            this.BackColor = this.originalBackColor;
        }
        #region Copy Text into textBox_Connect_Text (ON MOUSE DOUBLE CLICK)
        /// <summary>
        /// Builds the link list as comma-separated text: with "Fan" present and "Pump" selected,
        /// the box becomes "Fan,Pump". With no selection the combo text is empty and nothing is
        /// added.
        /// </summary>
        private void textBox_Connect_Text_DoubleClick(object sender, EventArgs e)
        {
        if(comboBox_List_IO_Controls.Text != "" && textBox_Connect_Text.Text.Split(',').Contains(comboBox_List_IO_Controls.Text) == false)
            {
                if (textBox_Connect_Text.Text == "")
                {
                    textBox_Connect_Text.Text = comboBox_List_IO_Controls.Text;
                }
                else
                {
                    textBox_Connect_Text.Text = textBox_Connect_Text.Text + ',' + comboBox_List_IO_Controls.Text;
                }
            }
        }
        #endregion
        #region Manually turn Digital On/Off
        /// <summary>
        /// The caption itself is the on/off state that Manual_Set_Digital reads and writes; any
        /// caption other than "Turn On" switches back to "Turn On".
        /// </summary>
        private void button_Turn_On_Click(object sender, EventArgs e)
        {
            if (button_Turn_On.Text == "Turn On")
            {
                button_Turn_On.Text = "Turn Off";
            }
            else
            {
                button_Turn_On.Text = "Turn On";
            }
        }
        #endregion
        //Minimum Only Numbers 0-9 and comma.
        private void Out_Min_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if the typed character is a number or a comma
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)Keys.Back)
            {
                // Backspace stays allowed so text can be deleted; a refused key still falls
                // through to the comma test, which acts only on a comma.
                e.Handled = true; // Deny input
            }

            // Check if the typed character is a comma and the TextBox already contains a comma
            if (e.KeyChar == ',')
            {
                // The test covers the whole Text, so a second comma is refused even when the
                // existing one is selected for overwriting. A comma typed into an empty box first
                // writes "0" with the caret after it, so the comma that goes through gives "0,".
                if (((TextBox)sender).Text.Contains(","))
                {
                    e.Handled = true; // Deny input
                    return;
                }

                // If the comma is the first character typed, add a 0 at the beginning
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Text = "0";
                    ((TextBox)sender).SelectionStart = 1;
                }
            }
        }
        //Maximum Only Numbers 0-9 and comma.
        private void Out_Max_1_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if the typed character is a number or a comma
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)Keys.Back)
            {
                // Same filter as the minimum box: digits, one comma and Backspace.
                e.Handled = true; // Deny input
            }

            // Check if the typed character is a comma and the TextBox already contains a comma
            if (e.KeyChar == ',')
            {
                // A second comma is refused; a first comma in an empty box yields "0,".
                if (((TextBox)sender).Text.Contains(","))
                {
                    e.Handled = true; // Deny input
                    return;
                }
                // If the comma is the first character typed, add a 0 at the beginning
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Text = "0";
                    ((TextBox)sender).SelectionStart = 1;
                }
            }
        }
        #region Analog Send Value Only Numbers 0-9 and comma.
        /// <summary>
        /// Filters the manual analog value with the same rules as the off/on boxes, so an empty box
        /// receiving a comma becomes "0,".
        /// </summary>
        private void textBox_Set_Analog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if the typed character is a number or a comma
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true; // Deny input
            }

            // Check if the typed character is a comma and the TextBox already contains a comma
            if (e.KeyChar == ',')
            {
                if (((TextBox)sender).Text.Contains(","))
                {
                    e.Handled = true; // Deny input
                    return;
                }
                // If the comma is the first character typed, add a 0 at the beginning
                if (((TextBox)sender).Text.Length == 0)
                {
                    ((TextBox)sender).Text = "0";
                    ((TextBox)sender).SelectionStart = 1;
                }
            }
        }
        #endregion
    }
}
