namespace C_Windows_1
{
    partial class Form1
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_CH1ConnectionStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_CH1yiqiPort = new System.Windows.Forms.Label();
            this.bt_CH1Connect = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_CH2ConnectionStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_CH2yiqiPort = new System.Windows.Forms.Label();
            this.bt_CH2Connect = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Baudrate = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Station = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_CodeLength = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CodeLength = new System.Windows.Forms.Label();
            this.CeckScanning = new System.Windows.Forms.CheckBox();
            this.bt_Config = new System.Windows.Forms.Button();
            this.bt_PortSetting = new System.Windows.Forms.Button();
            this.CodePort1 = new System.IO.Ports.SerialPort(this.components);
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lb_CH1ConnectionStatus);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lb_CH1yiqiPort);
            this.groupBox1.Controls.Add(this.bt_CH1Connect);
            this.groupBox1.Location = new System.Drawing.Point(19, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CH1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "连接状态：";
            // 
            // lb_CH1ConnectionStatus
            // 
            this.lb_CH1ConnectionStatus.AutoSize = true;
            this.lb_CH1ConnectionStatus.ForeColor = System.Drawing.Color.Red;
            this.lb_CH1ConnectionStatus.Location = new System.Drawing.Point(113, 32);
            this.lb_CH1ConnectionStatus.Name = "lb_CH1ConnectionStatus";
            this.lb_CH1ConnectionStatus.Size = new System.Drawing.Size(55, 16);
            this.lb_CH1ConnectionStatus.TabIndex = 1;
            this.lb_CH1ConnectionStatus.Text = "未连接";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "端口：";
            // 
            // lb_CH1yiqiPort
            // 
            this.lb_CH1yiqiPort.AutoSize = true;
            this.lb_CH1yiqiPort.Location = new System.Drawing.Point(113, 64);
            this.lb_CH1yiqiPort.Name = "lb_CH1yiqiPort";
            this.lb_CH1yiqiPort.Size = new System.Drawing.Size(0, 16);
            this.lb_CH1yiqiPort.TabIndex = 3;
            // 
            // bt_CH1Connect
            // 
            this.bt_CH1Connect.Location = new System.Drawing.Point(23, 96);
            this.bt_CH1Connect.Name = "bt_CH1Connect";
            this.bt_CH1Connect.Size = new System.Drawing.Size(111, 42);
            this.bt_CH1Connect.TabIndex = 4;
            this.bt_CH1Connect.Text = "连接仪器1";
            this.bt_CH1Connect.UseVisualStyleBackColor = true;
            this.bt_CH1Connect.Click += new System.EventHandler(this.bt_PortSetting_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lb_CH2ConnectionStatus);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lb_CH2yiqiPort);
            this.groupBox2.Controls.Add(this.bt_CH2Connect);
            this.groupBox2.Location = new System.Drawing.Point(279, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 150);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CH2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "连接状态：";
            // 
            // lb_CH2ConnectionStatus
            // 
            this.lb_CH2ConnectionStatus.AutoSize = true;
            this.lb_CH2ConnectionStatus.ForeColor = System.Drawing.Color.Red;
            this.lb_CH2ConnectionStatus.Location = new System.Drawing.Point(113, 32);
            this.lb_CH2ConnectionStatus.Name = "lb_CH2ConnectionStatus";
            this.lb_CH2ConnectionStatus.Size = new System.Drawing.Size(55, 16);
            this.lb_CH2ConnectionStatus.TabIndex = 1;
            this.lb_CH2ConnectionStatus.Text = "未连接";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "端口：";
            // 
            // lb_CH2yiqiPort
            // 
            this.lb_CH2yiqiPort.AutoSize = true;
            this.lb_CH2yiqiPort.Location = new System.Drawing.Point(113, 64);
            this.lb_CH2yiqiPort.Name = "lb_CH2yiqiPort";
            this.lb_CH2yiqiPort.Size = new System.Drawing.Size(0, 16);
            this.lb_CH2yiqiPort.TabIndex = 3;
            // 
            // bt_CH2Connect
            // 
            this.bt_CH2Connect.Location = new System.Drawing.Point(23, 96);
            this.bt_CH2Connect.Name = "bt_CH2Connect";
            this.bt_CH2Connect.Size = new System.Drawing.Size(111, 42);
            this.bt_CH2Connect.TabIndex = 4;
            this.bt_CH2Connect.Text = "连接仪器2";
            this.bt_CH2Connect.UseVisualStyleBackColor = true;
            this.bt_CH2Connect.Click += new System.EventHandler(this.bt_PortSetting_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "波特率：";
            // 
            // Baudrate
            // 
            this.Baudrate.AutoSize = true;
            this.Baudrate.Location = new System.Drawing.Point(132, 182);
            this.Baudrate.Name = "Baudrate";
            this.Baudrate.Size = new System.Drawing.Size(0, 16);
            this.Baudrate.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "modbus从站号：";
            // 
            // Station
            // 
            this.Station.AutoSize = true;
            this.Station.Location = new System.Drawing.Point(160, 214);
            this.Station.Name = "Station";
            this.Station.Size = new System.Drawing.Size(23, 16);
            this.Station.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "条形码长度：";
            // 
            // tb_CodeLength
            // 
            this.tb_CodeLength.Location = new System.Drawing.Point(160, 242);
            this.tb_CodeLength.Name = "tb_CodeLength";
            this.tb_CodeLength.ReadOnly = true;
            this.tb_CodeLength.Size = new System.Drawing.Size(99, 26);
            this.tb_CodeLength.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 16);
            this.label8.TabIndex = 8;
            this.label8.Text = "当前条码长度：";
            // 
            // CodeLength
            // 
            this.CodeLength.AutoSize = true;
            this.CodeLength.Location = new System.Drawing.Point(160, 278);
            this.CodeLength.Name = "CodeLength";
            this.CodeLength.Size = new System.Drawing.Size(23, 16);
            this.CodeLength.TabIndex = 9;
            // 
            // CeckScanning
            // 
            this.CeckScanning.AutoSize = true;
            this.CeckScanning.Enabled = false;
            this.CeckScanning.Location = new System.Drawing.Point(42, 310);
            this.CeckScanning.Name = "CeckScanning";
            this.CeckScanning.Size = new System.Drawing.Size(138, 20);
            this.CeckScanning.TabIndex = 10;
            this.CeckScanning.Text = "使用串口扫码枪";
            this.CeckScanning.UseVisualStyleBackColor = true;
            // 
            // bt_Config
            // 
            this.bt_Config.Location = new System.Drawing.Point(302, 182);
            this.bt_Config.Name = "bt_Config";
            this.bt_Config.Size = new System.Drawing.Size(111, 42);
            this.bt_Config.TabIndex = 11;
            this.bt_Config.Text = "基本设置";
            this.bt_Config.UseVisualStyleBackColor = true;
            this.bt_Config.Click += new System.EventHandler(this.bt_Config_Click);
            // 
            // bt_PortSetting
            // 
            this.bt_PortSetting.Location = new System.Drawing.Point(302, 238);
            this.bt_PortSetting.Name = "bt_PortSetting";
            this.bt_PortSetting.Size = new System.Drawing.Size(111, 42);
            this.bt_PortSetting.TabIndex = 12;
            this.bt_PortSetting.Text = "端口设置";
            this.bt_PortSetting.UseVisualStyleBackColor = true;
            this.bt_PortSetting.Click += new System.EventHandler(this.bt_PortSetting_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 350);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Baudrate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Station);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_CodeLength);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CodeLength);
            this.Controls.Add(this.CeckScanning);
            this.Controls.Add(this.bt_Config);
            this.Controls.Add(this.bt_PortSetting);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "测试站";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lb_CH1ConnectionStatus;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lb_CH1yiqiPort;
        public System.Windows.Forms.Button bt_CH1Connect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lb_CH2ConnectionStatus;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lb_CH2yiqiPort;
        public System.Windows.Forms.Button bt_CH2Connect;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label Baudrate;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label Station;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tb_CodeLength;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label CodeLength;
        public System.Windows.Forms.CheckBox CeckScanning;
        private System.Windows.Forms.Button bt_Config;
        private System.Windows.Forms.Button bt_PortSetting;
        public System.IO.Ports.SerialPort CodePort1;
        public System.IO.Ports.SerialPort SerialPort1;
        public System.Windows.Forms.Timer Timer1;
    }
}
