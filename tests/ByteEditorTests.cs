/*
 * Drives ByteEditor's private members through Reflect. It checks InitDisplay's lists, the send
 * path from btnSendData_Click through PackageRead over COM1, which echoes back what it gets, and
 * the text conversions of codes 3 and 4. Port tests let PackageRead run until another thread
 * clears tfRepeat, then check rxCount and rxSB.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ByteEditorTests
{
    private static ComboBox Combo(ByteEditor form, string name)
    {
        return Reflect.Get<ComboBox>(form, name);
    }

    /// <summary>
    /// As ByteEditor_Load prepares the text views.
    /// </summary>
    private static void InitText(ByteEditor form)
    {
        // U+0080 is the text the last test expects for a byte that code B decodes to katakana.
        Reflect.Set(form, "addGraphicChar", Convert.ToString('\u0080'));
        Reflect.Call(form, "InitstrDecHex");
    }

    [Fact]
    public void InitDisplayFillsTheListsOfThisEditionWithThePortsThatOpen()
    {
        using (ByteEditor form = new ByteEditor())
        {
            Reflect.Call(form, "InitDisplay");
            // Exactly two port entries are expected, in this order; the second is a decoded text
            // with the number 1 appended.
            Assert.Equal(new object[] { StringDecoder.Decode(-492250308), StringDecoder.Decode(-492250359) + 1 }, Combo(form, "cmbPortList").Items.Cast<object>());
            Assert.Equal(19, Combo(form, "cmbBaud").Items.Count);
            Assert.Equal(5, Combo(form, "cmbTextCodeTx").Items.Count);
            Assert.Equal(2, Combo(form, "cmbRunMode").Items.Count);
            Assert.Equal(256, Combo(form, "cmbRepStart").Items.Count);
            Assert.Equal(5, Combo(form, "cmbRepCondition").Items.Count);
        }
    }

    /// <summary>
    /// Runs test on a form whose port is the loopback COM1, opened as chkOpen opens it.
    /// </summary>
    private static void WithOpenPort(Action<ByteEditor> test)
    {
        using (ByteEditor form = new ByteEditor())
        {
            Reflect.Call(form, "InitDisplay");
            InitText(form);
            PortSender comm = Reflect.Get<PortSender>(form, "comm");
            comm.SetPortNo(1);
            // The test fails at once if COM1 does not open. The finally block closes the port even
            // when the test fails, so the next test can open it again.
            Assert.True(comm.OpenPort());
            try
            {
                Reflect.Set(form, "dispTypeRx", 2);
                test(form);
            }
            finally
            {
                comm.ClosePort();
            }
        }
    }

    /// <summary>
    /// Waits up to 5 seconds for count bytes to be received.
    /// </summary>
    private static void WaitForRx(ByteEditor form, int count)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // Polls every 10 ms. On timeout it just returns and leaves the caller's assertions to
        // report the shortfall.
        while (Reflect.Get<int>(form, "rxCount") < count && watch.ElapsedMilliseconds < 5000)
        {
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void SendQueuesTheDataWithItsTerminatorAndPackageReadTakesInTheEcho()
    {
        WithOpenPort(form =>
        {
            Reflect.Set(form, "dataTx", Encoding.ASCII.GetBytes("ABC"));
            // With terminator index 3 the queued bytes end in CR LF, as the next assertion shows.
            Combo(form, "cmbTerminator").SelectedIndex = 3;
            Reflect.Call(form, "btnSendData_Click", null, EventArgs.Empty);
            Assert.Equal(Encoding.ASCII.GetBytes("ABC\r\n"), Reflect.Get<byte[]>(form, "txbyte"));

            Reflect.Set(form, "tfRepeat", true);
            // PackageRead loops while tfRepeat is true. A second thread waits for the 5 echoed
            // bytes, then clears the flag so PackageRead returns.
            Thread stop = new Thread(() =>
            {
                WaitForRx(form, 5);
                Reflect.Set(form, "tfRepeat", false);
            });
            stop.Start();
            Reflect.Call(form, "PackageRead");
            stop.Join();
            // By the end of the run, the queued txbyte has been sent and set back to null.
            Assert.Null(Reflect.Get<byte[]>(form, "txbyte"));
            Assert.Equal(5, Reflect.Get<int>(form, "rxCount"));
            Assert.Equal("ABC\r\n", Reflect.Get<StringBuilder>(form, "rxSB").ToString());
        });
    }

    [Fact]
    public void SendsQueuedWhileTheRunThreadSendsAreEachEchoedOnce()
    {
        WithOpenPort(form =>
        {
            Reflect.Set(form, "dataTx", Encoding.ASCII.GetBytes("A"));
            Combo(form, "cmbTerminator").SelectedIndex = 0;
            Reflect.Set(form, "tfRepeat", true);
            Thread runThread = new Thread(() => Reflect.Call(form, "PackageRead"));
            runThread.Start();
            // Queues 2000 sends from this thread while the run thread is sending. Each must go out
            // exactly once, with none lost and none repeated.
            for (int i = 0; i < 2000; i++)
            {
                Reflect.Call(form, "btnSendData_Click", null, EventArgs.Empty);
            }
            WaitForRx(form, 2000);
            // The extra 200 ms lets any duplicate echo arrive before the run stops, so a resend
            // would push rxCount past 2000.
            Thread.Sleep(200);
            Reflect.Set(form, "tfRepeat", false);
            runThread.Join();
            // rxSB must hold only A's, one for each counted byte.
            Assert.Equal(new string('A', Reflect.Get<int>(form, "rxCount")), Reflect.Get<StringBuilder>(form, "rxSB").ToString());
            Assert.Equal(2000, Reflect.Get<int>(form, "rxCount"));
        });
    }

    [Theory]
    [InlineData(3, new byte[] { 0xC1, 0x81, 0xF1 })]
    [InlineData(4, new byte[] { 0xC1, 0x62, 0xF1 })]
    public void CodecTextBecomesItsEbcdicBytesAndShowsBack(int code, byte[] expected)
    {
        using (ByteEditor form = new ByteEditor())
        {
            InitText(form);
            // The text is turned into bytes and back again; the round trip must give Aa1 once
            // more.
            byte[] bytes = (byte[])Reflect.Call(form, "LtoByte", "Aa1", code);
            Assert.Equal(expected, bytes);
            Assert.Equal("Aa1", Reflect.Call(form, "LtochStr", bytes, code, false));
        }
    }

    [Fact]
    public void ByteThatCodeBDecodesToKatakanaShowsAsTheGraphicCharacter()
    {
        using (ByteEditor form = new ByteEditor())
        {
            InitText(form);
            Assert.Equal("\u0080", Reflect.Call(form, "LtochStr", new byte[] { 0x81 }, 4, false));
        }
    }
}
