/*
 * A Windows Forms serial terminal that turns byte buffers into editable text in several display
 * formats and back, sends them over a port and shows what comes back. Port settings chosen in the
 * combo boxes are applied to a PortSender when the open toggle is checked. PackageRead then loops
 * while tfRepeat is true: it drains the send queue filled by the send button, appends received
 * text to rxSB and the receive box, and, for one model, sends a cycling byte range gated by CTS or
 * DSR. LtoByte and LtochStr convert between text and bytes using format indexes that match the
 * text-code combo positions. The send side keeps its bytes in dataTx and the receive side in data;
 * text edits, file loads and format changes rewrite them. Settings are restored from an IniStore
 * on load and saved on close, and a trial activation step can end the program at start-up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Everything runs on the UI thread except PackageRead when run mode 1 starts it on runThread.
/// Fields that PackageRead reads, such as tfDisplayRx, flg_repIntr and repCondition, copy control
/// state so the loop does not have to query controls.
/// </summary>
public sealed class ByteEditor : Form
{
    /// <summary>
    /// Lets LtochSetText call itself again through Invoke when a control is touched from runThread.
    /// </summary>
    private delegate void ControlTextSetter(Control C, string Str);

    /// <summary>
    /// Lets LtochAppendText call itself again through Invoke when a control is touched from
    /// runThread.
    /// </summary>
    private delegate void TextBoxAppender(TextBox T, string Str);

    /// <summary>
    /// Set on load to U+0080 before InitstrDecHex runs. In ASCII display it stands for byte 0 and
    /// for every byte from 128 to 255, and LtoByte turns it back into 0.
    /// </summary>
    private string addGraphicChar;

    /// <summary>
    /// True only while the port is open. PackageRead loops while it holds, and OnOffDisplay uses it
    /// to lock the port settings and unlock sending.
    /// </summary>
    private bool tfRepeat;

    /// <summary>
    /// Send-side bytes; null after clearing or when the text parses to nothing. The text box is
    /// rebuilt from it whenever the send format changes.
    /// </summary>
    private byte[] dataTx;

    /// <summary>
    /// Receive-side bytes. PackageRead never writes here; received text reaches this array only
    /// when btnConvertRx_Click, txbRecvText_Leave or cmbTextCodeRx_Enter parses the box again.
    /// </summary>
    private byte[] data;

    /// <summary>
    /// Index of the send format: 0 hex, 1 decimal, 2 ASCII, and 3 or 4 for the two codec modes
    /// handled in LtoByte and LtochStr.
    /// </summary>
    private int dispTypeTx;

    /// <summary>
    /// Receive format index, using the same numbering as dispTypeTx. PackageRead reads it for every
    /// chunk it renders, so a format change also affects live text.
    /// </summary>
    private int dispTypeRx;

    /// <summary>
    /// Byte count shown in lblTxCount; it is the length of dataTx, with no terminator added.
    /// </summary>
    private int txCount;

    /// <summary>
    /// Byte count shown in lblRxCount. PackageRead adds each received chunk to it, and the parse
    /// handlers reset it to the length of data.
    /// </summary>
    private int rxCount;

    /// <summary>
    /// Send text captured on Enter; txbSendData_Leave parses again only if the text differs from
    /// it.
    /// </summary>
    private string textcpstr;

    /// <summary>
    /// Receive text captured on Enter, compared in txbRecvText_Leave.
    /// </summary>
    private string textrxstr;

    /// <summary>
    /// When true, cmbTextCodeTx_Enter parses the send text with the old format before the format
    /// can change. The convert and leave paths clear it.
    /// </summary>
    private bool tfEditTx;

    /// <summary>
    /// Set by PackageRead after appending received text, so cmbTextCodeRx_Enter parses the box into
    /// data before the format is switched.
    /// </summary>
    private bool tfEditRx;

    /// <summary>
    /// Bytes waiting for PackageRead to send; null when none are queued. Taken and queued under
    /// txLock, because PackageRead may run on runThread.
    /// </summary>
    private byte[] txbyte;

    /// <summary>
    /// Guards txbyte between btnSendData_Click, which adds to the queue, and PackageRead, which
    /// takes it.
    /// </summary>
    private readonly object txLock = new object();

    /// <summary>
    /// Copy of chkDisplayRx.Checked; when false, PackageRead still adds to rxSB but leaves the text
    /// box alone.
    /// </summary>
    private bool tfDisplayRx;

    /// <summary>
    /// When true, FormClosing skips the exit confirmation; it is set on the paths that shut down on
    /// their own.
    /// </summary>
    private bool tfNoConf;

    private Font FontReg;

    private Font FontBold;

    /// <summary>
    /// Set when the activation dialog leaves the product unregistered; it makes load show the
    /// splash.
    /// </summary>
    private bool tfTrial;

    /// <summary>
    /// Trial splash; its closing handler, OnClosingEventTrial, shuts the application down.
    /// </summary>
    private SplashScreen splash;

    /// <summary>
    /// Worker running PackageRead when run mode 1 is chosen; null otherwise. Unchecking chkOpen
    /// aborts and joins it.
    /// </summary>
    private Thread runThread;

    /// <summary>
    /// Copy of chkRepeatTx.Checked; PackageRead sends the repeat range only while it is true.
    /// </summary>
    private bool flg_repIntr;

    /// <summary>
    /// Index into cmbRepCondition: 0 sends freely, 1 when CTS is false, 2 when CTS is true, 3 when
    /// DSR is false, 4 when DSR is true.
    /// </summary>
    private int repCondition;

    /// <summary>
    /// First byte of the repeat range, copied from cmbRepStart when repeating starts.
    /// </summary>
    private byte txIntrStart;

    /// <summary>
    /// Next byte PackageRead will send in repeat mode; it wraps from txIntrStop back to
    /// txIntrStart.
    /// </summary>
    private byte txIntrNext;

    /// <summary>
    /// Tick count when repeating started; the per-byte pacing in PackageRead is measured from it.
    /// </summary>
    private long dwTimeRepet;

    /// <summary>
    /// Number of repeat bytes sent since repeating started; it sets how far the pacing schedule has
    /// advanced.
    /// </summary>
    private int cntRepIntr;

    private IContainer components;

    private MenuStrip menuStrip1;

    private ToolStripMenuItem ファイルFToolStripMenuItem;

    private ToolStripMenuItem 終了XToolStripMenuItem;

    private ToolStripMenuItem ヘルプHToolStripMenuItem;

    private ToolStripMenuItem 取扱説明書ToolStripMenuItem;

    private ToolStripMenuItem ホームページToolStripMenuItem;

    private ToolStripMenuItem バージョンxxToolStripMenuItem;

    private Label label1;

    private Label label10;

    private Label label11;

    private Label label12;

    private Button btnConvertTx;

    private Label label13;

    private Label label14;

    private Label label15;

    private ComboBox cmbRepStart;

    private ComboBox cmbRepStop;

    private Label label16;

    private CheckBox chkRepeatTx;

    private Label label17;

    private Label label18;

    private ComboBox cmbInterval;

    private Label label19;

    private Label label2;

    private Label lblTxCount;

    private ComboBox cmbRepCondition;

    private Label label4;

    private Label label5;

    private Button btnConvertRx;

    private Button btnRefreshRx;

    private Label lblRxCount;

    private Label label7;

    private ComboBox cmbRunMode;

    private CheckBox chkDisplayRx;

    private Label label8;

    private CheckBox chkOpen;

    private Label label6;

    private ComboBox cmbParity;

    private ComboBox cmbStopBits;

    private CheckBox chkRts;

    private ComboBox cmbFlowControl;

    private Label lblCTS;

    private Label lblDSR;

    private Label label24;

    private Label label25;

    private Panel panel3;

    private ComboBox cmbPortList;

    private Label label21;

    private ComboBox cmbDataBits;

    private Panel panel4;

    private TextBox txbRecvText;

    private Button btnClearTx;

    private TextBox txbSendData;

    private ComboBox cmbTextCodeTx;

    private Button btnSendData;

    private ComboBox cmbTextCodeRx;

    private Button btnClearRx;

    private Label label26;

    private ComboBox cmbTerminator;

    private Label label27;

    private Label label28;

    private ComboBox cmbBaud;

    private CheckBox chkDtr;

    private Panel panel5;

    private ToolStripMenuItem openTxToolStripMenuItem;

    private ToolStripMenuItem saveTxToolStripMenuItem;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripMenuItem openRxToolStripMenuItem;

    private ToolStripMenuItem saveRxToolStripMenuItem;

    private ToolStripSeparator toolStripSeparator2;

    /// <summary>
    /// Port wrapper shared by the UI handlers and PackageRead; InitDisplay also uses it to probe
    /// port numbers.
    /// </summary>
    private PortSender comm = new PortSender();

    /// <summary>
    /// Settings store; load reads keys with defaults, and closing writes the same keys back.
    /// </summary>
    private IniStore ini = new IniStore();

    /// <summary>
    /// All receive text so far, as shown. PackageRead appends under lock, and its length sets the
    /// hex or decimal wrap column for the next chunk. The convert, load and format handlers reset
    /// it to the box text.
    /// </summary>
    private StringBuilder rxSB = new StringBuilder();

    /// <summary>
    /// Lookup tables indexed by byte value, filled by InitstrDecHex and read by LtochStr.
    /// </summary>
    private string[] strHex256 = new string[256];

    private string[] strDec256 = new string[256];

    private string[] strAsc256 = new string[256];

    private ByteCodec codec = new ByteCodec();

    /// <summary>
    /// Last byte of the repeat range; it starts at 255 and is overwritten from cmbRepStop when
    /// repeating starts.
    /// </summary>
    private byte txIntrStop = byte.MaxValue;

    public ByteEditor()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills every combo with its choices and defaults; it must run before the ini restore in
    /// ByteEditor_Load, which selects items by index.
    /// </summary>
    private void InitDisplay()
    {
        cmbPortList.Items.Clear();
        // Item 0 is a placeholder, and OnOffDisplay enables chkOpen only when a later item is
        // selected.
        cmbPortList.Items.Add(StringDecoder.Decode(-492250308));
        // Each port number from 1 to 256 is probed by opening and closing it. Only ports that open
        // are listed, so a port held by another program at start-up will not appear.
        for (int i = 1; i <= 256; i++)
        {
            comm.SetPortNo(i);
            if (comm.OpenPort())
            {
                // chkOpen_CheckedChanged parses the port number from character 3 onward, so the
                // prefix added before i has to match that Substring(3).
                cmbPortList.Items.Add(StringDecoder.Decode(-492250359) + i);
                comm.ClosePort();
            }
        }
        cmbPortList.SelectedIndex = 0;
        // The order matters: btnSendData_Click treats index 1 as CR (13), 2 as LF (10), 3 as CR
        // LF, and 0 as no terminator.
        cmbTerminator.Items.Add(StringDecoder.Decode(-492250361));
        cmbTerminator.Items.Add(StringDecoder.Decode(-492250340));
        cmbTerminator.Items.Add(StringDecoder.Decode(-492250261));
        cmbTerminator.Items.Add(StringDecoder.Decode(-492250270));
        cmbTerminator.SelectedIndex = 0;
        // These three items are formats 0 to 2 (hex, decimal, ASCII). The codec formats 3 and 4
        // are added further down, and only for one model.
        cmbTextCodeTx.Items.Add(StringDecoder.Decode(-492250241));
        cmbTextCodeTx.Items.Add(StringDecoder.Decode(-492250300));
        cmbTextCodeTx.Items.Add(StringDecoder.Decode(-492250463));
        cmbTextCodeTx.SelectedIndex = 0;
        cmbTextCodeRx.Items.Add(StringDecoder.Decode(-492250241));
        cmbTextCodeRx.Items.Add(StringDecoder.Decode(-492250300));
        cmbTextCodeRx.Items.Add(StringDecoder.Decode(-492250463));
        cmbTextCodeRx.SelectedIndex = 0;
        Font listFont = new Font(StringDecoder.Decode(-492250494), 9f);
        cmbTextCodeTx.Font = listFont;
        cmbTextCodeRx.Font = listFont;
        Font textFont = new Font(StringDecoder.Decode(-492250475), 9f);
        txbSendData.Font = textFont;
        txbRecvText.Font = textFont;
        string model = AppInfo.Model;
        if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
        {
            cmbBaud.Items.Add(StringDecoder.Decode(-492250420));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250405));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250415));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250577));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250587));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250573));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250616));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250619));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250606));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250513));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250524));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250511));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250547));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250535));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250539));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250719));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250691));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250744));
            cmbBaud.Items.Add(StringDecoder.Decode(-492250725));
            // cmbBaud, cmbDataBits and cmbInterval are parsed as numbers from their text in
            // chkOpen_CheckedChanged. Parity, stop bits and flow control are cast from their
            // index, so their item order has to follow the PortSender enum order.
            cmbBaud.SelectedIndex = 10;
            cmbDataBits.Items.Add(StringDecoder.Decode(-492250730));
            cmbDataBits.Items.Add(StringDecoder.Decode(-492250642));
            cmbDataBits.Items.Add(StringDecoder.Decode(-492250650));
            cmbDataBits.Items.Add(StringDecoder.Decode(-492250626));
            cmbDataBits.Items.Add(StringDecoder.Decode(-492250634));
            cmbDataBits.SelectedIndex = 4;
            cmbParity.Items.Add(StringDecoder.Decode(-492250361));
            cmbParity.Items.Add(StringDecoder.Decode(-492250674));
            cmbParity.Items.Add(StringDecoder.Decode(-492250661));
            cmbParity.Items.Add(StringDecoder.Decode(-492250672));
            cmbParity.Items.Add(StringDecoder.Decode(-492250845));
            cmbParity.SelectedIndex = 0;
            cmbStopBits.Items.Add(StringDecoder.Decode(-492250820));
            cmbStopBits.Items.Add(StringDecoder.Decode(-492250828));
            cmbStopBits.Items.Add(StringDecoder.Decode(-492250878));
            cmbStopBits.SelectedIndex = 0;
            cmbFlowControl.Items.Add(StringDecoder.Decode(-492250361));
            cmbFlowControl.Items.Add(StringDecoder.Decode(-492250854));
            cmbFlowControl.Items.Add(StringDecoder.Decode(-492250773));
            cmbFlowControl.Items.Add(StringDecoder.Decode(-492250779));
            cmbFlowControl.SelectedIndex = 0;
            cmbInterval.Items.Add(StringDecoder.Decode(-492250761));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250803));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250789));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250799));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250962));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250949));
            cmbInterval.Items.Add(StringDecoder.Decode(-492250960));
            cmbInterval.SelectedIndex = 3;
        }
        if (model == StringDecoder.Decode(-492249988))
        {
            cmbRunMode.Items.Add(StringDecoder.Decode(-492250996));
            cmbRunMode.Items.Add(StringDecoder.Decode(-492250982));
            cmbRunMode.SelectedIndex = 0;
            cmbTextCodeTx.Items.Add(StringDecoder.Decode(-492250991));
            cmbTextCodeTx.Items.Add(StringDecoder.Decode(-492250882));
            cmbTextCodeRx.Items.Add(StringDecoder.Decode(-492250991));
            cmbTextCodeRx.Items.Add(StringDecoder.Decode(-492250882));
            // Exactly 256 entries are added, so the selected index equals the byte value that
            // chkRepeatTx_CheckedChanged casts it to.
            for (int j = 0; j < 256; j++)
            {
                string text = StringDecoder.Decode(-492250917) + j.ToString(StringDecoder.Decode(-492250926)) + StringDecoder.Decode(-492251095) + j.ToString(StringDecoder.Decode(-492251104)) + StringDecoder.Decode(-492251074);
                cmbRepStart.Items.Add(text);
                cmbRepStop.Items.Add(text);
            }
            cmbRepStart.SelectedIndex = 0;
            cmbRepStop.SelectedIndex = 255;
            // The order matches the repCondition switch in PackageRead; items 1 to 4 use the same
            // texts that ShowCommStatus writes to the CTS and DSR labels.
            cmbRepCondition.Items.Add(StringDecoder.Decode(-492250361));
            cmbRepCondition.Items.Add(StringDecoder.Decode(-492251082));
            cmbRepCondition.Items.Add(StringDecoder.Decode(-492251136));
            cmbRepCondition.Items.Add(StringDecoder.Decode(-492251118));
            cmbRepCondition.Items.Add(StringDecoder.Decode(-492251028));
            cmbRepCondition.SelectedIndex = 0;
            cmbRepStart.Font = listFont;
            cmbRepStop.Font = listFont;
            cmbRepCondition.Font = listFont;
        }
        OnOffDisplay();
    }

    /// <summary>
    /// Recomputes which controls are enabled from tfRepeat, the port selection, chkRepeatTx and
    /// chkDisplayRx. Handlers call it after changing any of these, and controls that a model's
    /// branches skip keep the Enabled value set in InitializeComponent.
    /// </summary>
    private void OnOffDisplay()
    {
        bool portSelected = 0 < cmbPortList.SelectedIndex;
        string model = AppInfo.Model;
        if (model == StringDecoder.Decode(-492249988))
        {
            openTxToolStripMenuItem.Enabled = !tfRepeat;
            openRxToolStripMenuItem.Enabled = !tfRepeat;
            saveTxToolStripMenuItem.Enabled = !tfRepeat;
            saveRxToolStripMenuItem.Enabled = !tfRepeat;
        }
        chkOpen.Enabled = portSelected;
        cmbPortList.Enabled = !tfRepeat;
        if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
        {
            cmbBaud.Enabled = !tfRepeat;
            cmbDataBits.Enabled = !tfRepeat;
            cmbParity.Enabled = !tfRepeat;
            cmbStopBits.Enabled = !tfRepeat;
            cmbFlowControl.Enabled = !tfRepeat;
            cmbInterval.Enabled = !tfRepeat;
        }
        if (model == StringDecoder.Decode(-492249988))
        {
            cmbRunMode.Enabled = !tfRepeat;
        }
        if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
        {
            chkRts.Enabled = portSelected;
            chkDtr.Enabled = portSelected;
        }
        // Sending is possible only while the port is open, because PackageRead is the only
        // consumer of txbyte.
        btnSendData.Enabled = tfRepeat;
        cmbTextCodeRx.Enabled = !tfRepeat;
        btnConvertRx.Enabled = !tfRepeat;
        // Refresh is only needed when live display is off; with it on, PackageRead keeps the box
        // current.
        btnRefreshRx.Enabled = !chkDisplayRx.Checked;
        if (model == StringDecoder.Decode(-492249988))
        {
            bool repeating = chkRepeatTx.Checked;
            cmbRepStart.Enabled = !repeating;
            cmbRepStop.Enabled = !repeating;
            cmbRepCondition.Enabled = !repeating;
            // Start, stop and condition are copied only when repeating starts, so they are locked
            // while it runs.
            chkRepeatTx.Enabled = tfRepeat;
        }
    }

    /// <summary>
    /// Runs until tfRepeat turns false. In each pass it sends what is queued, reads and renders
    /// what has arrived, sends one paced repeat byte if due, then updates the status labels. When
    /// called on the UI thread it does not return until the port is closed.
    /// </summary>
    private void PackageRead()
    {
        byte[] repeatByte = new byte[1];
        // Ten bit times per character, with integer division done first: at 9600 baud, 10,000,000
        // / 9600 = 1041, times 10 is 10410 ticks, about 1.04 ms. It is computed once, so it uses
        // the baud rate set at open.
        int ticksPerChar = (int)(TimeSpan.TicksPerSecond / comm.GetBaudRate()) * 10;
        while (tfRepeat)
        {
            // When the loop runs on the UI thread, this lets clicks through; unchecking chkOpen
            // sets tfRepeat false and so ends the loop.
            Application.DoEvents();
            // txbyte is the queue from btnSendData_Click. It is taken whole and cleared, then sent.
            // The 1 ms sleep applies only to passes with nothing queued.
            if (txbyte != null)
            {
                byte[] queued;
                lock (txLock)
                {
                    queued = txbyte;
                    txbyte = null;
                }
                comm.Send(queued);
            }
            else
            {
                Thread.Sleep(1);
            }
            // tfRepeat is checked again because the port may have been closed during DoEvents in
            // this same pass.
            if (0 < comm.GetRxCount() && tfRepeat)
            {
                byte[] received = comm.Receive();
                // continueRx is true so the hex or decimal line wrap carries on from rxSB.
                string text = LtochStr(received, dispTypeRx, continueRx: true);
                if (tfDisplayRx)
                {
                    // Goes through Invoke when the loop runs on runThread.
                    LtochAppendText(txbRecvText, text);
                }
                lock (rxSB)
                {
                    rxSB.Append(text);
                }
                tfEditRx = true;
                // Counts bytes, not characters; hex text is longer than the data it shows.
                rxCount += LengthStr(received);
            }
            // The repeat feature exists only for the model whose InitDisplay branch fills the
            // repeat combos.
            if (AppInfo.Model == StringDecoder.Decode(-492249988) && flg_repIntr)
            {
                bool send = false;
                switch (repCondition)
                {
                    case 0:
                        send = true;
                        break;
                    case 1:
                        if (!comm.GetCTS())
                        {
                            send = true;
                        }
                        break;
                    case 2:
                        if (comm.GetCTS())
                        {
                            send = true;
                        }
                        break;
                    case 3:
                        if (!comm.GetDSR())
                        {
                            send = true;
                        }
                        break;
                    case 4:
                        if (comm.GetDSR())
                        {
                            send = true;
                        }
                        break;
                }
                // Byte n of a repeat run is sent no earlier than n * ticksPerChar + 1 ticks after
                // dwTimeRepet, so output never runs faster than one byte per character time. At
                // 9600 baud the third byte (cntRepIntr = 2) waits until 20821 ticks have passed.
                // The schedule is cumulative: if the condition held back sending, the overdue
                // bytes go out one per loop pass until the schedule is caught up.
                if (send && (long)ticksPerChar * cntRepIntr + 1 <= DateTime.Now.Ticks - dwTimeRepet && tfRepeat)
                {
                    repeatByte[0] = txIntrNext;
                    comm.Send(repeatByte);
                    cntRepIntr++;
                    // The comparison comes before the increment so the byte never overflows: with
                    // stop 255, the else branch resets to start instead. With start 0x30 and stop
                    // 0x32, the output is 30, 31, 32, 30, 31, and so on.
                    if (txIntrNext < txIntrStop)
                    {
                        txIntrNext++;
                    }
                    else
                    {
                        txIntrNext = txIntrStart;
                    }
                }
            }
            // Both status calls go through LtochSetText, so they work from either thread.
            ShowCommStatus();
            ShowRxTxData();
        }
    }

    /// <summary>
    /// Parses text into bytes by format index. Blank input, or an index outside 0 to 4, gives null,
    /// and callers treat null as no data. In hex and decimal, each token that fails to parse,
    /// including an empty one or a decimal above 255, becomes 0 rather than stopping the parse.
    /// </summary>
    private byte[] LtoByte(string line, int dispType)
    {
        byte[] array = null;
        switch (dispType)
        {
            case 0:
                {
                    line = line.Trim();
                    if (line.Length == 0)
                    {
                        return null;
                    }
                    // Line breaks that LtochStr inserts become separators. The replacement runs
                    // until IndexOf finds no match after position 0.
                    line = line.Replace(StringDecoder.Decode(-492251070), StringDecoder.Decode(-492251047));
                    while (0 < line.IndexOf(StringDecoder.Decode(-492251055)))
                    {
                        line = line.Replace(StringDecoder.Decode(-492251055), StringDecoder.Decode(-492251047));
                    }
                    line = line.Trim();
                    // Tokens are split on single spaces; after the replacement above, each
                    // remaining token is one number.
                    string[] tokens = line.Split(' ');
                    int count = LengthStr(tokens);
                    array = new byte[count];
                    for (int i = 0; i < count; i++)
                    {
                        try
                        {
                            // Base 16, so "ff" and "FF" both give 255; "1ff" overflows and becomes
                            // 0.
                            array[i] = Convert.ToByte(tokens[i], 16);
                        }
                        catch
                        {
                            array[i] = 0;
                        }
                    }
                    break;
                }
            case 1:
                {
                    line = line.Trim();
                    if (line.Length == 0)
                    {
                        return null;
                    }
                    line = line.Replace(StringDecoder.Decode(-492251070), StringDecoder.Decode(-492251047));
                    while (0 < line.IndexOf(StringDecoder.Decode(-492251055)))
                    {
                        line = line.Replace(StringDecoder.Decode(-492251055), StringDecoder.Decode(-492251047));
                    }
                    string[] tokens = line.Split(' ');
                    int count = LengthStr(tokens);
                    array = new byte[count];
                    for (int j = 0; j < count; j++)
                    {
                        try
                        {
                            // Base 10: "255" gives 255, while "256" raises an overflow that the
                            // catch turns into 0.
                            array[j] = Convert.ToByte(tokens[j], 10);
                        }
                        catch
                        {
                            array[j] = 0;
                        }
                    }
                    break;
                }
            // One byte per character. The placeholder character becomes 0, so a byte from 128 to
            // 255 shown in ASCII mode comes back as 0.
            case 2:
                {
                    if (line.Length == 0)
                    {
                        return null;
                    }
                    int count = line.Length;
                    array = new byte[count];
                    for (int j = 0; j < count; j++)
                    {
                        string character = line.Substring(j, 1);
                        if (character == addGraphicChar)
                        {
                            array[j] = 0;
                        }
                        else
                        {
                            // A character outside ASCII is encoded by Encoding.ASCII as '?' (63).
                            byte[] bytes = Encoding.ASCII.GetBytes(character);
                            array[j] = bytes[0];
                        }
                    }
                    break;
                }
            case 3:
                {
                    if (line.Length == 0)
                    {
                        return null;
                    }
                    int count = line.Length;
                    array = new byte[count];
                    for (int j = 0; j < count; j++)
                    {
                        string character = line.Substring(j, 1);
                        if (character == addGraphicChar)
                        {
                            array[j] = 0;
                        }
                        else
                        {
                            byte[] bytes = Encoding.ASCII.GetBytes(character);
                            // Each ASCII byte is passed through codec.EncodeA; LtochStr reverses
                            // this format with codec.Decode and CipherMode.ModeA.
                            array[j] = codec.EncodeA(bytes[0], CipherMode.Default);
                        }
                    }
                    break;
                }
            case 4:
                {
                    if (line.Length == 0)
                    {
                        return null;
                    }
                    int count = line.Length;
                    array = new byte[count];
                    for (int j = 0; j < count; j++)
                    {
                        string character = line.Substring(j, 1);
                        if (character == addGraphicChar)
                        {
                            array[j] = 0;
                        }
                        else
                        {
                            byte[] bytes = Encoding.ASCII.GetBytes(character);
                            array[j] = codec.EncodeB(bytes[0], CipherMode.Default);
                        }
                    }
                    break;
                }
        }
        return array;
    }

    /// <summary>
    /// Renders bytes as text in the given format; null or empty input gives an empty string. Hex
    /// and decimal output gets a line break once the column count reaches 48.
    /// </summary>
    private string LtochStr(byte[] data, int dispType, bool continueRx)
    {
        int count = LengthStr(data);
        if (count == 0)
        {
            return string.Empty;
        }
        StringBuilder stringBuilder = new StringBuilder();
        int column = 0;
        switch (dispType)
        {
            case 0:
                {
                    if (continueRx)
                    {
                        // Starts the column count where rxSB left off. With 130 characters already
                        // in rxSB, the count starts at 30, so hex breaks after 6 more bytes (30 +
                        // 18 = 48).
                        column = rxSB.Length % 50;
                    }
                    for (int j = 0; j < count; j++)
                    {
                        stringBuilder.Append(strHex256[data[j]] + StringDecoder.Decode(-492251047));
                        // Each hex byte counts as 3 columns, so a fresh hex line breaks after 16
                        // bytes.
                        column += 3;
                        if (48 <= column)
                        {
                            stringBuilder.Append(StringDecoder.Decode(-492251070));
                            column = 0;
                        }
                    }
                    break;
                }
            case 1:
                {
                    if (continueRx)
                    {
                        column = rxSB.Length % 50;
                    }
                    for (int j = 0; j < count; j++)
                    {
                        stringBuilder.Append(strDec256[data[j]] + StringDecoder.Decode(-492251047));
                        // Each decimal byte counts as 4 columns, so a fresh decimal line breaks
                        // after 12 bytes.
                        column += 4;
                        if (48 <= column)
                        {
                            stringBuilder.Append(StringDecoder.Decode(-492251070));
                            column = 0;
                        }
                    }
                    break;
                }
            case 2:
                {
                    for (int j = 0; j < count; j++)
                    {
                        stringBuilder.Append(strAsc256[data[j]]);
                    }
                    break;
                }
            case 3:
                {
                    for (int j = 0; j < count; j++)
                    {
                        // The table lookup comes after decoding, so decoded bytes of 0 or from 128
                        // to 255 show as the placeholder character.
                        stringBuilder.Append(strAsc256[codec.Decode(data[j], CipherMode.ModeA)]);
                    }
                    break;
                }
            case 4:
                {
                    for (int j = 0; j < count; j++)
                    {
                        stringBuilder.Append(strAsc256[codec.Decode(data[j], CipherMode.ModeB)]);
                    }
                    break;
                }
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Fills the three lookup tables once; it must run after addGraphicChar is set. It runs after
    /// the settings restore, where LtochStr meets only null data and returns before using the
    /// tables.
    /// </summary>
    private void InitstrDecHex()
    {
        byte[] array = new byte[1];
        for (int i = 0; i <= 255; i++)
        {
            array[0] = (byte)i;
            strHex256[i] = array[0].ToString(StringDecoder.Decode(-492250926));
        }
        for (int j = 0; j <= 255; j++)
        {
            array[0] = (byte)j;
            strDec256[j] = array[0].ToString(StringDecoder.Decode(-492251224));
        }
        // Byte 0 and bytes 128 to 255 share the placeholder; bytes 1 to 127, control codes
        // included, map to their ASCII character.
        strAsc256[0] = addGraphicChar;
        for (int k = 1; k <= 127; k++)
        {
            array[0] = (byte)k;
            strAsc256[k] = Encoding.ASCII.GetString(array);
        }
        for (int l = 128; l <= 255; l++)
        {
            strAsc256[l] = addGraphicChar;
        }
    }

    /// <summary>
    /// Shows CTS and DSR as the same texts used by the repeat-condition list. It is called from
    /// PackageRead on either thread, hence LtochSetText.
    /// </summary>
    private void ShowCommStatus()
    {
        if (comm == null)
        {
            return;
        }
        if (comm.GetCTS())
        {
            LtochSetText(lblCTS, StringDecoder.Decode(-492251136));
        }
        else
        {
            LtochSetText(lblCTS, StringDecoder.Decode(-492251082));
        }
        if (comm.GetDSR())
        {
            LtochSetText(lblDSR, StringDecoder.Decode(-492251028));
        }
        else
        {
            LtochSetText(lblDSR, StringDecoder.Decode(-492251118));
        }
    }

    private void ShowRxTxData()
    {
        LtochSetText(lblTxCount, txCount.ToString(StringDecoder.Decode(-492251225)));
        LtochSetText(lblRxCount, rxCount.ToString(StringDecoder.Decode(-492251225)));
    }

    /// <summary>
    /// Returns a new array of length l holding the first min(bf.Length, l) bytes, with any extra
    /// filled with zeros. Copying 3 bytes into l = 5 leaves slots 3 and 4 at 0 for the caller to
    /// fill.
    /// </summary>
    private byte[] ByteCopy(byte[] bf, int l)
    {
        byte[] array = new byte[l];
        if (bf.Length <= l)
        {
            Array.Copy(bf, array, bf.Length);
        }
        else
        {
            Array.Copy(bf, array, l);
        }
        return array;
    }

    /// <summary>
    /// Lets callers treat null and empty arrays alike.
    /// </summary>
    private int LengthStr(byte[] bf)
    {
        if (bf == null)
        {
            return 0;
        }
        return bf.Length;
    }

    private int LengthStr(string[] str)
    {
        if (str == null)
        {
            return 0;
        }
        return str.Length;
    }

    /// <summary>
    /// From another thread it re-enters itself through the form's Invoke and blocks until the UI
    /// thread has set the text. Update repaints at once, which keeps labels current while
    /// PackageRead holds the UI thread between DoEvents calls.
    /// </summary>
    private void LtochSetText(Control c, string str)
    {
        if (c.InvokeRequired)
        {
            ControlTextSetter d = LtochSetText;
            Invoke(d, c, str);
        }
        else
        {
            c.Text = str;
            c.Update();
        }
    }

    /// <summary>
    /// Same marshalling as LtochSetText, but appends, so the caret and scroll move to the new text.
    /// </summary>
    private void LtochAppendText(TextBox t, string str)
    {
        if (t.InvokeRequired)
        {
            TextBoxAppender d = LtochAppendText;
            Invoke(d, t, str);
        }
        else
        {
            t.AppendText(str);
        }
    }

    /// <summary>
    /// Builds fonts and the placeholder character, fills the combos, then restores saved indexes.
    /// After that it builds the lookup tables and, for trial builds, runs activation.
    /// </summary>
    private void ByteEditor_Load(object sender, EventArgs e)
    {
        FontReg = new Font(Font.Name, Font.Size, FontStyle.Regular);
        FontBold = new Font(Font.Name, Font.Size, FontStyle.Bold);
        addGraphicChar = Convert.ToString('\u0080');
        InitDisplay();
        try
        {
            // Setting SelectedIndex raises the change handlers, such as the port-list handler
            // calling OnOffDisplay and the format handlers redrawing empty data.
            cmbPortList.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251256), StringDecoder.Decode(-492251259)));
            cmbTerminator.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251235), StringDecoder.Decode(-492251259)));
            cmbTextCodeTx.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251155), StringDecoder.Decode(-492251259)));
            cmbTextCodeRx.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251143), StringDecoder.Decode(-492251259)));
            string model = AppInfo.Model;
            if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
            {
                cmbBaud.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251147), StringDecoder.Decode(-492251194)));
                cmbDataBits.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251171), StringDecoder.Decode(-492250730)));
                cmbParity.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251346), StringDecoder.Decode(-492251259)));
                cmbStopBits.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251335), StringDecoder.Decode(-492251259)));
                cmbFlowControl.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251382), StringDecoder.Decode(-492251259)));
                cmbInterval.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251368), StringDecoder.Decode(-492251286)));
            }
            if (model == StringDecoder.Decode(-492249988))
            {
                cmbRunMode.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251294), StringDecoder.Decode(-492251259)));
                cmbRepStart.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251267), StringDecoder.Decode(-492251259)));
                cmbRepStop.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251317), StringDecoder.Decode(-492251327)));
                cmbRepCondition.SelectedIndex = int.Parse(ini.Read(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251297), StringDecoder.Decode(-492251259)));
            }
        }
        catch
        {
        }
        ShowCommStatus();
        InitstrDecHex();
        // One model skips the trial check entirely.
        if (AppInfo.Model == StringDecoder.Decode(-492251010))
        {
            return;
        }
        if (AppInfo.IsTrial)
        {
            string text = AppInfo.ProductName + StringDecoder.Decode(-492251047) + AppInfo.Model;
            long num = 0L;
            try
            {
                // If the stored value is missing or unreadable, num stays 0 and the dialog gets
                // DateTime ticks 0.
                num = long.Parse(ini.Read(Application.ProductName, StringDecoder.Decode(-492251473), StringDecoder.Decode(-492251259)));
            }
            catch
            {
            }
            DateTime someday = new DateTime(num);
            string filepath = Application.StartupPath + StringDecoder.Decode(-492250321) + Application.ProductName + StringDecoder.Decode(-492251482);
            ActivationDialog dialog = null;
            string model2 = AppInfo.Model;
            if (model2 == StringDecoder.Decode(-492250373))
            {
                dialog = new ActivationDialog(text, AppInfo.TrialCodeA, AppInfo.ProductKey, someday, AppInfo.WebUrl, filepath, 0);
            }
            else if (model2 == StringDecoder.Decode(-492249988))
            {
                dialog = new ActivationDialog(text, AppInfo.TrialCodeB, AppInfo.ProductKey, someday, AppInfo.WebUrl, filepath, 0);
            }
            // Only two models get an ActivationDialog; for any other model, tfTrial stays false
            // and no splash is shown.
            if (dialog != null)
            {
                // The dialog's registration time is written back before showing it, so the next
                // start reads the same value.
                num = dialog.GetRegistrationDateTime().Ticks;
                ini.Write(Application.ProductName, StringDecoder.Decode(-492251473), num.ToString());
                if (!dialog.IsRegistered())
                {
                    DialogResult dialogResult = dialog.ShowDialog(this);
                    // Cancel exits without the close confirmation; returning here skips the trial
                    // splash.
                    if (dialogResult == DialogResult.Cancel)
                    {
                        tfNoConf = true;
                        Close();
                        Application.Exit();
                        return;
                    }
                }
                if (!dialog.IsRegistered())
                {
                    tfTrial = true;
                    Text += StringDecoder.Decode(-492251469);
                }
            }
            if (tfTrial)
            {
                splash = new SplashScreen(AppInfo.ProductName + StringDecoder.Decode(-492251496), AppInfo.Message1, AppInfo.Message2);
                splash.SetClosingHandler(new EventHandler(OnClosingEventTrial));
                splash.SetWidth(450);
                splash.SetMessageFont(new Font(StringDecoder.Decode(-492251395), 20f));
                splash.ShowMessage();
            }
        }
    }

    /// <summary>
    /// Asks before closing unless tfNoConf is set; Cancel keeps the form open. Unchecking chkOpen
    /// closes the port and stops the loop before the settings are written under the same keys that
    /// load reads.
    /// </summary>
    private void ByteEditor_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!tfNoConf)
        {
            if (MessageBox.Show(StringDecoder.Decode(-492251442), StringDecoder.Decode(-492249090), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        chkOpen.Checked = false;
        ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251256), cmbPortList.SelectedIndex.ToString());
        ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251235), cmbTerminator.SelectedIndex.ToString());
        ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251155), cmbTextCodeTx.SelectedIndex.ToString());
        ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251143), cmbTextCodeRx.SelectedIndex.ToString());
        string model = AppInfo.Model;
        if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
        {
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251147), cmbBaud.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251171), cmbDataBits.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251346), cmbParity.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251335), cmbStopBits.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251382), cmbFlowControl.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251368), cmbInterval.SelectedIndex.ToString());
        }
        if (model == StringDecoder.Decode(-492249988))
        {
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251294), cmbRunMode.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251267), cmbRepStart.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251317), cmbRepStop.SelectedIndex.ToString());
            ini.Write(StringDecoder.Decode(-492251213), StringDecoder.Decode(-492251297), cmbRepCondition.SelectedIndex.ToString());
        }
    }

    /// <summary>
    /// Loads a whole file as the send bytes and shows it in the current send format. An empty file
    /// name means the dialog was cancelled.
    /// </summary>
    private void openTxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string fileName = FileDialogs.OpenFile(StringDecoder.Decode(-492251722), string.Empty, string.Empty, StringDecoder.Decode(-492251615));
        // Repaints the area the dialog covered before the read starts.
        Update();
        if (fileName != string.Empty)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader binaryReader = new BinaryReader(fileStream);
            byte[] array = new byte[fileStream.Length];
            binaryReader.Read(array, 0, (int)fileStream.Length);
            binaryReader.Close();
            fileStream.Close();
            GC.Collect();
            dataTx = array;
            txCount = LengthStr(array);
            txbSendData.Clear();
            txbSendData.Text = LtochStr(dataTx, cmbTextCodeTx.SelectedIndex, continueRx: false);
            ShowRxTxData();
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Loads a whole file as the receive bytes. rxSB is reseeded from the rendered text so refresh
    /// and later received text carry on from it.
    /// </summary>
    private void openRxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string fileName = FileDialogs.OpenFile(StringDecoder.Decode(-492251751), string.Empty, string.Empty, StringDecoder.Decode(-492251615));
        Update();
        if (fileName != string.Empty)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader binaryReader = new BinaryReader(fileStream);
            byte[] array = new byte[fileStream.Length];
            binaryReader.Read(array, 0, (int)fileStream.Length);
            binaryReader.Close();
            fileStream.Close();
            GC.Collect();
            data = array;
            rxCount = LengthStr(array);
            txbRecvText.Clear();
            txbRecvText.Text = LtochStr(data, cmbTextCodeRx.SelectedIndex, continueRx: false);
            rxSB.Length = 0;
            rxSB.Append(txbRecvText.Text);
            ShowRxTxData();
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Re-parses the text box first, so the file holds the bytes the text shows. An existing file
    /// is truncated; if the file cannot be opened or created, a message is shown and nothing is
    /// written.
    /// </summary>
    private void saveTxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        btnConvertTx_Click(null, null);
        string fileName = FileDialogs.SaveFile(StringDecoder.Decode(-492251668), string.Empty, string.Empty, StringDecoder.Decode(-492251615));
        Update();
        if (fileName != string.Empty)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileStream fileStream;
            try
            {
                if (File.Exists(fileName))
                {
                    // Create truncates an existing file and CreateNew makes a new one; both fail
                    // if the path cannot be written, which the catch reports.
                    fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                }
                else
                {
                    fileStream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                }
            }
            catch
            {
                MessageBox.Show(StringDecoder.Decode(-492251657), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
            // With no send data the file is created empty.
            if (dataTx != null)
            {
                binaryWriter.Write(dataTx);
            }
            binaryWriter.Close();
            fileStream.Close();
            GC.Collect();
            Cursor.Current = Cursors.Default;
            MessageBox.Show(StringDecoder.Decode(-492251842), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Parses the receive box first, so text received live since the last parse is saved as bytes.
    /// </summary>
    private void saveRxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        btnConvertRx_Click(null, null);
        string fileName = FileDialogs.SaveFile(StringDecoder.Decode(-492251883), string.Empty, string.Empty, StringDecoder.Decode(-492251615));
        Update();
        if (fileName != string.Empty)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileStream fileStream;
            try
            {
                if (File.Exists(fileName))
                {
                    fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                }
                else
                {
                    fileStream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                }
            }
            catch
            {
                MessageBox.Show(StringDecoder.Decode(-492251657), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
            if (data != null)
            {
                binaryWriter.Write(data);
            }
            binaryWriter.Close();
            fileStream.Close();
            GC.Collect();
            Cursor.Current = Cursors.Default;
            MessageBox.Show(StringDecoder.Decode(-492251784), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Goes through FormClosing, so the confirmation and settings save apply.
        Close();
    }

    private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Opened through the shell if the file sits next to the executable; otherwise a message is
        // shown.
        string manualPath = Application.StartupPath + StringDecoder.Decode(-492251817);
        if (File.Exists(manualPath))
        {
            System.Diagnostics.Process.Start(manualPath);
        }
        else
        {
            MessageBox.Show(StringDecoder.Decode(-492251995), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void ホームページToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // A failure to start the default handler is ignored.
        try
        {
            System.Diagnostics.Process.Start(StringDecoder.Decode(-492250201));
        }
        catch
        {
        }
    }

    private void バージョンxxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string text = StringDecoder.Decode(-492251922) + AppInfo.Model;
        text += StringDecoder.Decode(-492251070);
        text = text + StringDecoder.Decode(-492251919) + AppInfo.Version;
        text += StringDecoder.Decode(-492251070);
        text += StringDecoder.Decode(-492251070);
        text += StringDecoder.Decode(-492251964);
        text += StringDecoder.Decode(-492251070);
        text += StringDecoder.Decode(-492252157);
        text += StringDecoder.Decode(-492251070);
        text += AppInfo.Copyright;
        AboutDialog aboutDialog = new AboutDialog();
        aboutDialog.SetTitle(AppInfo.ProductName);
        aboutDialog.SetMode(AboutMode.About);
        aboutDialog.SetMessage(text);
        aboutDialog.SetLink(StringDecoder.Decode(-492250201));
        aboutDialog.ShowDialog(this);
    }

    /// <summary>
    /// Parses the text and renders it again so the box shows exactly what will be sent; tokens that
    /// did not parse now appear as 0. The caret goes back to the start.
    /// </summary>
    private void btnConvertTx_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        dataTx = LtoByte(txbSendData.Text, cmbTextCodeTx.SelectedIndex);
        txCount = LengthStr(dataTx);
        txbSendData.Clear();
        txbSendData.Text = LtochStr(dataTx, cmbTextCodeTx.SelectedIndex, continueRx: false);
        txbSendData.SelectionStart = 0;
        txbSendData.SelectionLength = 0;
        ShowRxTxData();
        tfEditTx = false;
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Same round trip as the send side, and rxSB is reset to the normalized text so the wrap
    /// column carries on from it.
    /// </summary>
    private void btnConvertRx_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        data = LtoByte(txbRecvText.Text, cmbTextCodeRx.SelectedIndex);
        rxCount = LengthStr(data);
        txbRecvText.Clear();
        txbRecvText.Text = LtochStr(data, cmbTextCodeRx.SelectedIndex, continueRx: false);
        txbRecvText.SelectionStart = 0;
        txbRecvText.SelectionLength = 0;
        rxSB.Length = 0;
        rxSB.Append(txbRecvText.Text);
        ShowRxTxData();
        tfEditRx = false;
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Clears only the editor and the port's transmit buffer; bytes already queued in txbyte are
    /// still sent by PackageRead.
    /// </summary>
    private void btnClearTx_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        dataTx = null;
        txCount = 0;
        txbSendData.Clear();
        comm.ClearTxBuffer();
        ShowRxTxData();
        Cursor.Current = Cursors.Default;
    }

    private void btnClearRx_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        data = null;
        rxCount = 0;
        txbRecvText.Clear();
        // Locked because PackageRead may be appending at the same moment.
        lock (rxSB)
        {
            rxSB.Length = 0;
        }
        comm.ClearRxBuffer();
        ShowRxTxData();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Adds dataTx plus the chosen terminator to the queue that PackageRead drains. With 3 bytes
    /// and terminator 3, the queued array is 5 bytes, with 13 at index 3 and 10 at index 4.
    /// </summary>
    private void btnSendData_Click(object sender, EventArgs e)
    {
        if (LengthStr(dataTx) == 0)
        {
            return;
        }
        byte[] array = dataTx;
        int length = LengthStr(array);
        switch (cmbTerminator.SelectedIndex)
        {
            case 1:
                {
                    // ByteCopy builds a new array, so the terminator never lands in dataTx.
                    array = ByteCopy(array, length + 1);
                    array[length] = 13;
                    break;
                }
            case 2:
                {
                    array = ByteCopy(array, length + 1);
                    array[length] = 10;
                    break;
                }
            case 3:
                {
                    array = ByteCopy(array, length + 2);
                    array[length] = 13;
                    array[length + 1] = 10;
                    break;
                }
            case 0:
                {
                    break;
                }
        }
        lock (txLock)
        {
            if (txbyte == null)
            {
                txbyte = array;
            }
            else
            {
                // If the loop has not yet taken earlier data, the new bytes go after it, so two
                // quick clicks send both in order.
                int queuedLength = LengthStr(txbyte);
                txbyte = ByteCopy(txbyte, queuedLength + LengthStr(array));
                array.CopyTo(txbyte, queuedLength);
            }
        }
    }

    private void btnRefreshRx_Click(object sender, EventArgs e)
    {
        lock (rxSB)
        {
            // Copies the accumulated text under lock, for use when live display is off.
            txbRecvText.Text = rxSB.ToString();
        }
    }

    /// <summary>
    /// Mirrors the toggle into tfDisplayRx for PackageRead and reloads the box from rxSB, so it
    /// catches up on text received while display was off.
    /// </summary>
    private void chkDisplayRx_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDisplayRx.Checked)
        {
            chkDisplayRx.Font = FontBold;
        }
        else
        {
            chkDisplayRx.Font = FontReg;
        }
        tfDisplayRx = chkDisplayRx.Checked;
        lock (rxSB)
        {
            txbRecvText.Text = rxSB.ToString();
        }
        OnOffDisplay();
    }

    private void chkRepeatTx_CheckedChanged(object sender, EventArgs e)
    {
        if (chkRepeatTx.Checked)
        {
            chkRepeatTx.Font = FontBold;
        }
        else
        {
            chkRepeatTx.Font = FontReg;
        }
        // Indexes 0 to 255 map straight to byte values, since each repeat combo has 256 entries.
        byte start = (byte)cmbRepStart.SelectedIndex;
        byte stop = (byte)cmbRepStop.SelectedIndex;
        if (chkRepeatTx.Checked)
        {
            if (start <= stop)
            {
                txIntrStart = start;
                txIntrStop = stop;
                txIntrNext = start;
                // Restarting the base time and count puts the first byte due at once and paces
                // later ones from now.
                dwTimeRepet = DateTime.Now.Ticks;
                cntRepIntr = 0;
            }
            else
            {
                MessageBox.Show(StringDecoder.Decode(-492252044), StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Unchecking raises this handler again with Checked false, which clears
                // flg_repIntr before this call carries on.
                chkRepeatTx.Checked = false;
            }
        }
        // Assigned after the range and timing fields are set for a new run.
        flg_repIntr = chkRepeatTx.Checked;
        OnOffDisplay();
    }

    /// <summary>
    /// Checking applies the combo settings and opens the port. On success PackageRead runs, either
    /// inline, where this handler does not return until the port closes, or on runThread for run
    /// mode 1. Unchecking closes the port and stops the worker.
    /// </summary>
    private void chkOpen_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOpen.Checked)
        {
            chkOpen.Font = FontBold;
        }
        else
        {
            chkOpen.Font = FontReg;
        }
        if (chkOpen.Checked)
        {
            comm.SetPortNo(int.Parse(cmbPortList.Text.Substring(3)));
            string model = AppInfo.Model;
            if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
            {
                comm.SetBaudRate(int.Parse(cmbBaud.Text));
                comm.SetDataBits((DataBits)byte.Parse(cmbDataBits.Text));
                comm.SetParity((Parity)cmbParity.SelectedIndex);
                comm.SetStopBits((StopBits)cmbStopBits.SelectedIndex);
                comm.SetFlowControl((FlowControl)cmbFlowControl.SelectedIndex);
                comm.SetInterval(int.Parse(cmbInterval.Text));
            }
            if (comm.OpenPort())
            {
                // Set before OnOffDisplay and PackageRead: one uses it to lock settings, the other
                // loops on it.
                tfRepeat = true;
                OnOffDisplay();
                if (model == StringDecoder.Decode(-492250373) || model == StringDecoder.Decode(-492249988))
                {
                    // RTS and DTR are applied after opening so they reflect the toggles' current
                    // state.
                    comm.SetRts(chkRts.Checked);
                    comm.SetDtr(chkDtr.Checked);
                }
                // Turning live display on raises chkDisplayRx_CheckedChanged, which sets
                // tfDisplayRx before the loop starts.
                chkDisplayRx.Checked = true;
                comm.ClearTxBuffer();
                comm.ClearRxBuffer();
                if (model == StringDecoder.Decode(-492251010) || model == StringDecoder.Decode(-492250373))
                {
                    PackageRead();
                }
                else if (model == StringDecoder.Decode(-492249988))
                {
                    if (cmbRunMode.SelectedIndex == 1)
                    {
                        runThread = new Thread(PackageRead);
                        runThread.Start();
                    }
                    else
                    {
                        PackageRead();
                    }
                }
            }
            else
            {
                tfRepeat = false;
                // Unchecking re-enters this handler; tfRepeat is already false there, so the port
                // is not closed again.
                chkOpen.Checked = false;
                chkRepeatTx.Checked = false;
            }
        }
        else
        {
            if (tfRepeat)
            {
                tfRepeat = false;
                comm.ClosePort();
                OnOffDisplay();
                chkRepeatTx.Checked = false;
                chkDisplayRx.Checked = false;
            }
            // Checked outside the tfRepeat branch, so a worker left behind is stopped even if the
            // port was already marked closed.
            if (runThread != null)
            {
                runThread.Abort();
                runThread.Join();
                runThread = null;
            }
        }
        ShowCommStatus();
    }

    private void chkRts_CheckedChanged(object sender, EventArgs e)
    {
        if (chkRts.Checked)
        {
            chkRts.Font = FontBold;
        }
        else
        {
            chkRts.Font = FontReg;
        }
        // Sets the line straight away and refreshes the CTS and DSR labels.
        comm.SetRts(chkRts.Checked);
        ShowCommStatus();
    }

    private void chkDtr_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDtr.Checked)
        {
            chkDtr.Font = FontBold;
        }
        else
        {
            chkDtr.Font = FontReg;
        }
        comm.SetDtr(chkDtr.Checked);
        ShowCommStatus();
    }

    /// <summary>
    /// Updates chkOpen so it is enabled only when a real port is selected.
    /// </summary>
    private void cmbPortList_SelectedIndexChanged(object sender, EventArgs e)
    {
        OnOffDisplay();
    }

    /// <summary>
    /// Runs before the user can change the format: pending edits are parsed with the old format,
    /// because SelectedIndexChanged then renders dataTx in the new one.
    /// </summary>
    private void cmbTextCodeTx_Enter(object sender, EventArgs e)
    {
        if (tfEditTx)
        {
            Cursor.Current = Cursors.WaitCursor;
            dataTx = LtoByte(txbSendData.Text, cmbTextCodeTx.SelectedIndex);
            tfEditTx = false;
            Cursor.Current = Cursors.Default;
        }
    }

    private void cmbTextCodeTx_SelectedIndexChanged(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        dispTypeTx = cmbTextCodeTx.SelectedIndex;
        txbSendData.Clear();
        // Renders the bytes, not the old text, so switching from hex to decimal shows the same
        // data in the other base.
        txbSendData.Text = LtochStr(dataTx, dispTypeTx, continueRx: false);
        Cursor.Current = Cursors.Default;
    }

    private void cmbTextCodeRx_Enter(object sender, EventArgs e)
    {
        if (tfEditRx)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Picks up text appended by PackageRead, which set tfEditRx, before the format
            // changes.
            data = LtoByte(txbRecvText.Text, cmbTextCodeRx.SelectedIndex);
            tfEditRx = false;
            Cursor.Current = Cursors.Default;
        }
    }

    private void cmbTextCodeRx_SelectedIndexChanged(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        dispTypeRx = cmbTextCodeRx.SelectedIndex;
        txbRecvText.Clear();
        // After rendering, rxSB is reset so later chunks wrap from the new text's length.
        txbRecvText.Text = LtochStr(data, dispTypeRx, continueRx: false);
        rxSB.Length = 0;
        rxSB.Append(txbRecvText.Text);
        Cursor.Current = Cursors.Default;
    }

    private void cmbRepCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cached for PackageRead, which reads it on each repeat check.
        repCondition = cmbRepCondition.SelectedIndex;
    }

    private void txbSendData_Enter(object sender, EventArgs e)
    {
        textcpstr = txbSendData.Text;
    }

    private void txbSendData_Leave(object sender, EventArgs e)
    {
        // Parses only when the text changed, so tabbing through does not reset the counts.
        if (textcpstr != txbSendData.Text)
        {
            dataTx = LtoByte(txbSendData.Text, cmbTextCodeTx.SelectedIndex);
            txCount = LengthStr(dataTx);
            ShowRxTxData();
            tfEditTx = false;
        }
    }

    private void txbRecvText_Enter(object sender, EventArgs e)
    {
        // While text is arriving live, focus is moved away so the box cannot be edited under
        // PackageRead's appends.
        if (tfRepeat && chkDisplayRx.Checked)
        {
            chkDisplayRx.Focus();
        }
        else
        {
            textrxstr = txbRecvText.Text;
        }
    }

    private void txbRecvText_Leave(object sender, EventArgs e)
    {
        // Nothing is parsed while display is live or when the text is unchanged.
        if ((tfRepeat && chkDisplayRx.Checked) || textrxstr == txbRecvText.Text)
        {
            return;
        }
        data = LtoByte(txbRecvText.Text, cmbTextCodeRx.SelectedIndex);
        rxCount = LengthStr(data);
        ShowRxTxData();
        tfEditRx = false;
    }

    /// <summary>
    /// Called when the trial splash closes: closes the port, shows a message, and exits without the
    /// close confirmation.
    /// </summary>
    private void OnClosingEventTrial(object sender, EventArgs e)
    {
        chkOpen.Checked = false;
        string text = StringDecoder.Decode(-492252227);
        MessageBox.Show(text, StringDecoder.Decode(-492249090), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        tfNoConf = true;
        Close();
        Application.Exit();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the menu and three panels: port settings on the left (panel5), send and receive in
    /// the middle (panel4), and repeat controls on the right (panel3). It also connects each
    /// handler. The port, repeat and file menu controls start disabled, and only OnOffDisplay
    /// enables them, for the models its branches cover.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ByteEditor));
        menuStrip1 = new MenuStrip();
        ファイルFToolStripMenuItem = new ToolStripMenuItem();
        openTxToolStripMenuItem = new ToolStripMenuItem();
        saveTxToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        openRxToolStripMenuItem = new ToolStripMenuItem();
        saveRxToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator2 = new ToolStripSeparator();
        終了XToolStripMenuItem = new ToolStripMenuItem();
        ヘルプHToolStripMenuItem = new ToolStripMenuItem();
        取扱説明書ToolStripMenuItem = new ToolStripMenuItem();
        ホームページToolStripMenuItem = new ToolStripMenuItem();
        バージョンxxToolStripMenuItem = new ToolStripMenuItem();
        label1 = new Label();
        label10 = new Label();
        label11 = new Label();
        label12 = new Label();
        btnConvertTx = new Button();
        label13 = new Label();
        label14 = new Label();
        label15 = new Label();
        cmbRepStart = new ComboBox();
        cmbRepStop = new ComboBox();
        label16 = new Label();
        chkRepeatTx = new CheckBox();
        label17 = new Label();
        label18 = new Label();
        cmbInterval = new ComboBox();
        label19 = new Label();
        label2 = new Label();
        lblTxCount = new Label();
        cmbRepCondition = new ComboBox();
        label4 = new Label();
        label5 = new Label();
        btnConvertRx = new Button();
        btnRefreshRx = new Button();
        lblRxCount = new Label();
        label7 = new Label();
        cmbRunMode = new ComboBox();
        chkDisplayRx = new CheckBox();
        label8 = new Label();
        chkOpen = new CheckBox();
        label6 = new Label();
        cmbParity = new ComboBox();
        cmbStopBits = new ComboBox();
        chkRts = new CheckBox();
        cmbFlowControl = new ComboBox();
        lblCTS = new Label();
        lblDSR = new Label();
        label24 = new Label();
        label25 = new Label();
        panel3 = new Panel();
        cmbPortList = new ComboBox();
        label21 = new Label();
        cmbDataBits = new ComboBox();
        panel4 = new Panel();
        txbRecvText = new TextBox();
        btnClearTx = new Button();
        txbSendData = new TextBox();
        cmbTextCodeTx = new ComboBox();
        btnSendData = new Button();
        cmbTextCodeRx = new ComboBox();
        btnClearRx = new Button();
        label26 = new Label();
        cmbTerminator = new ComboBox();
        label27 = new Label();
        label28 = new Label();
        cmbBaud = new ComboBox();
        chkDtr = new CheckBox();
        panel5 = new Panel();
        menuStrip1.SuspendLayout();
        panel3.SuspendLayout();
        panel4.SuspendLayout();
        panel5.SuspendLayout();
        SuspendLayout();
        menuStrip1.Items.AddRange(new ToolStripItem[2]
        {
            ファイルFToolStripMenuItem,
            ヘルプHToolStripMenuItem
        });
        menuStrip1.Location = new Point(0, 0);
        menuStrip1.Name = StringDecoder.Decode(-492252216);
        menuStrip1.Size = new Size(754, 26);
        menuStrip1.TabIndex = 0;
        menuStrip1.Text = StringDecoder.Decode(-492252216);
        ファイルFToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[7]
        {
            openTxToolStripMenuItem,
            saveTxToolStripMenuItem,
            toolStripSeparator1,
            openRxToolStripMenuItem,
            saveRxToolStripMenuItem,
            toolStripSeparator2,
            終了XToolStripMenuItem
        });
        ファイルFToolStripMenuItem.Name = StringDecoder.Decode(-492252193);
        ファイルFToolStripMenuItem.Size = new Size(85, 22);
        ファイルFToolStripMenuItem.Text = StringDecoder.Decode(-492252376);
        openTxToolStripMenuItem.Enabled = false;
        openTxToolStripMenuItem.Name = StringDecoder.Decode(-492252367);
        openTxToolStripMenuItem.Size = new Size(191, 22);
        openTxToolStripMenuItem.Text = StringDecoder.Decode(-492252411);
        openTxToolStripMenuItem.Click += new EventHandler(openTxToolStripMenuItem_Click);
        saveTxToolStripMenuItem.Enabled = false;
        saveTxToolStripMenuItem.Name = StringDecoder.Decode(-492252314);
        saveTxToolStripMenuItem.Size = new Size(191, 22);
        saveTxToolStripMenuItem.Text = StringDecoder.Decode(-492252342);
        saveTxToolStripMenuItem.Click += new EventHandler(saveTxToolStripMenuItem_Click);
        toolStripSeparator1.Name = StringDecoder.Decode(-492252501);
        toolStripSeparator1.Size = new Size(188, 6);
        openRxToolStripMenuItem.Enabled = false;
        openRxToolStripMenuItem.Name = StringDecoder.Decode(-492252485);
        openRxToolStripMenuItem.Size = new Size(191, 22);
        openRxToolStripMenuItem.Text = StringDecoder.Decode(-492252529);
        openRxToolStripMenuItem.Click += new EventHandler(openRxToolStripMenuItem_Click);
        saveRxToolStripMenuItem.Enabled = false;
        saveRxToolStripMenuItem.Name = StringDecoder.Decode(-492252440);
        saveRxToolStripMenuItem.Size = new Size(191, 22);
        saveRxToolStripMenuItem.Text = StringDecoder.Decode(-492252420);
        saveRxToolStripMenuItem.Click += new EventHandler(saveRxToolStripMenuItem_Click);
        toolStripSeparator2.Name = StringDecoder.Decode(-492252451);
        toolStripSeparator2.Size = new Size(188, 6);
        終了XToolStripMenuItem.Name = StringDecoder.Decode(-492252627);
        終了XToolStripMenuItem.Size = new Size(191, 22);
        終了XToolStripMenuItem.Text = StringDecoder.Decode(-492252622);
        終了XToolStripMenuItem.Click += new EventHandler(終了XToolStripMenuItem_Click);
        ヘルプHToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
        {
            取扱説明書ToolStripMenuItem,
            ホームページToolStripMenuItem,
            バージョンxxToolStripMenuItem
        });
        ヘルプHToolStripMenuItem.Name = StringDecoder.Decode(-492252665);
        ヘルプHToolStripMenuItem.Size = new Size(75, 22);
        ヘルプHToolStripMenuItem.Text = StringDecoder.Decode(-492252656);
        取扱説明書ToolStripMenuItem.Name = StringDecoder.Decode(-492252549);
        取扱説明書ToolStripMenuItem.Size = new Size(178, 22);
        取扱説明書ToolStripMenuItem.Text = StringDecoder.Decode(-492252594);
        取扱説明書ToolStripMenuItem.Click += new EventHandler(取扱説明書ToolStripMenuItem_Click);
        ホームページToolStripMenuItem.Name = StringDecoder.Decode(-492252579);
        ホームページToolStripMenuItem.Size = new Size(178, 22);
        ホームページToolStripMenuItem.Text = StringDecoder.Decode(-492252761);
        ホームページToolStripMenuItem.Click += new EventHandler(ホームページToolStripMenuItem_Click);
        バージョンxxToolStripMenuItem.Name = StringDecoder.Decode(-492252790);
        バージョンxxToolStripMenuItem.Size = new Size(178, 22);
        バージョンxxToolStripMenuItem.Text = StringDecoder.Decode(-492252770);
        バージョンxxToolStripMenuItem.Click += new EventHandler(バージョンxxToolStripMenuItem_Click);
        label1.BorderStyle = BorderStyle.Fixed3D;
        label1.Location = new Point(15, 50);
        label1.Name = StringDecoder.Decode(-492252679);
        label1.Size = new Size(142, 2);
        label1.TabIndex = 1;
        label1.TextAlign = ContentAlignment.MiddleLeft;
        label10.BorderStyle = BorderStyle.Fixed3D;
        label10.Location = new Point(15, 315);
        label10.Name = StringDecoder.Decode(-492252728);
        label10.Size = new Size(142, 2);
        label10.TabIndex = 19;
        label10.TextAlign = ContentAlignment.MiddleLeft;
        label11.Location = new Point(15, 250);
        label11.Name = StringDecoder.Decode(-492252705);
        label11.Size = new Size(65, 20);
        label11.TabIndex = 15;
        label11.Text = StringDecoder.Decode(-492252886);
        label11.TextAlign = ContentAlignment.MiddleLeft;
        label12.BorderStyle = BorderStyle.Fixed3D;
        label12.Location = new Point(15, 65);
        label12.Name = StringDecoder.Decode(-492252865);
        label12.Size = new Size(142, 22);
        label12.TabIndex = 2;
        label12.Text = StringDecoder.Decode(-492252925);
        label12.TextAlign = ContentAlignment.MiddleCenter;
        btnConvertTx.FlatStyle = FlatStyle.System;
        btnConvertTx.Location = new Point(254, 46);
        btnConvertTx.Name = StringDecoder.Decode(-492252900);
        btnConvertTx.Size = new Size(60, 23);
        btnConvertTx.TabIndex = 3;
        btnConvertTx.Text = StringDecoder.Decode(-492252832);
        btnConvertTx.Click += new EventHandler(btnConvertTx_Click);
        label13.BorderStyle = BorderStyle.Fixed3D;
        label13.Location = new Point(15, 330);
        label13.Name = StringDecoder.Decode(-492252803);
        label13.Size = new Size(142, 22);
        label13.TabIndex = 20;
        label13.Text = StringDecoder.Decode(-492252863);
        label13.TextAlign = ContentAlignment.MiddleCenter;
        label14.BorderStyle = BorderStyle.Fixed3D;
        label14.Location = new Point(16, 298);
        label14.Name = StringDecoder.Decode(-492253016);
        label14.Size = new Size(365, 22);
        label14.TabIndex = 11;
        label14.Text = StringDecoder.Decode(-492252996);
        label14.TextAlign = ContentAlignment.MiddleCenter;
        label15.Location = new Point(15, 75);
        label15.Name = StringDecoder.Decode(-492253053);
        label15.Size = new Size(55, 20);
        label15.TabIndex = 3;
        label15.Text = StringDecoder.Decode(-492253027);
        label15.TextAlign = ContentAlignment.MiddleLeft;
        cmbRepStart.BackColor = SystemColors.Window;
        cmbRepStart.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbRepStart.Enabled = false;
        cmbRepStart.Location = new Point(72, 50);
        cmbRepStart.Name = StringDecoder.Decode(-492252952);
        cmbRepStart.Size = new Size(85, 20);
        cmbRepStart.TabIndex = 2;
        cmbRepStop.BackColor = SystemColors.Window;
        cmbRepStop.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbRepStop.Enabled = false;
        cmbRepStop.Location = new Point(72, 75);
        cmbRepStop.Name = StringDecoder.Decode(-492252935);
        cmbRepStop.Size = new Size(85, 20);
        cmbRepStop.TabIndex = 4;
        label16.Location = new Point(15, 100);
        label16.Name = StringDecoder.Decode(-492252982);
        label16.Size = new Size(55, 20);
        label16.TabIndex = 5;
        label16.Text = StringDecoder.Decode(-492252988);
        label16.TextAlign = ContentAlignment.MiddleLeft;
        chkRepeatTx.Appearance = Appearance.Button;
        chkRepeatTx.Enabled = false;
        chkRepeatTx.FlatStyle = FlatStyle.System;
        chkRepeatTx.Location = new Point(15, 132);
        chkRepeatTx.Name = StringDecoder.Decode(-492252971);
        chkRepeatTx.Size = new Size(142, 23);
        chkRepeatTx.TabIndex = 7;
        chkRepeatTx.Text = StringDecoder.Decode(-492253121);
        chkRepeatTx.TextAlign = ContentAlignment.MiddleCenter;
        chkRepeatTx.CheckedChanged += new EventHandler(chkRepeatTx_CheckedChanged);
        label17.BorderStyle = BorderStyle.Fixed3D;
        label17.Location = new Point(15, 16);
        label17.Name = StringDecoder.Decode(-492253176);
        label17.Size = new Size(142, 22);
        label17.TabIndex = 0;
        label17.Text = StringDecoder.Decode(-492253156);
        label17.TextAlign = ContentAlignment.MiddleCenter;
        label18.Location = new Point(15, 50);
        label18.Name = StringDecoder.Decode(-492253061);
        label18.Size = new Size(55, 20);
        label18.TabIndex = 1;
        label18.Text = StringDecoder.Decode(-492253067);
        label18.TextAlign = ContentAlignment.MiddleLeft;
        cmbInterval.BackColor = SystemColors.Window;
        cmbInterval.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbInterval.Enabled = false;
        cmbInterval.Location = new Point(80, 250);
        cmbInterval.Name = StringDecoder.Decode(-492253120);
        cmbInterval.Size = new Size(77, 20);
        cmbInterval.TabIndex = 16;
        label19.Location = new Point(16, 47);
        label19.Name = StringDecoder.Decode(-492253099);
        label19.Size = new Size(35, 20);
        label19.TabIndex = 1;
        label19.Text = StringDecoder.Decode(-492253280);
        label19.TextAlign = ContentAlignment.MiddleRight;
        label2.Location = new Point(16, 330);
        label2.Name = StringDecoder.Decode(-492253261);
        label2.Size = new Size(35, 20);
        label2.TabIndex = 12;
        label2.Text = StringDecoder.Decode(-492253280);
        label2.TextAlign = ContentAlignment.MiddleRight;
        lblTxCount.BackColor = SystemColors.Window;
        lblTxCount.BorderStyle = BorderStyle.Fixed3D;
        lblTxCount.Location = new Point(301, 229);
        lblTxCount.Name = StringDecoder.Decode(-492253299);
        lblTxCount.Size = new Size(80, 18);
        lblTxCount.TabIndex = 9;
        lblTxCount.Text = StringDecoder.Decode(-492251259);
        lblTxCount.TextAlign = ContentAlignment.MiddleRight;
        cmbRepCondition.BackColor = SystemColors.Window;
        cmbRepCondition.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbRepCondition.Enabled = false;
        cmbRepCondition.Location = new Point(72, 100);
        cmbRepCondition.Name = StringDecoder.Decode(-492253293);
        cmbRepCondition.Size = new Size(85, 20);
        cmbRepCondition.TabIndex = 6;
        cmbRepCondition.SelectedIndexChanged += new EventHandler(cmbRepCondition_SelectedIndexChanged);
        label4.Location = new Point(223, 228);
        label4.Name = StringDecoder.Decode(-492253210);
        label4.Size = new Size(70, 20);
        label4.TabIndex = 8;
        label4.Text = StringDecoder.Decode(-492253200);
        label4.TextAlign = ContentAlignment.MiddleRight;
        label5.Location = new Point(223, 511);
        label5.Name = StringDecoder.Decode(-492253243);
        label5.Size = new Size(70, 20);
        label5.TabIndex = 19;
        label5.Text = StringDecoder.Decode(-492253200);
        label5.TextAlign = ContentAlignment.MiddleRight;
        btnConvertRx.FlatStyle = FlatStyle.System;
        btnConvertRx.Location = new Point(254, 329);
        btnConvertRx.Name = StringDecoder.Decode(-492253225);
        btnConvertRx.Size = new Size(60, 23);
        btnConvertRx.TabIndex = 14;
        btnConvertRx.Text = StringDecoder.Decode(-492252832);
        btnConvertRx.Click += new EventHandler(btnConvertRx_Click);
        btnRefreshRx.FlatStyle = FlatStyle.System;
        btnRefreshRx.Location = new Point(122, 510);
        btnRefreshRx.Name = StringDecoder.Decode(-492253381);
        btnRefreshRx.Size = new Size(60, 23);
        btnRefreshRx.TabIndex = 18;
        btnRefreshRx.Text = StringDecoder.Decode(-492253425);
        btnRefreshRx.Click += new EventHandler(btnRefreshRx_Click);
        lblRxCount.BackColor = SystemColors.Window;
        lblRxCount.BorderStyle = BorderStyle.Fixed3D;
        lblRxCount.Location = new Point(301, 512);
        lblRxCount.Name = StringDecoder.Decode(-492253436);
        lblRxCount.Size = new Size(80, 18);
        lblRxCount.TabIndex = 20;
        lblRxCount.Text = StringDecoder.Decode(-492251259);
        lblRxCount.TextAlign = ContentAlignment.MiddleRight;
        label7.Location = new Point(15, 283);
        label7.Name = StringDecoder.Decode(-492253334);
        label7.Size = new Size(65, 20);
        label7.TabIndex = 17;
        label7.Text = StringDecoder.Decode(-492253339);
        label7.TextAlign = ContentAlignment.MiddleLeft;
        cmbRunMode.BackColor = SystemColors.Window;
        cmbRunMode.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbRunMode.Enabled = false;
        cmbRunMode.Location = new Point(80, 283);
        cmbRunMode.Name = StringDecoder.Decode(-492253366);
        cmbRunMode.Size = new Size(77, 20);
        cmbRunMode.TabIndex = 18;
        chkDisplayRx.Appearance = Appearance.Button;
        chkDisplayRx.FlatStyle = FlatStyle.System;
        chkDisplayRx.Location = new Point(16, 510);
        chkDisplayRx.Name = StringDecoder.Decode(-492253352);
        chkDisplayRx.Size = new Size(100, 23);
        chkDisplayRx.TabIndex = 17;
        chkDisplayRx.Text = StringDecoder.Decode(-492253535);
        chkDisplayRx.TextAlign = ContentAlignment.MiddleCenter;
        chkDisplayRx.CheckedChanged += new EventHandler(chkDisplayRx_CheckedChanged);
        label8.Location = new Point(16, 228);
        label8.Name = StringDecoder.Decode(-492253518);
        label8.Size = new Size(55, 20);
        label8.TabIndex = 6;
        label8.Text = StringDecoder.Decode(-492253556);
        label8.TextAlign = ContentAlignment.MiddleRight;
        chkOpen.Appearance = Appearance.Button;
        chkOpen.Enabled = false;
        chkOpen.FlatStyle = FlatStyle.System;
        chkOpen.Location = new Point(15, 15);
        chkOpen.Name = StringDecoder.Decode(-492253539);
        chkOpen.Size = new Size(142, 23);
        chkOpen.TabIndex = 0;
        chkOpen.Text = StringDecoder.Decode(-492253470);
        chkOpen.TextAlign = ContentAlignment.MiddleCenter;
        chkOpen.CheckedChanged += new EventHandler(chkOpen_CheckedChanged);
        label6.Location = new Point(15, 225);
        label6.Name = StringDecoder.Decode(-492253453);
        label6.Size = new Size(65, 20);
        label6.TabIndex = 13;
        label6.Text = StringDecoder.Decode(-492253490);
        label6.TextAlign = ContentAlignment.MiddleLeft;
        cmbParity.BackColor = SystemColors.Window;
        cmbParity.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbParity.Enabled = false;
        cmbParity.Location = new Point(80, 175);
        cmbParity.Name = StringDecoder.Decode(-492253475);
        cmbParity.Size = new Size(77, 20);
        cmbParity.TabIndex = 10;
        cmbStopBits.BackColor = SystemColors.Window;
        cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbStopBits.Enabled = false;
        cmbStopBits.Location = new Point(80, 200);
        cmbStopBits.Name = StringDecoder.Decode(-492253661);
        cmbStopBits.Size = new Size(77, 20);
        cmbStopBits.TabIndex = 12;
        chkRts.Appearance = Appearance.Button;
        chkRts.Enabled = false;
        chkRts.FlatStyle = FlatStyle.System;
        chkRts.Location = new Point(15, 364);
        chkRts.Name = StringDecoder.Decode(-492253641);
        chkRts.Size = new Size(66, 23);
        chkRts.TabIndex = 21;
        chkRts.Text = StringDecoder.Decode(-492253696);
        chkRts.TextAlign = ContentAlignment.MiddleCenter;
        chkRts.CheckedChanged += new EventHandler(chkRts_CheckedChanged);
        cmbFlowControl.BackColor = SystemColors.Window;
        cmbFlowControl.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbFlowControl.Enabled = false;
        cmbFlowControl.Location = new Point(80, 225);
        cmbFlowControl.Name = StringDecoder.Decode(-492253666);
        cmbFlowControl.Size = new Size(77, 20);
        cmbFlowControl.TabIndex = 14;
        lblCTS.BackColor = SystemColors.Window;
        lblCTS.BorderStyle = BorderStyle.Fixed3D;
        lblCTS.Location = new Point(91, 365);
        lblCTS.Name = StringDecoder.Decode(-492253599);
        lblCTS.Size = new Size(66, 20);
        lblCTS.TabIndex = 22;
        lblCTS.Text = StringDecoder.Decode(-492250308);
        lblCTS.TextAlign = ContentAlignment.MiddleCenter;
        lblDSR.BackColor = SystemColors.Window;
        lblDSR.BorderStyle = BorderStyle.Fixed3D;
        lblDSR.Location = new Point(91, 395);
        lblDSR.Name = StringDecoder.Decode(-492253582);
        lblDSR.Size = new Size(66, 20);
        lblDSR.TabIndex = 24;
        lblDSR.Text = StringDecoder.Decode(-492250308);
        lblDSR.TextAlign = ContentAlignment.MiddleCenter;
        label24.Location = new Point(15, 200);
        label24.Name = StringDecoder.Decode(-492253629);
        label24.Size = new Size(65, 20);
        label24.TabIndex = 11;
        label24.Text = StringDecoder.Decode(-492253602);
        label24.TextAlign = ContentAlignment.MiddleLeft;
        label25.Location = new Point(15, 100);
        label25.Name = StringDecoder.Decode(-492249580);
        label25.Size = new Size(65, 20);
        label25.TabIndex = 3;
        label25.Text = StringDecoder.Decode(-492253791);
        label25.TextAlign = ContentAlignment.MiddleLeft;
        panel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left;
        panel3.BorderStyle = BorderStyle.Fixed3D;
        panel3.Controls.Add(chkRepeatTx);
        panel3.Controls.Add(label17);
        panel3.Controls.Add(label18);
        panel3.Controls.Add(label15);
        panel3.Controls.Add(cmbRepStart);
        panel3.Controls.Add(cmbRepStop);
        panel3.Controls.Add(label16);
        panel3.Controls.Add(cmbRepCondition);
        panel3.Location = new Point(578, 26);
        panel3.Name = StringDecoder.Decode(-492253764);
        panel3.Size = new Size(175, 550);
        panel3.TabIndex = 3;
        cmbPortList.BackColor = SystemColors.Window;
        cmbPortList.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbPortList.Location = new Point(80, 100);
        cmbPortList.Name = StringDecoder.Decode(-492253809);
        cmbPortList.Size = new Size(77, 20);
        cmbPortList.TabIndex = 4;
        cmbPortList.SelectedIndexChanged += new EventHandler(cmbPortList_SelectedIndexChanged);
        label21.Location = new Point(15, 125);
        label21.Name = StringDecoder.Decode(-492249399);
        label21.Size = new Size(65, 20);
        label21.TabIndex = 5;
        label21.Text = StringDecoder.Decode(-492253793);
        label21.TextAlign = ContentAlignment.MiddleLeft;
        cmbDataBits.BackColor = SystemColors.Window;
        cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbDataBits.Enabled = false;
        cmbDataBits.Location = new Point(80, 150);
        cmbDataBits.Name = StringDecoder.Decode(-492253720);
        cmbDataBits.Size = new Size(77, 20);
        cmbDataBits.TabIndex = 8;
        panel4.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left;
        panel4.BorderStyle = BorderStyle.Fixed3D;
        panel4.Controls.Add(btnRefreshRx);
        panel4.Controls.Add(lblRxCount);
        panel4.Controls.Add(chkDisplayRx);
        panel4.Controls.Add(txbRecvText);
        panel4.Controls.Add(btnConvertRx);
        panel4.Controls.Add(btnClearTx);
        panel4.Controls.Add(txbSendData);
        panel4.Controls.Add(btnConvertTx);
        panel4.Controls.Add(cmbTextCodeTx);
        panel4.Controls.Add(btnSendData);
        panel4.Controls.Add(cmbTextCodeRx);
        panel4.Controls.Add(btnClearRx);
        panel4.Controls.Add(label14);
        panel4.Controls.Add(label19);
        panel4.Controls.Add(label2);
        panel4.Controls.Add(lblTxCount);
        panel4.Controls.Add(label26);
        panel4.Controls.Add(label4);
        panel4.Controls.Add(label5);
        panel4.Controls.Add(label8);
        panel4.Controls.Add(cmbTerminator);
        panel4.Location = new Point(178, 26);
        panel4.Name = StringDecoder.Decode(-492253700);
        panel4.Size = new Size(399, 550);
        panel4.TabIndex = 2;
        txbRecvText.BackColor = SystemColors.Window;
        txbRecvText.Location = new Point(16, 358);
        txbRecvText.MaxLength = int.MaxValue;
        txbRecvText.Multiline = true;
        txbRecvText.Name = StringDecoder.Decode(-492253745);
        txbRecvText.ScrollBars = ScrollBars.Both;
        txbRecvText.Size = new Size(365, 145);
        txbRecvText.TabIndex = 16;
        txbRecvText.WordWrap = false;
        txbRecvText.Enter += new EventHandler(txbRecvText_Enter);
        txbRecvText.Leave += new EventHandler(txbRecvText_Leave);
        btnClearTx.FlatStyle = FlatStyle.System;
        btnClearTx.Location = new Point(321, 46);
        btnClearTx.Name = StringDecoder.Decode(-492253729);
        btnClearTx.Size = new Size(60, 23);
        btnClearTx.TabIndex = 4;
        btnClearTx.Text = StringDecoder.Decode(-492253908);
        btnClearTx.Click += new EventHandler(btnClearTx_Click);
        txbSendData.BackColor = SystemColors.Window;
        txbSendData.Location = new Point(16, 75);
        txbSendData.MaxLength = int.MaxValue;
        txbSendData.Multiline = true;
        txbSendData.Name = StringDecoder.Decode(-492253889);
        txbSendData.ScrollBars = ScrollBars.Both;
        txbSendData.Size = new Size(365, 145);
        txbSendData.TabIndex = 5;
        txbSendData.WordWrap = false;
        txbSendData.Enter += new EventHandler(txbSendData_Enter);
        txbSendData.Leave += new EventHandler(txbSendData_Leave);
        cmbTextCodeTx.BackColor = SystemColors.Window;
        cmbTextCodeTx.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTextCodeTx.Location = new Point(55, 47);
        cmbTextCodeTx.Name = StringDecoder.Decode(-492253937);
        cmbTextCodeTx.Size = new Size(150, 20);
        cmbTextCodeTx.TabIndex = 2;
        cmbTextCodeTx.SelectedIndexChanged += new EventHandler(cmbTextCodeTx_SelectedIndexChanged);
        cmbTextCodeTx.Enter += new EventHandler(cmbTextCodeTx_Enter);
        btnSendData.Enabled = false;
        btnSendData.FlatStyle = FlatStyle.System;
        btnSendData.Location = new Point(16, 260);
        btnSendData.Name = StringDecoder.Decode(-492253922);
        btnSendData.Size = new Size(365, 23);
        btnSendData.TabIndex = 10;
        btnSendData.Text = StringDecoder.Decode(-492253844);
        btnSendData.Click += new EventHandler(btnSendData_Click);
        cmbTextCodeRx.BackColor = SystemColors.Window;
        cmbTextCodeRx.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTextCodeRx.Location = new Point(55, 330);
        cmbTextCodeRx.Name = StringDecoder.Decode(-492253827);
        cmbTextCodeRx.Size = new Size(150, 20);
        cmbTextCodeRx.TabIndex = 13;
        cmbTextCodeRx.SelectedIndexChanged += new EventHandler(cmbTextCodeRx_SelectedIndexChanged);
        cmbTextCodeRx.Enter += new EventHandler(cmbTextCodeRx_Enter);
        btnClearRx.FlatStyle = FlatStyle.System;
        btnClearRx.Location = new Point(321, 329);
        btnClearRx.Name = StringDecoder.Decode(-492253876);
        btnClearRx.Size = new Size(60, 23);
        btnClearRx.TabIndex = 15;
        btnClearRx.Text = StringDecoder.Decode(-492253908);
        btnClearRx.Click += new EventHandler(btnClearRx_Click);
        label26.BorderStyle = BorderStyle.Fixed3D;
        label26.Location = new Point(16, 15);
        label26.Name = StringDecoder.Decode(-492253871);
        label26.Size = new Size(365, 22);
        label26.TabIndex = 0;
        label26.Text = StringDecoder.Decode(-492254043);
        label26.TextAlign = ContentAlignment.MiddleCenter;
        cmbTerminator.BackColor = SystemColors.Window;
        cmbTerminator.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTerminator.Location = new Point(75, 228);
        cmbTerminator.Name = StringDecoder.Decode(-492254028);
        cmbTerminator.Size = new Size(75, 20);
        cmbTerminator.TabIndex = 7;
        label27.Location = new Point(15, 150);
        label27.Name = StringDecoder.Decode(-492249471);
        label27.Size = new Size(65, 20);
        label27.TabIndex = 7;
        label27.Text = StringDecoder.Decode(-492254049);
        label27.TextAlign = ContentAlignment.MiddleLeft;
        label28.Location = new Point(15, 175);
        label28.Name = StringDecoder.Decode(-492253972);
        label28.Size = new Size(65, 20);
        label28.TabIndex = 9;
        label28.Text = StringDecoder.Decode(-492253953);
        label28.TextAlign = ContentAlignment.MiddleLeft;
        cmbBaud.BackColor = SystemColors.Window;
        cmbBaud.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbBaud.Enabled = false;
        cmbBaud.Location = new Point(80, 125);
        cmbBaud.Name = StringDecoder.Decode(-492254008);
        cmbBaud.Size = new Size(77, 20);
        cmbBaud.TabIndex = 6;
        chkDtr.Appearance = Appearance.Button;
        chkDtr.Enabled = false;
        chkDtr.FlatStyle = FlatStyle.System;
        chkDtr.Location = new Point(15, 394);
        chkDtr.Name = StringDecoder.Decode(-492253988);
        chkDtr.Size = new Size(66, 23);
        chkDtr.TabIndex = 23;
        chkDtr.Text = StringDecoder.Decode(-492254163);
        chkDtr.TextAlign = ContentAlignment.MiddleCenter;
        chkDtr.CheckedChanged += new EventHandler(chkDtr_CheckedChanged);
        panel5.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left;
        panel5.BorderStyle = BorderStyle.Fixed3D;
        panel5.Controls.Add(chkOpen);
        panel5.Controls.Add(label1);
        panel5.Controls.Add(label6);
        panel5.Controls.Add(label10);
        panel5.Controls.Add(cmbParity);
        panel5.Controls.Add(label11);
        panel5.Controls.Add(cmbDataBits);
        panel5.Controls.Add(cmbStopBits);
        panel5.Controls.Add(chkRts);
        panel5.Controls.Add(chkDtr);
        panel5.Controls.Add(cmbFlowControl);
        panel5.Controls.Add(label25);
        panel5.Controls.Add(lblCTS);
        panel5.Controls.Add(label12);
        panel5.Controls.Add(label13);
        panel5.Controls.Add(lblDSR);
        panel5.Controls.Add(label21);
        panel5.Controls.Add(label27);
        panel5.Controls.Add(cmbPortList);
        panel5.Controls.Add(label28);
        panel5.Controls.Add(cmbBaud);
        panel5.Controls.Add(cmbInterval);
        panel5.Controls.Add(label24);
        panel5.Controls.Add(label7);
        panel5.Controls.Add(cmbRunMode);
        panel5.Location = new Point(2, 26);
        panel5.Name = StringDecoder.Decode(-492254149);
        panel5.Size = new Size(175, 550);
        panel5.TabIndex = 1;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(754, 578);
        Controls.Add(panel3);
        Controls.Add(panel4);
        Controls.Add(panel5);
        Controls.Add(menuStrip1);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject(StringDecoder.Decode(-492254154));
        MainMenuStrip = menuStrip1;
        MaximizeBox = false;
        Name = StringDecoder.Decode(-492254203);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringDecoder.Decode(-492250095);
        FormClosing += new FormClosingEventHandler(ByteEditor_FormClosing);
        Load += new EventHandler(ByteEditor_Load);
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        panel3.ResumeLayout(false);
        panel4.ResumeLayout(false);
        panel4.PerformLayout();
        panel5.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
