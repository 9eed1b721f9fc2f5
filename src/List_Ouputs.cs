/*
 * A user control row that configures one output: a source control, a display element type from a
 * fixed list, a name, an optional value, a rounding flag, a status label and a comma-separated
 * connection list. Prikazi_Skrij decides which inputs are shown from the chosen type and runs on
 * load and whenever the type selection changes. Owning code fills and reads the fields through
 * string properties, and the connection list grows by double-click or context menu with duplicates
 * skipped. Focus entering the row paints it DeepSkyBlue and leaving restores originalBackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalreRel
{
    public partial class List_Ouputs : UserControl
    {
        /// <summary>
        /// Color restored on Leave, updated by Change_Back_color so a custom color survives the
        /// focus highlight.
        /// </summary>
        private Color originalBackColor;
        public List_Ouputs()
        {
            InitializeComponent();
            this.originalBackColor = this.BackColor;
            this.TabStop = false;
        }

        private void List_Ouputs_Load(object sender, EventArgs e)
        {
            Prikazi_Skrij();
        }
        /// <summary>
        /// Picture, Page, Visible, Slider and Variable need the value box, and Page also hides the
        /// source drop-down and rounding box; Text, Gauge or no selection hide the value box and
        /// show the other two. Each branch sets all three visibilities, so the result depends only
        /// on the current type, and being public it lets callers refresh the layout after setting
        /// the type from code.
        /// </summary>
        public void Prikazi_Skrij()
        {
            if (comboBox_List_Out_Nextion_1.Text == "Picture" || comboBox_List_Out_Nextion_1.Text == "Page" || comboBox_List_Out_Nextion_1.Text == "Visible" || comboBox_List_Out_Nextion_1.Text == "Slider" || comboBox_List_Out_Nextion_1.Text == "Variable")
            {
               textBox_List_Out_Value_1.Visible = true;
               if (comboBox_List_Out_Nextion_1.Text == "Page")
                {
                    comboBox_List_Out_Controls_1.Visible = false; 
                    checkBox_List_Out_Round_1.Visible = false;
                }
                else
                {
                    comboBox_List_Out_Controls_1.Visible = true;
                    checkBox_List_Out_Round_1.Visible = true;
                }
                       
               
            }
            else
            {
                textBox_List_Out_Value_1.Visible = false;
                comboBox_List_Out_Controls_1.Visible = true;
                checkBox_List_Out_Round_1.Visible = true;
            }
        }

        /// <summary>
        /// Adds an integer item, so the drop-down shows the number as its text; the getter returns
        /// the selected index, -1 with no selection.
        /// </summary>
        public int AddComboBoxValue_2
        {
            get
            {
                return comboBox_List_Out_Controls_1.SelectedIndex;
            }
            set { comboBox_List_Out_Controls_1.Items.Add(value); }
        }
        //===============================================

        //===============================================
        public string Change_Back_color
        {
            set { this.BackColor = Color.FromName(value); 
                originalBackColor = BackColor;
            }
        }
        //===============================================
        public string AddComboBoxValue
        {
            // Same drop-down as AddComboBoxValue_2 but adding string items, and the index comes
            // back as text.
            get { return comboBox_List_Out_Controls_1.SelectedIndex.ToString(); }
            set { comboBox_List_Out_Controls_1.Items.Add(value); }
        }

        //===============================================
        //combobox_List_Out_Controls
        public string comboBox_List_Out_Controls_Value
        {
            set { this.comboBox_List_Out_Controls_1.Text = value; }
            get { return this.comboBox_List_Out_Controls_1.Text; }
        }
        //===============================================
        //combobox_List_Out_Nextion
        public string comboBox_List_Out_Nextion_Value
        {
            set { this.comboBox_List_Out_Nextion_1.Text = value; }
            get { return this.comboBox_List_Out_Nextion_1.Text; }
        }
        //===============================================
        //textBox_List_Out_Name
        public string textBox_List_Out_Name_Value
        {
            set { this.textBox_List_Out_Name_1.Text = value; }
            get { return this.textBox_List_Out_Name_1.Text; }
        }
        //===============================================
        //textBox_List_Out_Value
        public string textBox_List_Out_Value_Value
        {
            set { this.textBox_List_Out_Value_1.Text = value; }
            get { return this.textBox_List_Out_Value_1.Text; }
        }
        //===============================================
        //checkBox_List_Out_Round
        public string checkBox_List_Out_Round_Value
        {
            // Any casing of "true" checks the box and every other string clears it; a null value
            // would throw on ToLower.
            set
            {
                if (value.ToLower()=="true")
                {
                    checkBox_List_Out_Round_1.Checked = true;

                }
                else
                {
                    checkBox_List_Out_Round_1.Checked = false;
                }

            }
            get
            {
                // Returns lowercase "true" or "false", which the setter reads back to the same
                // state.
                if (checkBox_List_Out_Round_1.Checked)
                {
                    return "true";
                }
                else
                {
                    return "false";
                }
            }
        }
        //===============================================
        public string label_List_Out_Send_Value
        {
            set { this.label_List_Out_Send_1.Text = value; }
            get { return this.label_List_Out_Send_1.Text; }
        }

        //===============================================
        //===============================================
        //textBox_Connect
        public string textBox_Connect
        {
            set { this.textBox_Connect_Text.Text = value; }
            get { return this.textBox_Connect_Text.Text; }
        }

        //===============================================

        private void comboBox_List_Out_Nextion_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Prikazi_Skrij();
        }

        private void textBox_List_Out_Value_1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only in Page mode: copies text from the first open Form1, and if none is open the
            // box is left unchanged.
            if (comboBox_List_Out_Nextion_1.Text == "Page")
            {
                Form1 control = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (control != null){ textBox_List_Out_Value_1.Text = control.GetLocoConnectedLabelText(); }
            }
        }

        private void textBox_Connect_Text_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Appends the selected source with a comma, so "Horn" plus "Bell" gives "Horn,Bell";
            // an empty selection or an exact name already listed is ignored.
            if (comboBox_List_Out_Controls_1.Text != "" && !textBox_Connect_Text.Text.Split(',').Contains(comboBox_List_Out_Controls_1.Text))
            {
                if (textBox_Connect_Text.Text == "")
                {
                    textBox_Connect_Text.Text = comboBox_List_Out_Controls_1.Text;
                }
                else
                {
                    string textToAdd = "," + comboBox_List_Out_Controls_1.Text;
                    textBox_Connect_Text.Text = textBox_Connect_Text.Text + textToAdd;
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same duplicate rule for menu items: a listed name is only logged to the console,
            // otherwise it is appended.
            if (textBox_Connect_Text.Text.Split(',').Contains(e.ClickedItem.Text))
            {
                System.Console.WriteLine("The string contains 'this'.");
            }
            else
            {
                if (textBox_Connect_Text.Text == "")
                {
                    textBox_Connect_Text.Text += e.ClickedItem.Text;
                }
                else
                {
                    textBox_Connect_Text.Text += "," + e.ClickedItem.Text;
                }
            }

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        private void List_Ouputs_Enter(object sender, EventArgs e)
        {
            // Enter fires when focus moves into any child control, so the whole row stays
            // highlighted while it is being edited.
            this.BackColor = Color.DeepSkyBlue;
        }
        private void List_Ouputs_Leave(object sender, EventArgs e)
        {
            this.BackColor = originalBackColor;
        }
    }
}
