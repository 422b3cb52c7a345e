using System;
using System.IO;
using System.IO.Ports;

public enum DataBits
{
    Five = 5,
    Six = 6,
    Seven = 7,
    Eight = 8
}

/// <summary>
/// Indices of cmbParity.
/// </summary>
public enum Parity
{
    None,
    Odd,
    Even,
    Mark,
    Space
}

/// <summary>
/// Indices of cmbStopBits.
/// </summary>
public enum StopBits
{
    One,
    OnePointFive,
    Two
}

/// <summary>
/// Indices of cmbFlowControl, in the order of SerialPort's Handshake.
/// </summary>
public enum FlowControl
{
    None,
    XonXoff,
    RtsCts,
    RtsCtsXonXoff
}

/// <summary>
/// The serial port "COM" + n. Settings given while closed take effect when it opens.
/// </summary>
public class PortSender
{
    private readonly SerialPort port = new SerialPort();

    public void SetPortNo(int portNo)
    {
        port.PortName = "COM" + portNo;
    }

    /// <summary>
    /// False when the port does not exist or cannot be opened.
    /// </summary>
    public bool OpenPort()
    {
        try
        {
            port.Open();
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            return false;
        }
        return port.IsOpen;
    }

    public void ClosePort()
    {
        port.Close();
    }

    public void SetBaudRate(int baudRate)
    {
        port.BaudRate = baudRate;
    }

    public int GetBaudRate()
    {
        return port.BaudRate;
    }

    public void SetDataBits(DataBits dataBits)
    {
        port.DataBits = (int)dataBits;
    }

    public void SetParity(Parity parity)
    {
        port.Parity = (System.IO.Ports.Parity)parity;
    }

    public void SetStopBits(StopBits stopBits)
    {
        switch (stopBits)
        {
            case StopBits.OnePointFive:
                port.StopBits = System.IO.Ports.StopBits.OnePointFive;
                break;
            case StopBits.Two:
                port.StopBits = System.IO.Ports.StopBits.Two;
                break;
            default:
                port.StopBits = System.IO.Ports.StopBits.One;
                break;
        }
    }

    public void SetFlowControl(FlowControl flowControl)
    {
        port.Handshake = (Handshake)flowControl;
    }

    public void SetInterval(int milliseconds)
    {
        port.ReadTimeout = milliseconds;
    }

    /// <summary>
    /// Left alone while the flow control drives RTS.
    /// </summary>
    public void SetRts(bool on)
    {
        if (port.Handshake != Handshake.RequestToSend && port.Handshake != Handshake.RequestToSendXOnXOff)
        {
            port.RtsEnable = on;
        }
    }

    public void SetDtr(bool on)
    {
        port.DtrEnable = on;
    }

    public bool GetCTS()
    {
        return port.IsOpen && port.CtsHolding;
    }

    public bool GetDSR()
    {
        return port.IsOpen && port.DsrHolding;
    }

    public void Send(byte[] bytes)
    {
        port.Write(bytes, 0, bytes.Length);
    }

    public int GetRxCount()
    {
        return port.IsOpen ? port.BytesToRead : 0;
    }

    /// <summary>
    /// All bytes waiting.
    /// </summary>
    public byte[] Receive()
    {
        byte[] bytes = new byte[port.BytesToRead];
        Array.Resize(ref bytes, port.Read(bytes, 0, bytes.Length));
        return bytes;
    }

    public void ClearTxBuffer()
    {
        if (port.IsOpen)
        {
            port.DiscardOutBuffer();
        }
    }

    public void ClearRxBuffer()
    {
        if (port.IsOpen)
        {
            port.DiscardInBuffer();
        }
    }
}
