/*
 * Lets the user open, close and persist the serial links for two instrument channels (CH1, CH2)
 * and a barcode scanner, and mirrors their state onto the main form. Port objects and status
 * controls belong to the shared main-form instance Form1.f1, so every handler reads and writes
 * that form's state as well as this one's. On load, the port lists are filled first, then saved
 * settings are applied: CH1 and scanner values come from a registry key and CH2 values from
 * config.json. A successful connect writes its settings back to the same store it was read from.
 * Send, the CRC helper, the receive handler and Stagenum build and parse Modbus RTU frames for the
 * test port TestPort1.
 */
using HslCommunication.ModBus;
using Microsoft.Win32;
using Newtonsoft.Json;
using NPOI.HSSF.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace C_Windows_1
{
    public partial class PortSetting : Form
    {
        public PortSetting()
        {
            // Builds the designer controls and wires their events. The form must therefore exist
            // before Load runs, and Load depends on these controls.
            InitializeComponent();
        }

        /// <summary>
        /// Designer-created controls. The public labels are exposed so that other forms can update
        /// this form's connection status.
        /// </summary>
        private ComboBox cb_CH1yiqiBaudrate;
        private ComboBox cb_CH1yiqiPort;
        private Label label1;
        private Label label2;
        private Button bt_CH1connect;
        private Button bt_CH1Refresh;
        private Button bt_CH1Break;
        private Label label3;
        public Label lb_CH1SerialStatus;
        private Label label4;
        public Label lb_CH1CommunicationStatus;
        private TextBox ReceiveText;
        private TextBox SendText;
        private SerialPort TestPort1;
        private System.Windows.Forms.Timer timer1;
        private ComboBox CodePort1;
        private ComboBox CodeBaud1;
        private Label label7;
        private Label label8;
        public Label CodeIsComm1;
        public Label label10;
        private Button PortBtnCon1;
        private Button PortBtnRefresh;
        private Button PortBtnBreak;
        private SerialPort CodePort;
        private Label label9;
        private CheckBox CeckScanning;
        private Label label11;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label12;
        private Label label13;
        private ComboBox cb_CH2yiqiPort;
        private ComboBox cb_CH2yiqiBaudrate;
        private Button bt_CH2Refresh;
        private Button bt_CH2connect;
        private Button bt_CH2Break;
        public Label lb_CH2SerialStatus;
        private Label label15;
        public Label lb_CH2CommunicationStatus;
        private Label label17;

        #region 界面加载
        /// <summary>
        /// Order matters here. The ComboBox item lists are filled before any Text is assigned, so
        /// that a saved port name can match an existing item. Read() runs after SelectedIndex = 0,
        /// so a registry value replaces the first-item default.
        /// </summary>
        private void PortSetting_Load(object sender, EventArgs e)
        {
            //初始化串口
            String[] sPortNameCollection = SerialPort.GetPortNames();
            cb_CH1yiqiPort.Items.AddRange(sPortNameCollection);
            CodePort1.Items.AddRange(sPortNameCollection);
            cb_CH1yiqiBaudrate.SelectedIndex = 0;
            cb_CH2yiqiPort.Items.AddRange(sPortNameCollection);
            cb_CH2yiqiBaudrate.SelectedIndex = 0;
            JsonConfig jc = new JsonConfig("config.json");
            // CH2 settings come from config.json, falling back to COM9 at 9600 when a key is
            // absent, unlike CH1, which Read() takes from the registry.
            cb_CH2yiqiPort.Text = jc.GetValue<string>("CH2yiqiPort", "COM9");
            cb_CH2yiqiBaudrate.Text = jc.GetValue<string>("CH2yiqiBaudrate", "9600");
            Read();
            // Syncs both this form and the main form's CH1 label with the real port state. The
            // connect button and the port and baud boxes are locked while the port is open, so
            // settings cannot change under a live link.
            if (Form1.f1.CH1.IsOpen())
            {
                lb_CH1SerialStatus.Text = "已连接";
                lb_CH1SerialStatus.ForeColor = Color.Green;
                lb_CH1CommunicationStatus.Text = "已连接";
                lb_CH1CommunicationStatus.ForeColor = Color.Green;
                Form1.f1.lb_CH1ConnectionStatus.Text = "已连接";
                Form1.f1.lb_CH1ConnectionStatus.ForeColor = Color.Green;
                bt_CH1connect.Enabled = false;
                cb_CH1yiqiPort.Enabled = false;
                cb_CH1yiqiBaudrate.Enabled = false;
            }
            else
            {
                lb_CH1SerialStatus.Text = "未连接";
                lb_CH1SerialStatus.ForeColor = Color.Red;
                lb_CH1CommunicationStatus.Text = "未连接";
                lb_CH1CommunicationStatus.ForeColor = Color.Red;
                Form1.f1.lb_CH1ConnectionStatus.Text = "未连接";
                Form1.f1.lb_CH1ConnectionStatus.ForeColor = Color.Red;
                bt_CH1connect.Enabled = true;
                cb_CH1yiqiPort.Enabled = true;
                cb_CH1yiqiBaudrate.Enabled = true;
            }
            // Same as CH1, except that the main form's CH2 label gets only its text here, not a
            // colour.
            if (Form1.f1.CH2.IsOpen())
            {
                lb_CH2SerialStatus.Text = "已连接";
                lb_CH2SerialStatus.ForeColor = Color.Green;
                lb_CH2CommunicationStatus.Text = "已连接";
                lb_CH2CommunicationStatus.ForeColor = Color.Green;
                Form1.f1.lb_CH2ConnectionStatus.Text = "已连接";
                bt_CH2connect.Enabled = false;
                cb_CH2yiqiPort.Enabled = false;
                cb_CH2yiqiBaudrate.Enabled = false;
            }
            else
            {
                lb_CH2SerialStatus.Text = "未连接";
                lb_CH2SerialStatus.ForeColor = Color.Red;
                lb_CH2CommunicationStatus.Text = "未连接";
                lb_CH2CommunicationStatus.ForeColor = Color.Red;
                Form1.f1.lb_CH2ConnectionStatus.Text = "未连接";
                bt_CH2connect.Enabled = true;
                cb_CH2yiqiPort.Enabled = true;
                cb_CH2yiqiBaudrate.Enabled = true;
            }

            // The scanner section only toggles the status label and the connect button. The port
            // and baud boxes stay enabled here whatever the state.
            if(Form1.f1.CodePort1.IsOpen==true)
            {
                CodeIsComm1.Text = "已连接";
                CodeIsComm1.ForeColor = System.Drawing.Color.Green;
                PortBtnCon1.Enabled = false;

            }
            else
            {
                CodeIsComm1.Text = "未连接";
                CodeIsComm1.ForeColor = System.Drawing.Color.Red;
                PortBtnCon1.Enabled = true;

            }

        }
        #endregion
        //"连接串口"按钮    
        private void BtnCon1_Click(object sender, EventArgs e)
        {

            // Any open CH1 link is closed before reopening, so pressing connect again re-applies
            // the selected settings. Convert.ToByte on the station text throws for non-numeric
            // text or values above 255, and Convert.ToInt32 throws on empty baud text; both land
            // in the catch below.
            try
            {
                if (Form1.f1.CH1.IsOpen() == true)
                {
                    Form1.f1.CH1.Close();
                }
                Form1.f1.ModbusRtuint(1,Form1.f1.CH1,Convert.ToByte(Form1.f1.Station.Text), cb_CH1yiqiPort.Text, Convert.ToInt32(cb_CH1yiqiBaudrate.Text), 8, StopBits.One, Parity.None);
                // The UI and the registry are updated only if the port actually opened. A silent
                // failure leaves every control unchanged.
                if (Form1.f1.CH1.IsOpen() == true)
                {
                    Form1.f1.lb_CH1ConnectionStatus.Text = "已连接";
                    Form1.f1.bt_CH1Connect.Enabled = false;
                    Form1.f1.lb_CH1ConnectionStatus.ForeColor = Color.Green;
                    lb_CH1SerialStatus.Text = "已连接";
                    lb_CH1SerialStatus.ForeColor = Color.Green;
                    lb_CH1CommunicationStatus.Text = "已连接";
                    lb_CH1CommunicationStatus.ForeColor = Color.Green;
                    bt_CH1connect.Enabled = false;
                    cb_CH1yiqiPort.Enabled = false;
                    cb_CH1yiqiBaudrate.Enabled = false;
                    // Persists the CH1 port and baud to the registry that Read() loads from on the
                    // next start.
                    SetPort();
                    Form1.f1.lb_CH1yiqiPort.Text = cb_CH1yiqiPort.Text;
                    Form1.f1.Baudrate.Text = cb_CH1yiqiBaudrate.Text;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bt_CH2connect_Click(object sender, EventArgs e)
        {
            
            // Mirrors BtnCon1_Click for channel 2, but persists to config.json, the source that
            // Load reads for CH2.
            try
            {
                if (Form1.f1.CH2.IsOpen() == true)
                {
                    Form1.f1.CH2.Close();
                }
                Form1.f1.ModbusRtuint(2, Form1.f1.CH2, Convert.ToByte(Form1.f1.Station.Text), cb_CH2yiqiPort.Text, Convert.ToInt32(cb_CH2yiqiBaudrate.Text), 8, StopBits.One, Parity.None);
                if (Form1.f1.CH2.IsOpen() == true)
                {
                    Form1.f1.lb_CH2ConnectionStatus.Text = "已连接";
                    Form1.f1.bt_CH2Connect.Enabled = false;
                    Form1.f1.lb_CH2ConnectionStatus.ForeColor = Color.Green;
                    lb_CH2SerialStatus.Text = "已连接";
                    lb_CH2SerialStatus.ForeColor = Color.Green;
                    lb_CH2CommunicationStatus.Text = "已连接";
                    lb_CH2CommunicationStatus.ForeColor = Color.Green;
                    bt_CH2connect.Enabled = false;
                    cb_CH2yiqiPort.Enabled = false;
                    cb_CH2yiqiBaudrate.Enabled = false;
                    JsonConfig jc = new JsonConfig("config.json");
                    jc.SetValue("CH2yiqiPort",cb_CH2yiqiPort.Text);
                    jc.SetValue("CH2yiqiBaudrate", cb_CH2yiqiBaudrate.Text);
                    Form1.f1.lb_CH2yiqiPort.Text = cb_CH2yiqiPort.Text;
                    Form1.f1.Baudrate.Text = cb_CH2yiqiBaudrate.Text;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears before re-enumerating so repeated refreshes do not duplicate names. The
            // combo's Text is not cleared, so a typed or selected name can remain even if that
            // port has vanished.
            cb_CH1yiqiPort.Items.Clear();
            String[] sPortNameCollection = SerialPort.GetPortNames();
            cb_CH1yiqiPort.Items.AddRange(sPortNameCollection);
        }

        private void bt_CH2Refresh_Click(object sender, EventArgs e)
        {
            cb_CH2yiqiPort.Items.Clear();
            String[] sPortNameCollection = SerialPort.GetPortNames();
            cb_CH2yiqiPort.Items.AddRange(sPortNameCollection);
        }

        private void BtnBreak_Click(object sender, EventArgs e)
        {
            //退出串口，修改控件text
            try
            {
                // Does nothing when CH1 is already closed. After Close the state is re-checked,
                // and the controls are re-enabled only if the port really reports closed.
                if (Form1.f1.CH1.IsOpen() == true)
                {
                    Form1.f1.CH1.Close();
                    if (Form1.f1.CH1.IsOpen() == false)
                    {
                        lb_CH1SerialStatus.Text = "未连接";
                        lb_CH1SerialStatus.ForeColor = Color.Red;
                        lb_CH1CommunicationStatus.Text = "未连接";
                        lb_CH1CommunicationStatus.ForeColor = Color.Red;
                        Form1.f1.lb_CH1ConnectionStatus.Text = "未连接";
                        Form1.f1.lb_CH1ConnectionStatus.ForeColor = Color.Red;
                        bt_CH1connect.Enabled = true;
                        cb_CH1yiqiPort.Enabled = true;
                        cb_CH1yiqiBaudrate.Enabled = true;
                        Form1.f1.bt_CH1Connect.Enabled = true;

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        private void bt_CH2Break_Click(object sender, EventArgs e)
        {
            //退出串口，修改控件text
            try
            {
                // Channel-2 counterpart of BtnBreak_Click, with the same closed-port no-op and
                // re-check after Close.
                if (Form1.f1.CH2.IsOpen() == true)
                {
                    Form1.f1.CH2.Close();
                    if (Form1.f1.CH2.IsOpen() == false)
                    {
                        lb_CH2SerialStatus.Text = "未连接";
                        lb_CH2SerialStatus.ForeColor = Color.Red;
                        lb_CH2CommunicationStatus.Text = "未连接";
                        lb_CH2CommunicationStatus.ForeColor = Color.Red;
                        Form1.f1.lb_CH2ConnectionStatus.Text = "未连接";
                        Form1.f1.lb_CH2ConnectionStatus.ForeColor = Color.Red;
                        bt_CH2connect.Enabled = true;
                        cb_CH2yiqiPort.Enabled = true;
                        cb_CH2yiqiBaudrate.Enabled = true;
                        Form1.f1.bt_CH2Connect.Enabled = true;

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }





        #region 按键发送函数
        /// <summary>
        /// Builds a Modbus RTU request as hex text: the station byte as two hex digits, function
        /// code 03, start register 0019 and count 0001. The CRC is then appended low byte first, as
        /// Modbus RTU requires.
        /// </summary>
        private void Send()
        {
            //添加CRC校验
            try
            {
                string temp = Convert.ToByte(Form1.f1.Station.Text).ToString("X2") + "030019" + "0001";
                byte[] sendBuffer = StrtoHexbyte(temp);
                int CRC16 = Crc16_Modbus(sendBuffer, sendBuffer.Length);
                // Convert.ToString with base 16 yields lowercase digits without padding. For
                // example, CRC 0x1A05 gives H "1a" and L "5", and L is then padded to "05".
                string CRC16H = System.Convert.ToString((CRC16 >> 8) & 0xFF, 16);
                string CRC16L = System.Convert.ToString((CRC16) & 0xFF, 16);
                if (CRC16H.Length == 1)
                {
                    CRC16H = "0" + CRC16H;
                }
                if (CRC16L.Length == 1)
                {
                    CRC16L = "0" + CRC16L;
                }
                // Low byte is placed before high byte. Continuing the example, the frame ends
                // "051a". StrtoHexbyte accepts lowercase, so the mixed case does no harm.
                SendText.Text =  temp+CRC16L+ CRC16H;
                string msg = SendText.Text;


                // StrtoHexbyte returns null on bad hex, so Write would then throw, and the catch
                // shows that error.
                if (msg.Length > 0)
                {
                    byte[] msgBuffer = StrtoHexbyte(msg);
                    TestPort1.Write(msgBuffer, 0, msgBuffer.Length);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region CRC校验
        /// <summary>
        /// 转换为16进制CRC16-Modbus
        /// </summary>
        /// <param name="modbusdata"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private int Crc16_Modbus(byte[] modbusdata, int length)
        {
            // Standard CRC-16/Modbus: initial value 0xFFFF, bits processed least significant
            // first, reflected polynomial 0xA001. Only the first length bytes are used.
            int i, j;
            int crc_reg = 0xFFFF;

            for (i = 0; i < length; i++)
            {
                // Masking with 0xFF keeps the XOR within the low byte, so crc_reg stays within 16
                // bits throughout.
                crc_reg = crc_reg ^ (modbusdata[i] & 0xFF);

                for (j = 0; j < 8; j++)
                {
                    // If the bit shifted out is 1, the polynomial is folded in; otherwise a plain
                    // shift is done. Eight rounds consume one byte.
                    if ((crc_reg & 0x1) == 1)
                    {
                        crc_reg = (crc_reg >> 1) ^ 0xA001;
                    }
                    else
                    {
                        crc_reg = crc_reg >> 1;
                    }
                }
            }
            return crc_reg;
        }
        #endregion

        #region 16进制字符串转换16进制数组
        /// <summary>
        /// Parses hex text two characters per byte after removing spaces. For example, "01 03"
        /// becomes {0x01, 0x03}. With an odd length the last character is dropped, so "ABC" gives
        /// {0xAB}. Any non-hex pair shows a message box and returns null, so callers must expect
        /// null.
        /// </summary>
        private static Byte[] StrtoHexbyte(string hexstring)
        {
            hexstring = hexstring.Replace(" ", "");
            byte[] buff = new byte[hexstring.Length / 2];
            try
            {
                for (int i = 0; i < buff.Length; i++)
                    buff[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            return buff;
        }
        #endregion

        #region 串口接收数据函数
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, which is why the UI work below goes
        /// through Invoke.
        /// </summary>
        private void TestPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(100); //延时100ms，仪器持续出结果情况下，波特率9600容易缺少包尾
                int n = TestPort1.BytesToRead;//获取接收缓冲区中数据长度
                // Reads of zero or one byte are skipped. Those bytes stay in the driver buffer
                // until a later event reads them along with newer data.
                if (n > 1)
                {
                    byte[] buff = new byte[n];
                    TestPort1.Read(buff, 0, n);
                    this.Invoke(new Action(() =>
                    {
                        ReceiveText.Clear();
                        ReceiveText.Text = ByteToHexStr(buff);
                        // Runs on the UI thread after the read. Any bytes that arrived since the
                        // Read call are dropped here, not shown.
                        TestPort1.DiscardInBuffer();//清空SerialPort控件的Buffer
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 接收内容转换
        /// <summary>
        /// Wired to ReceiveText; the body is empty, so text changes trigger nothing.
        /// </summary>
        private void ReceiveText_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 串口查询阶数
        /// <summary>
        /// Treats the received frame as valid when it is longer than five bytes in hex and its
        /// second byte, the function code, is 03. For example, "01 03 02 00 05 ..." becomes
        /// "0103020005..." with Substring(2,2) equal to "03". It then opens the main form's
        /// SerialPort1 with the CH1 settings and starts its timer.
        /// </summary>
        private void Stagenum()
        {
            String receiveData = ReceiveText.Text.Replace(" ","");
            if (receiveData.Length > 10 && receiveData.Substring(2, 2) == "03")
            {
                Form1.f1.SerialPort1.BaudRate = int.Parse(cb_CH1yiqiBaudrate.Text);
                Form1.f1.SerialPort1.PortName = cb_CH1yiqiPort.Text;
                Form1.f1.SerialPort1.DataBits = 8;
                Form1.f1.SerialPort1.StopBits = StopBits.One;
                Form1.f1.SerialPort1.Parity = Parity.None;
                // Open throws if the port is busy or missing. Stagenum has no catch, so the
                // exception reaches its caller.
                Form1.f1.SerialPort1.Open();
                if (Form1.f1.SerialPort1.IsOpen == true)
                {
                    lb_CH1CommunicationStatus.Text = "已连接";
                    lb_CH1CommunicationStatus.ForeColor = Color.Green;
                    Form1.f1.lb_CH1ConnectionStatus.Text = "已连接";
                    Form1.f1.lb_CH1ConnectionStatus.ForeColor = Color.Green;
                    Form1.f1.lb_CH1yiqiPort.Text = Form1.f1.SerialPort1.PortName;
                    // Sets the main form's polling tick to 800 ms and stage to 1 before start-up.
                    // These values are consumed by main-form code.
                    Form1.f1.Timer1.Interval = 800;
                    Form1.f1.Timer1.Start();
                    Form1.f1.stage = 1;
                    Form1.f1.bt_CH1Connect.Enabled = false;
                    SetPort();//写注册表
                }
            }
        }
        #endregion

        #region Byte转字符串
        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] bytes)
        {

            // Appends each byte as two uppercase hex digits plus a space. For example, {0x01,
            // 0xA3} gives "01 A3 " with a trailing space. A null array gives "", and any exception
            // returns the text built so far.
            string returnStr = "";
            try
            {
                if (bytes != null)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        returnStr += bytes[i].ToString("X2");
                        returnStr += " ";
                    }
                }
                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;

            }
        }
        #endregion

        #region COM端口写入注
        private void SetPort()
        {
            // The key is opened for writing and created when absent. CreateSubKey returns a
            // writable key, so SetValue works on both paths. Values are stored as the combo texts,
            // exactly as shown.
            RegistryKey hkcu = Registry.CurrentUser;
            RegistryKey software = hkcu.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (software == null)
            {
                software = hkcu.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            software.SetValue("port", cb_CH1yiqiPort.Text);
            software.SetValue("Baudrate", cb_CH1yiqiBaudrate.Text);

            software.Close();
        }
        #endregion

        #region 扫描码端口注册
        /// <summary>
        /// Same key as SetPort, but stores the scanner's port and baud under separate value names.
        /// Read() later loads these names.
        /// </summary>
        private void SetcodePort()
        {
            RegistryKey hkcu = Registry.CurrentUser;
            RegistryKey software = hkcu.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (software == null)
            {
                software = hkcu.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            software.SetValue("codeport", CodePort1.Text);
            software.SetValue("codeBaudrate", CodeBaud1.Text);

            software.Close();
        }
        #endregion

        #region COM注册读取
        /// <summary>
        /// Loads saved settings when the form loads. Missing values fall back to: CH1 port empty,
        /// CH1 baud 9600, scanner port COM8. The scanner baud is always forced to 9600 whatever is
        /// stored.
        /// </summary>
        private void Read()
        {
            RegistryKey hkcu = Registry.CurrentUser;
            RegistryKey software = hkcu.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (software == null)
            {
                software = hkcu.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            // userKey is only closed at the end; none of its values are read.
            RegistryKey userKey = software.OpenSubKey("User");
            if (software.GetValue("port") == null)
            {
                cb_CH1yiqiPort.Text = "";
            }
            else
            {
                cb_CH1yiqiPort.Text = software.GetValue("port").ToString();
            }
            if (software.GetValue("Baudrate") == null)
            {
                cb_CH1yiqiBaudrate.Text = "9600";
            }
            else
            {
                cb_CH1yiqiBaudrate.Text = software.GetValue("Baudrate").ToString();
            }
            if (software.GetValue("codeport") == null)
            {
                CodePort1.Text = "COM8";
            }
            else
            {
                CodePort1.Text = software.GetValue("codeport").ToString();
            }
            CodeBaud1.Text = "9600";

            if (software.GetValue("CeckScanning") == null)
            {
                CeckScanning.Checked = false;
            }
            else
            {
                // SetValue with a bool stores its string form, such as "True", which
                // Convert.ToBoolean parses back. Setting Checked here raises
                // CeckScanning_CheckedChanged when the value changes, so loading also pushes it to
                // the main form and rewrites the registry.
                CeckScanning.Checked = Convert.ToBoolean(software.GetValue("CeckScanning").ToString());
            }
            if (userKey != null) userKey.Close();
            software.Close();
        }
        #endregion

        /// <summary>
        /// Wired to timer1; the body is empty, and nothing in this form starts timer1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        //扫描码连接
        private void PortBtnCon1_Click(object sender, EventArgs e)
        {
            // The port is closed first because SerialPort does not allow PortName to change while
            // open. int.Parse throws on empty or non-numeric baud text, and the catch reports that
            // as a message.
            try
            {
                Form1.f1.CodePort1.Close();
                Form1.f1.CodePort1.BaudRate = int.Parse(CodeBaud1.Text);
                Form1.f1.CodePort1.PortName = CodePort1.Text;
                Form1.f1.CodePort1.DataBits = 8;
                Form1.f1.CodePort1.StopBits = StopBits.One;
                Form1.f1.CodePort1.Parity = Parity.None;
                Form1.f1.CodePort1.Open();
                if (Form1.f1.CodePort1.IsOpen == true)
                {
                    CodeIsComm1.Text = "已连接";
                    CodeIsComm1.ForeColor = Color.Green;
                    CodePort1.Enabled = false;
                    PortBtnCon1.Enabled = false;
                    CodeBaud1.Enabled = false;
                    // Settings are saved to the registry and copied onto the main form only after
                    // a successful open.
                    SetcodePort();
                    Form1.f1.codeport = CodePort1.Text;
                    Form1.f1.codeBaudrate = CodeBaud1.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }





        /// <summary>
        /// Rebuilds the scanner port list from the ports present now, clearing first to avoid
        /// duplicates.
        /// </summary>
        private void PortBtnRefresh_Click(object sender, EventArgs e)
        {
            CodePort1.Items.Clear();
            String[] sPortNameCollection = SerialPort.GetPortNames();
            CodePort1.Items.AddRange(sPortNameCollection);
        }

        /// <summary>
        /// This handler has no try block. Close on an already closed port returns normally, so the
        /// controls are then re-enabled.
        /// </summary>
        private void PortBtnBreak_Click(object sender, EventArgs e)
        {
            Form1.f1.CodePort1.Close();
            if (Form1.f1.CodePort1.IsOpen == false)
            {
                CodeIsComm1.Text = "未连接";
                CodeIsComm1.ForeColor = Color.Red;
                CodePort1.Enabled = true;
                PortBtnCon1.Enabled = true;
                CodeBaud1.Enabled = true;
            }
        }

        private void CeckScanning_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the main form's checkbox in step and stores the choice at once. No connect is
            // needed for it to persist.
            Form1.f1.CeckScanning.Checked = CeckScanning.Checked;
            RegistryKey hkcu = Registry.CurrentUser;
            RegistryKey software = hkcu.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (software == null)
            {
                software = hkcu.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            software.SetValue("CeckScanning", CeckScanning.Checked);

            software.Close();
        }

        /// <summary>
        /// The remaining handlers are wired in the designer to label clicks and selection changes.
        /// Their bodies are empty, so those events have no effect.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void CodeIsComm1_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void CodeBaud1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CodePort1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void Baudrate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void PortNum_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
