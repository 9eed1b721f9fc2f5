namespace DalreRel
{
    partial class Inputs_Inputs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Label label_Number;
        private System.Windows.Forms.TextBox textBox_Connect_Text;
        private System.Windows.Forms.ComboBox comboBox_List_Type_IO;
        private System.Windows.Forms.ComboBox comboBox_List_IO_Controls;
        private System.Windows.Forms.GroupBox groupBox_Analog;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_1;
        private System.Windows.Forms.TextBox textBox_Invert_Value_1;
        private System.Windows.Forms.CheckBox checkBox_Invert_1;
        private System.Windows.Forms.Label Lever_Num_Analog_1;
        private System.Windows.Forms.TextBox Lev_1_Max_text;
        private System.Windows.Forms.TextBox Lev_1_Min_text;
        private System.Windows.Forms.Button Lev_1_Max_button;
        private System.Windows.Forms.Button Lev_1_Min_button;
        private System.Windows.Forms.Label Lever_1_label2;
        private System.Windows.Forms.CheckBox checkBox_Input_1;
        private System.Windows.Forms.RadioButton Input_1;
        private System.Windows.Forms.GroupBox groupDigital_bool;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label Digital_Inputs_Control_State;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label Min_In_1_Number;
        private System.Windows.Forms.CheckBox checkBox_In_1;
        private System.Windows.Forms.TextBox In_Max_1_textBox;
        private System.Windows.Forms.Label Max_In_1_Number;
        private System.Windows.Forms.TextBox In_Min_1_textBox;
        private System.Windows.Forms.GroupBox groupMulti;
        private System.Windows.Forms.Label label_Mutli_Digital;
        private System.Windows.Forms.CheckBox CheckDelete_This;
        private System.Windows.Forms.GroupBox groupBox_Get_From_Board;
        private System.Windows.Forms.Label label_Get_From_Board;
        private System.ComponentModel.IContainer components = null;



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
            this.label_Number = new System.Windows.Forms.Label();
            this.textBox_Connect_Text = new System.Windows.Forms.TextBox();
            this.comboBox_List_Type_IO = new System.Windows.Forms.ComboBox();
            this.comboBox_List_IO_Controls = new System.Windows.Forms.ComboBox();
            this.groupBox_Analog = new System.Windows.Forms.GroupBox();
            this.checkBox_Invert_Out_1 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_1 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_1 = new System.Windows.Forms.CheckBox();
            this.Lever_Num_Analog_1 = new System.Windows.Forms.Label();
            this.Lev_1_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_1_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_1_Max_button = new System.Windows.Forms.Button();
            this.Lev_1_Min_button = new System.Windows.Forms.Button();
            this.Lever_1_label2 = new System.Windows.Forms.Label();
            this.checkBox_Input_1 = new System.Windows.Forms.CheckBox();
            this.Input_1 = new System.Windows.Forms.RadioButton();
            this.groupDigital_bool = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Min_In_1_Number = new System.Windows.Forms.Label();
            this.checkBox_In_1 = new System.Windows.Forms.CheckBox();
            this.In_Max_1_textBox = new System.Windows.Forms.TextBox();
            this.Max_In_1_Number = new System.Windows.Forms.Label();
            this.In_Min_1_textBox = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.Digital_Inputs_Control_State = new System.Windows.Forms.Label();
            this.groupMulti = new System.Windows.Forms.GroupBox();
            this.label_Mutli_Digital = new System.Windows.Forms.Label();
            this.CheckDelete_This = new System.Windows.Forms.CheckBox();
            this.groupBox_Get_From_Board = new System.Windows.Forms.GroupBox();
            this.label_Get_From_Board = new System.Windows.Forms.Label();
            this.groupBox_Analog.SuspendLayout();
            this.groupDigital_bool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupMulti.SuspendLayout();
            this.groupBox_Get_From_Board.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Number
            // 
            this.label_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Number.Location = new System.Drawing.Point(1, 13);
            this.label_Number.Name = "label_Number";
            this.label_Number.Size = new System.Drawing.Size(55, 26);
            this.label_Number.TabIndex = 16;
            this.label_Number.Text = "0";
            this.label_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_Connect_Text
            // 
            this.textBox_Connect_Text.Location = new System.Drawing.Point(62, 30);
            this.textBox_Connect_Text.Name = "textBox_Connect_Text";
            this.textBox_Connect_Text.Size = new System.Drawing.Size(422, 20);
            this.textBox_Connect_Text.TabIndex = 15;
            this.textBox_Connect_Text.DoubleClick += new System.EventHandler(this.textBox_Connect_Text_DoubleClick);
            // 
            // comboBox_List_Type_IO
            // 
            this.comboBox_List_Type_IO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_Type_IO.FormattingEnabled = true;
            this.comboBox_List_Type_IO.Items.AddRange(new object[] {
            "Digital On/Off",
            "Digital Multi",
            "Analog"});
            this.comboBox_List_Type_IO.Location = new System.Drawing.Point(281, 3);
            this.comboBox_List_Type_IO.Name = "comboBox_List_Type_IO";
            this.comboBox_List_Type_IO.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_Type_IO.TabIndex = 14;
            this.comboBox_List_Type_IO.SelectedIndexChanged += new System.EventHandler(this.comboBox_List_Type_IO_SelectedIndexChanged);
            // 
            // comboBox_List_IO_Controls
            // 
            this.comboBox_List_IO_Controls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_IO_Controls.FormattingEnabled = true;
            this.comboBox_List_IO_Controls.Location = new System.Drawing.Point(62, 3);
            this.comboBox_List_IO_Controls.Name = "comboBox_List_IO_Controls";
            this.comboBox_List_IO_Controls.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_IO_Controls.TabIndex = 13;
            // 
            // groupBox_Analog
            // 
            this.groupBox_Analog.Controls.Add(this.checkBox_Invert_Out_1);
            this.groupBox_Analog.Controls.Add(this.textBox_Invert_Value_1);
            this.groupBox_Analog.Controls.Add(this.checkBox_Invert_1);
            this.groupBox_Analog.Controls.Add(this.Lever_Num_Analog_1);
            this.groupBox_Analog.Controls.Add(this.Lev_1_Max_text);
            this.groupBox_Analog.Controls.Add(this.Lev_1_Min_text);
            this.groupBox_Analog.Controls.Add(this.Lev_1_Max_button);
            this.groupBox_Analog.Controls.Add(this.Lev_1_Min_button);
            this.groupBox_Analog.Controls.Add(this.Lever_1_label2);
            this.groupBox_Analog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Analog.Location = new System.Drawing.Point(191, 121);
            this.groupBox_Analog.Name = "groupBox_Analog";
            this.groupBox_Analog.Size = new System.Drawing.Size(309, 85);
            this.groupBox_Analog.TabIndex = 17;
            this.groupBox_Analog.TabStop = false;
            this.groupBox_Analog.Text = "Analog";
            // 
            // checkBox_Invert_Out_1
            // 
            this.checkBox_Invert_Out_1.AutoSize = true;
            this.checkBox_Invert_Out_1.Location = new System.Drawing.Point(244, 50);
            this.checkBox_Invert_Out_1.Name = "checkBox_Invert_Out_1";
            this.checkBox_Invert_Out_1.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Invert_Out_1.TabIndex = 10;
            this.checkBox_Invert_Out_1.Text = "Invert";
            this.checkBox_Invert_Out_1.UseVisualStyleBackColor = true;
            // 
            // textBox_Invert_Value_1
            // 
            this.textBox_Invert_Value_1.Location = new System.Drawing.Point(8, 57);
            this.textBox_Invert_Value_1.MaxLength = 4;
            this.textBox_Invert_Value_1.Name = "textBox_Invert_Value_1";
            this.textBox_Invert_Value_1.Size = new System.Drawing.Size(59, 20);
            this.textBox_Invert_Value_1.TabIndex = 9;
            this.textBox_Invert_Value_1.Text = "255";
            this.textBox_Invert_Value_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Invert_Value_1.Visible = false;
            // 
            // checkBox_Invert_1
            // 
            this.checkBox_Invert_1.AutoSize = true;
            this.checkBox_Invert_1.Location = new System.Drawing.Point(8, 34);
            this.checkBox_Invert_1.Name = "checkBox_Invert_1";
            this.checkBox_Invert_1.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Invert_1.TabIndex = 8;
            this.checkBox_Invert_1.Text = "Invert";
            this.checkBox_Invert_1.UseVisualStyleBackColor = true;
            this.checkBox_Invert_1.CheckedChanged += new System.EventHandler(this.checkBox_Invert_1_CheckedChanged);
            // 
            // Lever_Num_Analog_1
            // 
            this.Lever_Num_Analog_1.AutoSize = true;
            this.Lever_Num_Analog_1.Location = new System.Drawing.Point(253, 24);
            this.Lever_Num_Analog_1.Name = "Lever_Num_Analog_1";
            this.Lever_Num_Analog_1.Size = new System.Drawing.Size(35, 13);
            this.Lever_Num_Analog_1.TabIndex = 7;
            this.Lever_Num_Analog_1.Text = "0000";
            // 
            // Lev_1_Max_text
            // 
            this.Lev_1_Max_text.Location = new System.Drawing.Point(163, 48);
            this.Lev_1_Max_text.MaxLength = 4;
            this.Lev_1_Max_text.Name = "Lev_1_Max_text";
            this.Lev_1_Max_text.Size = new System.Drawing.Size(75, 20);
            this.Lev_1_Max_text.TabIndex = 6;
            this.Lev_1_Max_text.Text = "4000";
            this.Lev_1_Max_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Lev_1_Min_text
            // 
            this.Lev_1_Min_text.Location = new System.Drawing.Point(82, 48);
            this.Lev_1_Min_text.MaxLength = 4;
            this.Lev_1_Min_text.Name = "Lev_1_Min_text";
            this.Lev_1_Min_text.Size = new System.Drawing.Size(75, 20);
            this.Lev_1_Min_text.TabIndex = 5;
            this.Lev_1_Min_text.Text = "0";
            this.Lev_1_Min_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Lev_1_Max_button
            // 
            this.Lev_1_Max_button.Location = new System.Drawing.Point(163, 19);
            this.Lev_1_Max_button.Name = "Lev_1_Max_button";
            this.Lev_1_Max_button.Size = new System.Drawing.Size(75, 23);
            this.Lev_1_Max_button.TabIndex = 5;
            this.Lev_1_Max_button.Text = "Max";
            this.Lev_1_Max_button.UseVisualStyleBackColor = true;
            this.Lev_1_Max_button.Click += new System.EventHandler(this.Lev_1_Max_button_Click);
            // 
            // Lev_1_Min_button
            // 
            this.Lev_1_Min_button.Location = new System.Drawing.Point(82, 19);
            this.Lev_1_Min_button.Name = "Lev_1_Min_button";
            this.Lev_1_Min_button.Size = new System.Drawing.Size(75, 23);
            this.Lev_1_Min_button.TabIndex = 4;
            this.Lev_1_Min_button.Text = "Min";
            this.Lev_1_Min_button.UseVisualStyleBackColor = true;
            this.Lev_1_Min_button.Click += new System.EventHandler(this.Lev_1_Min_button_Click);
            // 
            // Lever_1_label2
            // 
            this.Lever_1_label2.AutoSize = true;
            this.Lever_1_label2.Location = new System.Drawing.Point(6, 19);
            this.Lever_1_label2.Name = "Lever_1_label2";
            this.Lever_1_label2.Size = new System.Drawing.Size(35, 13);
            this.Lever_1_label2.TabIndex = 3;
            this.Lever_1_label2.Text = "0000";
            // 
            // checkBox_Input_1
            // 
            this.checkBox_Input_1.AutoSize = true;
            this.checkBox_Input_1.Location = new System.Drawing.Point(10, 17);
            this.checkBox_Input_1.Name = "checkBox_Input_1";
            this.checkBox_Input_1.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Input_1.TabIndex = 33;
            this.checkBox_Input_1.Text = "Invert";
            this.checkBox_Input_1.UseVisualStyleBackColor = true;
            // 
            // Input_1
            // 
            this.Input_1.AutoCheck = false;
            this.Input_1.AutoSize = true;
            this.Input_1.Location = new System.Drawing.Point(109, 16);
            this.Input_1.Name = "Input_1";
            this.Input_1.Size = new System.Drawing.Size(55, 17);
            this.Input_1.TabIndex = 32;
            this.Input_1.TabStop = true;
            this.Input_1.Text = "State";
            this.Input_1.UseVisualStyleBackColor = true;
            // 
            // groupDigital_bool
            // 
            this.groupDigital_bool.Controls.Add(this.groupBox1);
            this.groupDigital_bool.Controls.Add(this.groupBox3);
            this.groupDigital_bool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDigital_bool.Location = new System.Drawing.Point(490, 3);
            this.groupDigital_bool.Name = "groupDigital_bool";
            this.groupDigital_bool.Size = new System.Drawing.Size(377, 112);
            this.groupDigital_bool.TabIndex = 34;
            this.groupDigital_bool.TabStop = false;
            this.groupDigital_bool.Text = "Digital On/OFF";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_Input_1);
            this.groupBox1.Controls.Add(this.Input_1);
            this.groupBox1.Location = new System.Drawing.Point(8, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 40);
            this.groupBox1.TabIndex = 315;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "From board";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Min_In_1_Number);
            this.groupBox3.Controls.Add(this.checkBox_In_1);
            this.groupBox3.Controls.Add(this.In_Max_1_textBox);
            this.groupBox3.Controls.Add(this.Max_In_1_Number);
            this.groupBox3.Controls.Add(this.In_Min_1_textBox);
            this.groupBox3.Location = new System.Drawing.Point(193, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(178, 87);
            this.groupBox3.TabIndex = 315;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Settings to game";
            // 
            // Min_In_1_Number
            // 
            this.Min_In_1_Number.AutoSize = true;
            this.Min_In_1_Number.Location = new System.Drawing.Point(6, 16);
            this.Min_In_1_Number.Name = "Min_In_1_Number";
            this.Min_In_1_Number.Size = new System.Drawing.Size(31, 13);
            this.Min_In_1_Number.TabIndex = 7;
            this.Min_In_1_Number.Text = "Min:";
            // 
            // checkBox_In_1
            // 
            this.checkBox_In_1.AutoSize = true;
            this.checkBox_In_1.Location = new System.Drawing.Point(6, 58);
            this.checkBox_In_1.Name = "checkBox_In_1";
            this.checkBox_In_1.Size = new System.Drawing.Size(120, 17);
            this.checkBox_In_1.TabIndex = 316;
            this.checkBox_In_1.Text = "Only Max Values";
            this.checkBox_In_1.UseVisualStyleBackColor = true;
            // 
            // In_Max_1_textBox
            // 
            this.In_Max_1_textBox.Location = new System.Drawing.Point(100, 32);
            this.In_Max_1_textBox.Name = "In_Max_1_textBox";
            this.In_Max_1_textBox.Size = new System.Drawing.Size(72, 20);
            this.In_Max_1_textBox.TabIndex = 310;
            this.In_Max_1_textBox.Text = "1";
            // 
            // Max_In_1_Number
            // 
            this.Max_In_1_Number.AutoSize = true;
            this.Max_In_1_Number.Location = new System.Drawing.Point(97, 16);
            this.Max_In_1_Number.Name = "Max_In_1_Number";
            this.Max_In_1_Number.Size = new System.Drawing.Size(34, 13);
            this.Max_In_1_Number.TabIndex = 9;
            this.Max_In_1_Number.Text = "Max:";
            // 
            // In_Min_1_textBox
            // 
            this.In_Min_1_textBox.Location = new System.Drawing.Point(6, 32);
            this.In_Min_1_textBox.Name = "In_Min_1_textBox";
            this.In_Min_1_textBox.Size = new System.Drawing.Size(73, 20);
            this.In_Min_1_textBox.TabIndex = 309;
            this.In_Min_1_textBox.Text = "0";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.Digital_Inputs_Control_State);
            this.groupBox27.Location = new System.Drawing.Point(361, 57);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(123, 35);
            this.groupBox27.TabIndex = 314;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Control current state";
            // 
            // Digital_Inputs_Control_State
            // 
            this.Digital_Inputs_Control_State.AutoSize = true;
            this.Digital_Inputs_Control_State.Location = new System.Drawing.Point(9, 18);
            this.Digital_Inputs_Control_State.Name = "Digital_Inputs_Control_State";
            this.Digital_Inputs_Control_State.Size = new System.Drawing.Size(101, 13);
            this.Digital_Inputs_Control_State.TabIndex = 7;
            this.Digital_Inputs_Control_State.Text = "Control not selected";
            // 
            // groupMulti
            // 
            this.groupMulti.Controls.Add(this.label_Mutli_Digital);
            this.groupMulti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMulti.Location = new System.Drawing.Point(38, 119);
            this.groupMulti.Name = "groupMulti";
            this.groupMulti.Size = new System.Drawing.Size(147, 39);
            this.groupMulti.TabIndex = 316;
            this.groupMulti.TabStop = false;
            this.groupMulti.Text = "Digital Multi";
            // 
            // label_Mutli_Digital
            // 
            this.label_Mutli_Digital.AutoSize = true;
            this.label_Mutli_Digital.Location = new System.Drawing.Point(6, 19);
            this.label_Mutli_Digital.Name = "label_Mutli_Digital";
            this.label_Mutli_Digital.Size = new System.Drawing.Size(14, 13);
            this.label_Mutli_Digital.TabIndex = 11;
            this.label_Mutli_Digital.Text = "0";
            // 
            // CheckDelete_This
            // 
            this.CheckDelete_This.AutoSize = true;
            this.CheckDelete_This.Location = new System.Drawing.Point(62, 57);
            this.CheckDelete_This.Name = "CheckDelete_This";
            this.CheckDelete_This.Size = new System.Drawing.Size(76, 17);
            this.CheckDelete_This.TabIndex = 317;
            this.CheckDelete_This.Text = "Delete this";
            this.CheckDelete_This.UseVisualStyleBackColor = true;
            // 
            // groupBox_Get_From_Board
            // 
            this.groupBox_Get_From_Board.Controls.Add(this.label_Get_From_Board);
            this.groupBox_Get_From_Board.Location = new System.Drawing.Point(232, 57);
            this.groupBox_Get_From_Board.Name = "groupBox_Get_From_Board";
            this.groupBox_Get_From_Board.Size = new System.Drawing.Size(123, 35);
            this.groupBox_Get_From_Board.TabIndex = 315;
            this.groupBox_Get_From_Board.TabStop = false;
            this.groupBox_Get_From_Board.Text = "Get From board";
            // 
            // label_Get_From_Board
            // 
            this.label_Get_From_Board.AutoSize = true;
            this.label_Get_From_Board.Location = new System.Drawing.Point(9, 18);
            this.label_Get_From_Board.Name = "label_Get_From_Board";
            this.label_Get_From_Board.Size = new System.Drawing.Size(13, 13);
            this.label_Get_From_Board.TabIndex = 7;
            this.label_Get_From_Board.Text = "0";
            // 
            // Inputs_Inputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox_Get_From_Board);
            this.Controls.Add(this.CheckDelete_This);
            this.Controls.Add(this.groupMulti);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.groupDigital_bool);
            this.Controls.Add(this.groupBox_Analog);
            this.Controls.Add(this.label_Number);
            this.Controls.Add(this.textBox_Connect_Text);
            this.Controls.Add(this.comboBox_List_Type_IO);
            this.Controls.Add(this.comboBox_List_IO_Controls);
            this.Name = "Inputs_Inputs";
            this.Size = new System.Drawing.Size(880, 220);
            this.Load += new System.EventHandler(this.Inputs_Inputs_Load);
            this.Enter += new System.EventHandler(this.Inputs_Inputs_Enter);
            this.Leave += new System.EventHandler(this.Inputs_Inputs_Leave);
            this.groupBox_Analog.ResumeLayout(false);
            this.groupBox_Analog.PerformLayout();
            this.groupDigital_bool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupMulti.ResumeLayout(false);
            this.groupMulti.PerformLayout();
            this.groupBox_Get_From_Board.ResumeLayout(false);
            this.groupBox_Get_From_Board.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
