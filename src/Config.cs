/*
 * Settings dialog for the Modbus station number and barcode length, kept as values under a
 * per-user registry key. On load, Read fills the controls from the registry, creating the key and
 * applying the defaults 01, 13 and a checked length check when values are absent. Applying calls
 * Set to write all three values back, then copies the station and length text into controls on
 * Form1.f1 and closes.
 */
using System;
using System.Windows.Forms;

namespace C_Windows_1
{
    public class Config : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region
        private Label label4;
        private Label label1;
        private Button Use_Set;
        private ComboBox Station;
        private Label label8;
        private TextBox CodeLength;
        private Label label19;
        /// <summary>
        /// Hidden in the layout, yet its state is still read from and written to the registry.
        /// </summary>
        public CheckBox codelengthcheck;
        #endregion

        public Config()
        {
            InitializeComponent();
        }

        private void Config_Load(object sender, EventArgs e)
        {
            Read();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config));
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Use_Set = new System.Windows.Forms.Button();
            this.Station = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CodeLength = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.codelengthcheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 20F);
            this.label4.Location = new System.Drawing.Point(147, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 27);
            this.label4.TabIndex = 162;
            this.label4.Text = "基本设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.Location = new System.Drawing.Point(15, 51);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(384, 15);
            this.label1.TabIndex = 161;
            this.label1.Text = "说明：若不设置，则站号默认为01，条形码长度默认为13";
            // 
            // Use_Set
            // 
            this.Use_Set.Location = new System.Drawing.Point(152, 206);
            this.Use_Set.Name = "Use_Set";
            this.Use_Set.Size = new System.Drawing.Size(103, 43);
            this.Use_Set.TabIndex = 160;
            this.Use_Set.Text = "应用设置";
            this.Use_Set.UseVisualStyleBackColor = true;
            this.Use_Set.Click += new System.EventHandler(this.Use_Set_Click);
            // 
            // Station
            // 
            this.Station.FormattingEnabled = true;
            this.Station.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10"});
            this.Station.Location = new System.Drawing.Point(130, 102);
            this.Station.Margin = new System.Windows.Forms.Padding(4);
            this.Station.Name = "Station";
            this.Station.Size = new System.Drawing.Size(99, 24);
            this.Station.TabIndex = 156;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(127, 82);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 16);
            this.label8.TabIndex = 157;
            this.label8.Text = "modbus从站号";
            // 
            // CodeLength
            // 
            this.CodeLength.Location = new System.Drawing.Point(130, 157);
            this.CodeLength.Margin = new System.Windows.Forms.Padding(4);
            this.CodeLength.Name = "CodeLength";
            this.CodeLength.Size = new System.Drawing.Size(157, 26);
            this.CodeLength.TabIndex = 158;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(127, 137);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 16);
            this.label19.TabIndex = 159;
            this.label19.Text = "条形码长度";
            // 
            // codelengthcheck
            // 
            this.codelengthcheck.AutoSize = true;
            this.codelengthcheck.Location = new System.Drawing.Point(294, 159);
            this.codelengthcheck.Name = "codelengthcheck";
            this.codelengthcheck.Size = new System.Drawing.Size(90, 20);
            this.codelengthcheck.TabIndex = 163;
            this.codelengthcheck.Text = "长度检测";
            this.codelengthcheck.UseVisualStyleBackColor = true;
            this.codelengthcheck.Visible = false;
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 264);
            this.Controls.Add(this.codelengthcheck);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Use_Set);
            this.Controls.Add(this.Station);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CodeLength);
            this.Controls.Add(this.label19);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Config";
            this.Text = "Config";
            this.Load += new System.EventHandler(this.Config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Saves before copying to Form1.f1, so the registry and the main form hold the same text,
        /// copied exactly as typed.
        /// </summary>
        private void Use_Set_Click(object sender, EventArgs e)
        {
            Set();
            Form1.f1.Station.Text = Station.Text;
            Form1.f1.tb_CodeLength.Text = CodeLength.Text;
            Form1.f1.CodeLength.Text = CodeLength.Text;
            this.Close();
        }

        /// <summary>
        /// Opens the key writable and creates it if missing; the checkbox is written as a boolean,
        /// which Read parses back with Convert.ToBoolean.
        /// </summary>
        private void Set()
        {
            // 写入注册表
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set");
            }
            key.SetValue("station", Station.Text);
            key.SetValue("codelength", CodeLength.Text);
            key.SetValue("codelengthcheck", codelengthcheck.Checked);
            key.Close();//关闭注册表
        }

        private void Read()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set");
            }
            Microsoft.Win32.RegistryKey userKey = key.OpenSubKey("User");

            // Each value falls back to its default only when absent, not when empty, so a saved
            // empty length stays empty.
            if (key.GetValue("station") == null) Station.Text = "01";
            else Station.Text = key.GetValue("station").ToString();
            if (key.GetValue("codelength") == null) CodeLength.Text = "13";
            else CodeLength.Text = key.GetValue("codelength").ToString();
            if (key.GetValue("codelengthcheck") == null) codelengthcheck.Checked = true;
            else codelengthcheck.Checked = Convert.ToBoolean(key.GetValue("codelengthcheck").ToString());

            if (userKey != null) userKey.Close();
            key.Close();//关闭注册表
        }
    }
}
