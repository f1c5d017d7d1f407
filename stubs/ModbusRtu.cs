/*
 * Stand-in for HslCommunication's ModbusRtu, which no package registry here serves. It holds only
 * the members this program calls, over a real System.IO.Ports.SerialPort: opening and closing the
 * port happen for real, and a port that cannot be opened fails with the port's own error. It sends
 * no Modbus frames.
 */
using System;
using System.IO.Ports;

namespace HslCommunication
{
    public class OperateResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}

namespace HslCommunication.ModBus
{
    public class ModbusRtu
    {
        private readonly SerialPort serialPort = new SerialPort();

        public byte Station { get; set; }

        public void SerialPortInni(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            serialPort.PortName = portName;
            serialPort.BaudRate = baudRate;
            serialPort.DataBits = dataBits;
            serialPort.StopBits = stopBits;
            serialPort.Parity = parity;
        }

        public OperateResult Open()
        {
            try
            {
                serialPort.Open();
                return new OperateResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return new OperateResult { Message = ex.Message };
            }
        }

        public bool IsOpen()
        {
            return serialPort.IsOpen;
        }

        public OperateResult Close()
        {
            serialPort.Close();
            return new OperateResult { IsSuccess = true };
        }
    }
}
