namespace DalreRel
{
    partial class Outputs_Outputs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_Connect_Text;
        private System.Windows.Forms.ComboBox comboBox_List_Type_IO;
        private System.Windows.Forms.ComboBox comboBox_List_IO_Controls;
        private System.Windows.Forms.CheckBox checkBox_List_Round_1_IO;
        private System.Windows.Forms.Label label_List_Send_IO;
        private System.Windows.Forms.Label label_Number;
        private System.Windows.Forms.GroupBox groupBox_Settigns;
        private System.Windows.Forms.Label Min_Out_1_Number;
        private System.Windows.Forms.TextBox Out_Max_1_textBox;
        private System.Windows.Forms.Label Max_Out_1_Number;
        private System.Windows.Forms.TextBox Out_Min_1_textBox;
        private System.Windows.Forms.CheckBox checkBox_Max_Value_Digital_Outputs;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label Digital_Outputs_Control_State;
        private System.Windows.Forms.CheckBox CheckDelete_This;
        private System.Windows.Forms.TextBox textBox_Set_Analog;
        private System.Windows.Forms.GroupBox groupBox_Digital_Manual;
        private System.Windows.Forms.Button button_Turn_On;
        private System.Windows.Forms.GroupBox groupBox_Analog;
        private System.Windows.Forms.GroupBox groupBox_Analog_Manual;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Connect_Text = new System.Windows.Forms.TextBox();
            this.comboBox_List_Type_IO = new System.Windows.Forms.ComboBox();
            this.comboBox_List_IO_Controls = new System.Windows.Forms.ComboBox();
            this.checkBox_List_Round_1_IO = new System.Windows.Forms.CheckBox();
            this.label_List_Send_IO = new System.Windows.Forms.Label();
            this.label_Number = new System.Windows.Forms.Label();
            this.groupBox_Settigns = new System.Windows.Forms.GroupBox();
            this.Min_Out_1_Number = new System.Windows.Forms.Label();
            this.Out_Max_1_textBox = new System.Windows.Forms.TextBox();
            this.Max_Out_1_Number = new System.Windows.Forms.Label();
            this.checkBox_Max_Value_Digital_Outputs = new System.Windows.Forms.CheckBox();
            this.Out_Min_1_textBox = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.Digital_Outputs_Control_State = new System.Windows.Forms.Label();
            this.CheckDelete_This = new System.Windows.Forms.CheckBox();
            this.textBox_Set_Analog = new System.Windows.Forms.TextBox();
            this.groupBox_Digital_Manual = new System.Windows.Forms.GroupBox();
            this.button_Turn_On = new System.Windows.Forms.Button();
            this.groupBox_Analog = new System.Windows.Forms.GroupBox();
            this.groupBox_Analog_Manual = new System.Windows.Forms.GroupBox();
            this.groupBox_Settigns.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox_Digital_Manual.SuspendLayout();
            this.groupBox_Analog.SuspendLayout();
            this.groupBox_Analog_Manual.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Connect_Text
            // 
            this.textBox_Connect_Text.Location = new System.Drawing.Point(57, 41);
            this.textBox_Connect_Text.Name = "textBox_Connect_Text";
            this.textBox_Connect_Text.Size = new System.Drawing.Size(422, 20);
            this.textBox_Connect_Text.TabIndex = 9;
            this.textBox_Connect_Text.DoubleClick += new System.EventHandler(this.textBox_Connect_Text_DoubleClick);
            // 
            // comboBox_List_Type_IO
            // 
            this.comboBox_List_Type_IO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_Type_IO.FormattingEnabled = true;
            this.comboBox_List_Type_IO.Items.AddRange(new object[] {
            "Digital",
            "Analog"});
            this.comboBox_List_Type_IO.Location = new System.Drawing.Point(276, 14);
            this.comboBox_List_Type_IO.Name = "comboBox_List_Type_IO";
            this.comboBox_List_Type_IO.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_Type_IO.TabIndex = 8;
            this.comboBox_List_Type_IO.SelectedIndexChanged += new System.EventHandler(this.comboBox_List_Type_IO_SelectedIndexChanged);
            // 
            // comboBox_List_IO_Controls
            // 
            this.comboBox_List_IO_Controls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_IO_Controls.FormattingEnabled = true;
            this.comboBox_List_IO_Controls.Location = new System.Drawing.Point(57, 14);
            this.comboBox_List_IO_Controls.Name = "comboBox_List_IO_Controls";
            this.comboBox_List_IO_Controls.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_IO_Controls.TabIndex = 7;
            // 
            // checkBox_List_Round_1_IO
            // 
            this.checkBox_List_Round_1_IO.AutoSize = true;
            this.checkBox_List_Round_1_IO.Location = new System.Drawing.Point(6, 19);
            this.checkBox_List_Round_1_IO.Name = "checkBox_List_Round_1_IO";
            this.checkBox_List_Round_1_IO.Size = new System.Drawing.Size(101, 17);
            this.checkBox_List_Round_1_IO.TabIndex = 10;
            this.checkBox_List_Round_1_IO.Text = "Round_Number";
            this.checkBox_List_Round_1_IO.UseVisualStyleBackColor = true;
            // 
            // label_List_Send_IO
            // 
            this.label_List_Send_IO.AutoSize = true;
            this.label_List_Send_IO.Location = new System.Drawing.Point(793, 19);
            this.label_List_Send_IO.Name = "label_List_Send_IO";
            this.label_List_Send_IO.Size = new System.Drawing.Size(84, 13);
            this.label_List_Send_IO.TabIndex = 11;
            this.label_List_Send_IO.Text = "Sending nothing";
            // 
            // label_Number
            // 
            this.label_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Number.Location = new System.Drawing.Point(-4, 24);
            this.label_Number.Name = "label_Number";
            this.label_Number.Size = new System.Drawing.Size(55, 26);
            this.label_Number.TabIndex = 12;
            this.label_Number.Text = "0";
            this.label_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_Settigns
            // 
            this.groupBox_Settigns.Controls.Add(this.Min_Out_1_Number);
            this.groupBox_Settigns.Controls.Add(this.Out_Max_1_textBox);
            this.groupBox_Settigns.Controls.Add(this.Max_Out_1_Number);
            this.groupBox_Settigns.Controls.Add(this.checkBox_Max_Value_Digital_Outputs);
            this.groupBox_Settigns.Controls.Add(this.Out_Min_1_textBox);
            this.groupBox_Settigns.Location = new System.Drawing.Point(486, 14);
            this.groupBox_Settigns.Name = "groupBox_Settigns";
            this.groupBox_Settigns.Size = new System.Drawing.Size(183, 90);
            this.groupBox_Settigns.TabIndex = 312;
            this.groupBox_Settigns.TabStop = false;
            this.groupBox_Settigns.Text = "Game Settings";
            // 
            // Min_Out_1_Number
            // 
            this.Min_Out_1_Number.AutoSize = true;
            this.Min_Out_1_Number.Location = new System.Drawing.Point(6, 16);
            this.Min_Out_1_Number.Name = "Min_Out_1_Number";
            this.Min_Out_1_Number.Size = new System.Drawing.Size(52, 13);
            this.Min_Out_1_Number.TabIndex = 7;
            this.Min_Out_1_Number.Text = "Turn OFF";
            // 
            // Out_Max_1_textBox
            // 
            this.Out_Max_1_textBox.Location = new System.Drawing.Point(100, 32);
            this.Out_Max_1_textBox.Name = "Out_Max_1_textBox";
            this.Out_Max_1_textBox.Size = new System.Drawing.Size(72, 20);
            this.Out_Max_1_textBox.TabIndex = 310;
            this.Out_Max_1_textBox.Text = "1";
            this.Out_Max_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Out_Max_1_textBox_KeyPress);
            // 
            // Max_Out_1_Number
            // 
            this.Max_Out_1_Number.AutoSize = true;
            this.Max_Out_1_Number.Location = new System.Drawing.Point(97, 16);
            this.Max_Out_1_Number.Name = "Max_Out_1_Number";
            this.Max_Out_1_Number.Size = new System.Drawing.Size(46, 13);
            this.Max_Out_1_Number.TabIndex = 9;
            this.Max_Out_1_Number.Text = "Turn On";
            // 
            // checkBox_Max_Value_Digital_Outputs
            // 
            this.checkBox_Max_Value_Digital_Outputs.AutoSize = true;
            this.checkBox_Max_Value_Digital_Outputs.Location = new System.Drawing.Point(6, 67);
            this.checkBox_Max_Value_Digital_Outputs.Name = "checkBox_Max_Value_Digital_Outputs";
            this.checkBox_Max_Value_Digital_Outputs.Size = new System.Drawing.Size(155, 17);
            this.checkBox_Max_Value_Digital_Outputs.TabIndex = 311;
            this.checkBox_Max_Value_Digital_Outputs.Text = "Only turn on value - else off";
            this.checkBox_Max_Value_Digital_Outputs.UseVisualStyleBackColor = true;
            // 
            // Out_Min_1_textBox
            // 
            this.Out_Min_1_textBox.Location = new System.Drawing.Point(6, 32);
            this.Out_Min_1_textBox.Name = "Out_Min_1_textBox";
            this.Out_Min_1_textBox.Size = new System.Drawing.Size(73, 20);
            this.Out_Min_1_textBox.TabIndex = 309;
            this.Out_Min_1_textBox.Text = "0";            
            this.Out_Min_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Out_Min_1_textBox_KeyPress);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.Digital_Outputs_Control_State);
            this.groupBox28.Location = new System.Drawing.Point(362, 67);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(117, 35);
            this.groupBox28.TabIndex = 315;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Control current state";
            // 
            // Digital_Outputs_Control_State
            // 
            this.Digital_Outputs_Control_State.AutoSize = true;
            this.Digital_Outputs_Control_State.Location = new System.Drawing.Point(9, 18);
            this.Digital_Outputs_Control_State.Name = "Digital_Outputs_Control_State";
            this.Digital_Outputs_Control_State.Size = new System.Drawing.Size(101, 13);
            this.Digital_Outputs_Control_State.TabIndex = 7;
            this.Digital_Outputs_Control_State.Text = "Control not selected";
            // 
            // CheckDelete_This
            // 
            this.CheckDelete_This.AutoSize = true;
            this.CheckDelete_This.Location = new System.Drawing.Point(57, 75);
            this.CheckDelete_This.Name = "CheckDelete_This";
            this.CheckDelete_This.Size = new System.Drawing.Size(76, 17);
            this.CheckDelete_This.TabIndex = 316;
            this.CheckDelete_This.Text = "Delete this";
            this.CheckDelete_This.UseVisualStyleBackColor = true;
            // 
            // textBox_Set_Analog
            // 
            this.textBox_Set_Analog.Location = new System.Drawing.Point(6, 25);
            this.textBox_Set_Analog.Name = "textBox_Set_Analog";
            this.textBox_Set_Analog.Size = new System.Drawing.Size(84, 20);
            this.textBox_Set_Analog.TabIndex = 312;
            this.textBox_Set_Analog.Text = "0";
            this.textBox_Set_Analog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Set_Analog_KeyPress);
            // 
            // groupBox_Digital_Manual
            // 
            this.groupBox_Digital_Manual.Controls.Add(this.button_Turn_On);
            this.groupBox_Digital_Manual.Location = new System.Drawing.Point(675, 14);
            this.groupBox_Digital_Manual.Name = "groupBox_Digital_Manual";
            this.groupBox_Digital_Manual.Size = new System.Drawing.Size(112, 54);
            this.groupBox_Digital_Manual.TabIndex = 316;
            this.groupBox_Digital_Manual.TabStop = false;
            this.groupBox_Digital_Manual.Text = "Manual operation";
            // 
            // button_Turn_On
            // 
            this.button_Turn_On.Location = new System.Drawing.Point(6, 25);
            this.button_Turn_On.Name = "button_Turn_On";
            this.button_Turn_On.Size = new System.Drawing.Size(84, 23);
            this.button_Turn_On.TabIndex = 317;
            this.button_Turn_On.Text = "Turn On";
            this.button_Turn_On.UseVisualStyleBackColor = true;
            this.button_Turn_On.Click += new System.EventHandler(this.button_Turn_On_Click);
            // 
            // groupBox_Analog
            // 
            this.groupBox_Analog.Controls.Add(this.checkBox_List_Round_1_IO);
            this.groupBox_Analog.Location = new System.Drawing.Point(475, 132);
            this.groupBox_Analog.Name = "groupBox_Analog";
            this.groupBox_Analog.Size = new System.Drawing.Size(183, 44);
            this.groupBox_Analog.TabIndex = 313;
            this.groupBox_Analog.TabStop = false;
            this.groupBox_Analog.Text = "Game Settings";
            // 
            // groupBox_Analog_Manual
            // 
            this.groupBox_Analog_Manual.Controls.Add(this.textBox_Set_Analog);
            this.groupBox_Analog_Manual.Location = new System.Drawing.Point(675, 132);
            this.groupBox_Analog_Manual.Name = "groupBox_Analog_Manual";
            this.groupBox_Analog_Manual.Size = new System.Drawing.Size(112, 54);
            this.groupBox_Analog_Manual.TabIndex = 318;
            this.groupBox_Analog_Manual.TabStop = false;
            this.groupBox_Analog_Manual.Text = "Manual operation";
            // 
            // Outputs_Outputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Analog_Manual);
            this.Controls.Add(this.groupBox_Analog);
            this.Controls.Add(this.groupBox_Digital_Manual);
            this.Controls.Add(this.CheckDelete_This);
            this.Controls.Add(this.groupBox28);
            this.Controls.Add(this.groupBox_Settigns);
            this.Controls.Add(this.label_Number);
            this.Controls.Add(this.label_List_Send_IO);
            this.Controls.Add(this.textBox_Connect_Text);
            this.Controls.Add(this.comboBox_List_Type_IO);
            this.Controls.Add(this.comboBox_List_IO_Controls);
            this.Name = "Outputs_Outputs";
            this.Size = new System.Drawing.Size(880, 339);
            this.Load += new System.EventHandler(this.Outputs_Outputs_Load);
            this.Enter += new System.EventHandler(this.Outputs_Outputs_Enter);
            this.Leave += new System.EventHandler(this.Outputs_Outputs_Leave);
            this.groupBox_Settigns.ResumeLayout(false);
            this.groupBox_Settigns.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox_Digital_Manual.ResumeLayout(false);
            this.groupBox_Analog.ResumeLayout(false);
            this.groupBox_Analog.PerformLayout();
            this.groupBox_Analog_Manual.ResumeLayout(false);
            this.groupBox_Analog_Manual.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
