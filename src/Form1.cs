/*
 * The main window of the test station. It owns the instruments' Modbus RTU channels CH1 and CH2,
 * the scanner's serial port and the status that Config and PortSetting show and set through
 * Form1.f1, the running main window. At start the station and barcode length come from what Config
 * saved in the registry, or 01 and 13 when nothing is saved.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using HslCommunication;
using HslCommunication.ModBus;
using Microsoft.Win32;

namespace C_Windows_1
{
    public partial class Form1 : Form
    {
        public static Form1 f1;

        public ModbusRtu CH1 = new ModbusRtu();
        public ModbusRtu CH2 = new ModbusRtu();
        public string codeport;
        public string codeBaudrate;
        public int stage;

        public Form1()
        {
            InitializeComponent();
            f1 = this;
            Read();
        }

        /// <summary>
        /// 初始化仪器通道：设置串口和站号并打开；打不开时抛出原因，由调用者显示。
        /// </summary>
        public void ModbusRtuint(int channel, ModbusRtu modbus, byte station, string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            modbus.SerialPortInni(portName, baudRate, dataBits, stopBits, parity);
            modbus.Station = station;
            OperateResult result = modbus.Open();
            if (!result.IsSuccess)
            {
                throw new Exception("CH" + channel + "：" + result.Message);
            }
        }

        #region 读取基本设置
        private void Read()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set");
            object station = key == null ? null : key.GetValue("station");
            object codelength = key == null ? null : key.GetValue("codelength");
            Station.Text = station == null ? "01" : station.ToString();
            tb_CodeLength.Text = codelength == null ? "13" : codelength.ToString();
            CodeLength.Text = tb_CodeLength.Text;
            if (key != null) key.Close();
        }
        #endregion

        private void bt_Config_Click(object sender, EventArgs e)
        {
            new Config().Show(this);
        }

        private void bt_PortSetting_Click(object sender, EventArgs e)
        {
            new PortSetting().Show(this);
        }
    }
}
