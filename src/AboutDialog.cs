using System;
using System.Drawing;
using System.Windows.Forms;

public enum AboutMode
{
    About
}

/// <summary>
/// The version dialog of the Help menu: a message, a link and an OK button.
/// </summary>
public class AboutDialog : Form
{
    private readonly Label message = new Label();

    private readonly LinkLabel link = new LinkLabel();

    private AboutMode mode;

    public AboutDialog()
    {
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(360, 200);
        message.Location = new Point(15, 15);
        message.Size = new Size(330, 110);
        link.Location = new Point(15, 130);
        link.Size = new Size(330, 20);
        link.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenLink);
        Button ok = new Button();
        ok.Text = "OK";
        ok.DialogResult = DialogResult.OK;
        ok.Location = new Point(270, 162);
        AcceptButton = ok;
        CancelButton = ok;
        Controls.Add(message);
        Controls.Add(link);
        Controls.Add(ok);
    }

    public void SetTitle(string title)
    {
        Text = title;
    }

    public void SetMode(AboutMode mode)
    {
        this.mode = mode;
    }

    public void SetMessage(string text)
    {
        message.Text = text;
    }

    public void SetLink(string url)
    {
        link.Text = url;
    }

    /// <summary>
    /// Opens the link's text; any failure to start the browser is ignored, as for the Home page
    /// item.
    /// </summary>
    internal static void OpenLink(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            System.Diagnostics.Process.Start(((LinkLabel)sender).Text);
        }
        catch
        {
        }
    }
}
