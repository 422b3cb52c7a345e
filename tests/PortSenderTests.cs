/*
 * Checks PortSender against COM1, which echoes what it receives and ties CTS to RTS and DSR to
 * DTR. Also checks it against COM256, which does not exist.
 */
using System.Diagnostics;
using System.Threading;
using Xunit;

/// <summary>
/// Through the loopback stand-in: COM1 in the working folder sends back what it gets.
/// </summary>
public class PortSenderTests
{
    [Fact]
    public void BytesSentComeBack()
    {
        PortSender port = new PortSender();
        port.SetPortNo(1);
        Assert.True(port.OpenPort());
        try
        {
            port.Send(new byte[] { 0x00, 0x41, 0xFF });
            Stopwatch watch = Stopwatch.StartNew();
            // Waits up to 5 seconds for all three bytes; the next assertion reports if they never
            // arrive.
            while (port.GetRxCount() < 3 && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(10);
            }
            Assert.Equal(3, port.GetRxCount());
            Assert.Equal(new byte[] { 0x00, 0x41, 0xFF }, port.Receive());
            // Receive takes every waiting byte, so the count drops to zero.
            Assert.Equal(0, port.GetRxCount());
        }
        finally
        {
            port.ClosePort();
        }
    }

    [Fact]
    public void CtsFollowsRtsAndDsrFollowsDtrWhileOpen()
    {
        PortSender port = new PortSender();
        port.SetPortNo(1);
        // SerialPort keeps an RTS value set while the port is closed. GetCTS reads false until the
        // port opens because it checks IsOpen first.
        port.SetRts(true);
        Assert.False(port.GetCTS());
        Assert.True(port.OpenPort());
        try
        {
            Assert.True(port.GetCTS());
            Assert.False(port.GetDSR());
            port.SetRts(false);
            port.SetDtr(true);
            Assert.False(port.GetCTS());
            Assert.True(port.GetDSR());
        }
        finally
        {
            port.ClosePort();
        }
        Assert.False(port.GetDSR());
    }

    [Fact]
    public void PortThatDoesNotExistDoesNotOpen()
    {
        PortSender port = new PortSender();
        port.SetPortNo(256);
        Assert.False(port.OpenPort());
        // A port that failed to open reports zero bytes waiting, and clearing its buffer does
        // nothing rather than throwing.
        Assert.Equal(0, port.GetRxCount());
        port.ClearRxBuffer();
    }
}
