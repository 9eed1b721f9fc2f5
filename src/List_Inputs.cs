/*
 * A user control row that pairs a choice from a drop-down with a name box, a status label and a
 * comma-separated connection list, all read and filled by owning code through string properties.
 * The user can grow the connection list from the drop-down by double-clicking it or from a fixed
 * context menu, and names already listed are skipped. Focus entering the row paints it
 * DeepSkyBlue, and leaving restores originalBackColor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalreRel
{
    public partial class List_Inputs : UserControl
    {

        /// <summary>
        /// Color restored on Leave, kept apart from BackColor because Enter overwrites it with the
        /// highlight.
        /// </summary>
        private Color originalBackColor;
        public List_Inputs()
        {
            InitializeComponent();
            this.originalBackColor = this.BackColor;
            this.TabStop = false;
        }

        private void List_Inputs_Load(object sender, EventArgs e)
        {

        }

        public string AddComboBoxValue
        {
            // The getter returns the selected index as text, "-1" when nothing is selected, while
            // the setter appends an item, so the two sides do not round-trip.
            get { return comboBox_List_In_Controls_1.SelectedIndex.ToString(); }
            set { comboBox_List_In_Controls_1.Items.Add(value); }
        }

        public string comboBox_List_In_Controls_Value
        {
            get { return comboBox_List_In_Controls_1.Text; }
            set { this.comboBox_List_In_Controls_1.Text = value; }
        }
        public string Change_Back_color
        {
            // Storing the new color lets Leave restore it instead of the designer default.
            set { this.BackColor = Color.FromName(value);
                originalBackColor = BackColor;
            }
        }

        //===============================================
        //textBox_List_In_Name
        public string textBox_List_In_Name_Value
        {
            set { this.textBox_List_In_Name_1.Text = value; }
            get { return this.textBox_List_In_Name_1.Text; }
        }
        //===============================================
        public string label_List_In_Send_Value
        {
            set { this.label_List_In_Send_1.Text = value;}
            get { return this.label_List_In_Send_1.Text; }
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


        private void textBox_Connect_Text_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Splitting on commas compares exact names, so with "Horn" listed, selecting "Bell"
            // gives "Horn,Bell" while "Horn" again changes nothing; an empty selection is ignored.
            if (comboBox_List_In_Controls_1.Text != "" && !textBox_Connect_Text.Text.Split(',').Contains(comboBox_List_In_Controls_1.Text))
            {
                if (textBox_Connect_Text.Text == "")
                {
                    textBox_Connect_Text.Text = comboBox_List_In_Controls_1.Text;
                }
                else
                {
                    string textToAdd = "," + comboBox_List_In_Controls_1.Text;
                    textBox_Connect_Text.Text = textBox_Connect_Text.Text + textToAdd;
                }
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
             // A name already in the list is only logged to the console; otherwise it is appended,
             // with a comma unless the list is empty.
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
                    textBox_Connect_Text.Text += ","+e.ClickedItem.Text;
                }
            }

        }

        private void List_Inputs_Enter(object sender, EventArgs e)
        {
            this.BackColor = Color.DeepSkyBlue;
        }
        private void List_Inputs_Leave(object sender, EventArgs e)
        {
            this.BackColor = originalBackColor;
        }

    }
}
