namespace DalreRel
{
    partial class List_Ouputs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox_List_Out_Controls_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_List_Out_Nextion_1 = new System.Windows.Forms.ComboBox();
            this.textBox_List_Out_Name_1 = new System.Windows.Forms.TextBox();
            this.checkBox_List_Out_Round_1 = new System.Windows.Forms.CheckBox();
            this.label_List_Out_Send_1 = new System.Windows.Forms.Label();
            this.textBox_List_Out_Value_1 = new System.Windows.Forms.TextBox();
            this.textBox_Connect_Text = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SpeedometerKPH = new System.Windows.Forms.ToolStripMenuItem();
            this.SpeedometerMPH = new System.Windows.Forms.ToolStripMenuItem();
            this.Reverser = new System.Windows.Forms.ToolStripMenuItem();
            this.Regulator = new System.Windows.Forms.ToolStripMenuItem();
            this.TrainBrakeControl = new System.Windows.Forms.ToolStripMenuItem();
            this.EngineBrakeControl = new System.Windows.Forms.ToolStripMenuItem();
            this.DynamicBrake = new System.Windows.Forms.ToolStripMenuItem();
            this.Horn = new System.Windows.Forms.ToolStripMenuItem();
            this.Bell = new System.Windows.Forms.ToolStripMenuItem();
            this.DoorsOpenCloseLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.DoorsOpenCloseRight = new System.Windows.Forms.ToolStripMenuItem();
            this.BrakePipePressureBAR = new System.Windows.Forms.ToolStripMenuItem();
            this.AirBrakePipePressureBAR = new System.Windows.Forms.ToolStripMenuItem();
            this.TrainBrakeCylinderPressureBAR = new System.Windows.Forms.ToolStripMenuItem();
            this.LocoBrakeCylinderPressureBAR = new System.Windows.Forms.ToolStripMenuItem();
            this.MainReservoirPressureBAR = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_List_Out_Controls_1
            // 
            this.comboBox_List_Out_Controls_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_Out_Controls_1.FormattingEnabled = true;
            this.comboBox_List_Out_Controls_1.Location = new System.Drawing.Point(13, 13);
            this.comboBox_List_Out_Controls_1.Name = "comboBox_List_Out_Controls_1";
            this.comboBox_List_Out_Controls_1.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_Out_Controls_1.TabIndex = 0;
            // 
            // comboBox_List_Out_Nextion_1
            // 
            this.comboBox_List_Out_Nextion_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_List_Out_Nextion_1.FormattingEnabled = true;
            this.comboBox_List_Out_Nextion_1.Items.AddRange(new object[] {
            "Text",
            "Picture",
            "Slider",
            "Variable",
            "Page",
            "Gauge",
            "Visible"});
            this.comboBox_List_Out_Nextion_1.Location = new System.Drawing.Point(222, 13);
            this.comboBox_List_Out_Nextion_1.Name = "comboBox_List_Out_Nextion_1";
            this.comboBox_List_Out_Nextion_1.Size = new System.Drawing.Size(203, 21);
            this.comboBox_List_Out_Nextion_1.TabIndex = 1;
            this.comboBox_List_Out_Nextion_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_List_Out_Nextion_1_SelectedIndexChanged);
            // 
            // textBox_List_Out_Name_1
            // 
            this.textBox_List_Out_Name_1.Location = new System.Drawing.Point(431, 14);
            this.textBox_List_Out_Name_1.Name = "textBox_List_Out_Name_1";
            this.textBox_List_Out_Name_1.Size = new System.Drawing.Size(104, 20);
            this.textBox_List_Out_Name_1.TabIndex = 2;
            // 
            // checkBox_List_Out_Round_1
            // 
            this.checkBox_List_Out_Round_1.AutoSize = true;
            this.checkBox_List_Out_Round_1.Location = new System.Drawing.Point(678, 17);
            this.checkBox_List_Out_Round_1.Name = "checkBox_List_Out_Round_1";
            this.checkBox_List_Out_Round_1.Size = new System.Drawing.Size(101, 17);
            this.checkBox_List_Out_Round_1.TabIndex = 3;
            this.checkBox_List_Out_Round_1.Text = "Round_Number";
            this.checkBox_List_Out_Round_1.UseVisualStyleBackColor = true;
            // 
            // label_List_Out_Send_1
            // 
            this.label_List_Out_Send_1.AutoSize = true;
            this.label_List_Out_Send_1.Location = new System.Drawing.Point(785, 18);
            this.label_List_Out_Send_1.Name = "label_List_Out_Send_1";
            this.label_List_Out_Send_1.Size = new System.Drawing.Size(84, 13);
            this.label_List_Out_Send_1.TabIndex = 4;
            this.label_List_Out_Send_1.Text = "Sending nothing";
            // 
            // textBox_List_Out_Value_1
            // 
            this.textBox_List_Out_Value_1.Location = new System.Drawing.Point(541, 14);
            this.textBox_List_Out_Value_1.Name = "textBox_List_Out_Value_1";
            this.textBox_List_Out_Value_1.Size = new System.Drawing.Size(124, 20);
            this.textBox_List_Out_Value_1.TabIndex = 5;
            this.textBox_List_Out_Value_1.Visible = false;
            this.textBox_List_Out_Value_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox_List_Out_Value_1_MouseDoubleClick);
            // 
            // textBox_Connect_Text
            // 
            this.textBox_Connect_Text.ContextMenuStrip = this.contextMenuStrip1;
            this.textBox_Connect_Text.Location = new System.Drawing.Point(13, 40);
            this.textBox_Connect_Text.Name = "textBox_Connect_Text";
            this.textBox_Connect_Text.Size = new System.Drawing.Size(652, 20);
            this.textBox_Connect_Text.TabIndex = 6;
            this.textBox_Connect_Text.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox_Connect_Text_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SpeedometerKPH,
            this.SpeedometerMPH,
            this.Reverser,
            this.Regulator,
            this.TrainBrakeControl,
            this.EngineBrakeControl,
            this.DynamicBrake,
            this.Horn,
            this.Bell,
            this.DoorsOpenCloseLeft,
            this.DoorsOpenCloseRight,
            this.BrakePipePressureBAR,
            this.AirBrakePipePressureBAR,
            this.TrainBrakeCylinderPressureBAR,
            this.LocoBrakeCylinderPressureBAR,
            this.MainReservoirPressureBAR});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(240, 356);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // SpeedometerKPH
            // 
            this.SpeedometerKPH.Name = "SpeedometerKPH";
            this.SpeedometerKPH.Size = new System.Drawing.Size(239, 22);
            this.SpeedometerKPH.Text = "SpeedometerKPH";
            // 
            // SpeedometerMPH
            // 
            this.SpeedometerMPH.Name = "SpeedometerMPH";
            this.SpeedometerMPH.Size = new System.Drawing.Size(239, 22);
            this.SpeedometerMPH.Text = "SpeedometerMPH";
            // 
            // Reverser
            // 
            this.Reverser.Name = "Reverser";
            this.Reverser.Size = new System.Drawing.Size(239, 22);
            this.Reverser.Text = "Reverser";
            // 
            // Regulator
            // 
            this.Regulator.Name = "Regulator";
            this.Regulator.Size = new System.Drawing.Size(239, 22);
            this.Regulator.Text = "Regulator";
            // 
            // TrainBrakeControl
            // 
            this.TrainBrakeControl.Name = "TrainBrakeControl";
            this.TrainBrakeControl.Size = new System.Drawing.Size(239, 22);
            this.TrainBrakeControl.Text = "TrainBrakeControl";
            // 
            // EngineBrakeControl
            // 
            this.EngineBrakeControl.Name = "EngineBrakeControl";
            this.EngineBrakeControl.Size = new System.Drawing.Size(239, 22);
            this.EngineBrakeControl.Text = "EngineBrakeControl";
            // 
            // DynamicBrake
            // 
            this.DynamicBrake.Name = "DynamicBrake";
            this.DynamicBrake.Size = new System.Drawing.Size(239, 22);
            this.DynamicBrake.Text = "DynamicBrake";
            // 
            // Horn
            // 
            this.Horn.Name = "Horn";
            this.Horn.Size = new System.Drawing.Size(239, 22);
            this.Horn.Text = "Horn";
            // 
            // Bell
            // 
            this.Bell.Name = "Bell";
            this.Bell.Size = new System.Drawing.Size(239, 22);
            this.Bell.Text = "Bell";
            // 
            // DoorsOpenCloseLeft
            // 
            this.DoorsOpenCloseLeft.Name = "DoorsOpenCloseLeft";
            this.DoorsOpenCloseLeft.Size = new System.Drawing.Size(239, 22);
            this.DoorsOpenCloseLeft.Text = "DoorsOpenCloseLeft";
            // 
            // DoorsOpenCloseRight
            // 
            this.DoorsOpenCloseRight.Name = "DoorsOpenCloseRight";
            this.DoorsOpenCloseRight.Size = new System.Drawing.Size(239, 22);
            this.DoorsOpenCloseRight.Text = "DoorsOpenCloseRight";
            // 
            // BrakePipePressureBAR
            // 
            this.BrakePipePressureBAR.Name = "BrakePipePressureBAR";
            this.BrakePipePressureBAR.Size = new System.Drawing.Size(239, 22);
            this.BrakePipePressureBAR.Text = "BrakePipePressureBAR";
            // 
            // AirBrakePipePressureBAR
            // 
            this.AirBrakePipePressureBAR.Name = "AirBrakePipePressureBAR";
            this.AirBrakePipePressureBAR.Size = new System.Drawing.Size(239, 22);
            this.AirBrakePipePressureBAR.Text = "AirBrakePipePressureBAR";
            // 
            // TrainBrakeCylinderPressureBAR
            // 
            this.TrainBrakeCylinderPressureBAR.Name = "TrainBrakeCylinderPressureBAR";
            this.TrainBrakeCylinderPressureBAR.Size = new System.Drawing.Size(239, 22);
            this.TrainBrakeCylinderPressureBAR.Text = "TrainBrakeCylinderPressureBAR";
            // 
            // LocoBrakeCylinderPressureBAR
            // 
            this.LocoBrakeCylinderPressureBAR.Name = "LocoBrakeCylinderPressureBAR";
            this.LocoBrakeCylinderPressureBAR.Size = new System.Drawing.Size(239, 22);
            this.LocoBrakeCylinderPressureBAR.Text = "LocoBrakeCylinderPressureBAR";
            // 
            // MainReservoirPressureBAR
            // 
            this.MainReservoirPressureBAR.Name = "MainReservoirPressureBAR";
            this.MainReservoirPressureBAR.Size = new System.Drawing.Size(239, 22);
            this.MainReservoirPressureBAR.Text = "MainReservoirPressureBAR";
            // 
            // List_Ouputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.textBox_Connect_Text);
            this.Controls.Add(this.textBox_List_Out_Value_1);
            this.Controls.Add(this.label_List_Out_Send_1);
            this.Controls.Add(this.checkBox_List_Out_Round_1);
            this.Controls.Add(this.textBox_List_Out_Name_1);
            this.Controls.Add(this.comboBox_List_Out_Nextion_1);
            this.Controls.Add(this.comboBox_List_Out_Controls_1);
            this.Name = "List_Ouputs";
            this.Size = new System.Drawing.Size(880, 72);
            this.Load += new System.EventHandler(this.List_Ouputs_Load);
            this.Enter += new System.EventHandler(this.List_Ouputs_Enter);
            this.Leave += new System.EventHandler(this.List_Ouputs_Leave);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBox_List_Out_Controls_1;
        private System.Windows.Forms.ComboBox comboBox_List_Out_Nextion_1;
        private System.Windows.Forms.TextBox textBox_List_Out_Name_1;
        private System.Windows.Forms.CheckBox checkBox_List_Out_Round_1;
        private System.Windows.Forms.Label label_List_Out_Send_1;
        private System.Windows.Forms.TextBox textBox_List_Out_Value_1;
        private System.Windows.Forms.TextBox textBox_Connect_Text;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SpeedometerKPH;
        private System.Windows.Forms.ToolStripMenuItem SpeedometerMPH;
        private System.Windows.Forms.ToolStripMenuItem Reverser;
        private System.Windows.Forms.ToolStripMenuItem Regulator;
        private System.Windows.Forms.ToolStripMenuItem TrainBrakeControl;
        private System.Windows.Forms.ToolStripMenuItem EngineBrakeControl;
        private System.Windows.Forms.ToolStripMenuItem DynamicBrake;
        private System.Windows.Forms.ToolStripMenuItem Horn;
        private System.Windows.Forms.ToolStripMenuItem Bell;
        private System.Windows.Forms.ToolStripMenuItem DoorsOpenCloseLeft;
        private System.Windows.Forms.ToolStripMenuItem DoorsOpenCloseRight;
        private System.Windows.Forms.ToolStripMenuItem BrakePipePressureBAR;
        private System.Windows.Forms.ToolStripMenuItem AirBrakePipePressureBAR;
        private System.Windows.Forms.ToolStripMenuItem TrainBrakeCylinderPressureBAR;
        private System.Windows.Forms.ToolStripMenuItem LocoBrakeCylinderPressureBAR;
        private System.Windows.Forms.ToolStripMenuItem MainReservoirPressureBAR;
    }
}
