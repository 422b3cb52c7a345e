using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// The licence dialog of the trial. OK goes on, registered when the key typed passes, else as a
/// trial; Cancel quits.
/// </summary>
public class ActivationDialog : Form
{
    private readonly string trialCode;

    private readonly string productKey;

    private readonly DateTime registrationDate;

    private readonly string licenseFile;

    private readonly TextBox keyBox = new TextBox();

    private readonly Label status = new Label();

    private readonly Button ok = new Button();

    /// <summary>
    /// registrationDate is the trial's start date, DateTime(0) at the first start.
    /// </summary>
    public ActivationDialog(string title, string trialCode, string productKey, DateTime registrationDate, string url, string licenseFile, int last)
    {
        this.trialCode = trialCode;
        this.productKey = productKey;
        this.registrationDate = registrationDate.Ticks == 0 ? DateTime.Now : registrationDate;
        this.licenseFile = licenseFile;
        Text = title;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(400, 190);
        Label date = new Label();
        date.Text = "試用開始日: " + this.registrationDate.ToString("yyyy/MM/dd");
        date.Location = new Point(15, 15);
        date.Size = new Size(370, 20);
        Label keyLabel = new Label();
        keyLabel.Text = "ライセンスキー:";
        keyLabel.Location = new Point(15, 45);
        keyLabel.Size = new Size(110, 20);
        keyBox.Location = new Point(125, 43);
        keyBox.Size = new Size(260, 20);
        status.Location = new Point(15, 75);
        status.Size = new Size(370, 20);
        LinkLabel link = new LinkLabel();
        link.Text = url;
        link.Location = new Point(15, 105);
        link.Size = new Size(370, 20);
        link.LinkClicked += new LinkLabelLinkClickedEventHandler(AboutDialog.OpenLink);
        ok.Text = "OK";
        ok.Location = new Point(220, 150);
        ok.Click += new EventHandler(ok_Click);
        Button cancel = new Button();
        cancel.Text = "キャンセル";
        cancel.DialogResult = DialogResult.Cancel;
        cancel.Location = new Point(305, 150);
        AcceptButton = ok;
        CancelButton = cancel;
        Controls.AddRange(new Control[] { date, keyLabel, keyBox, status, link, ok, cancel });
    }

    public DateTime GetRegistrationDateTime()
    {
        return registrationDate;
    }

    /// <summary>
    /// True only when the licence file holds a key that passes.
    /// </summary>
    public bool IsRegistered()
    {
        return File.Exists(licenseFile) && Passes(File.ReadAllText(licenseFile).Trim());
    }

    /// <summary>
    /// A key passes when the hex SHA-256 of the trial code and the key is the product key.
    /// </summary>
    private bool Passes(string key)
    {
        using (SHA256 sha = SHA256.Create())
        {
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(trialCode + key));
            string hex = BitConverter.ToString(hash).Replace("-", string.Empty);
            return string.Equals(hex, productKey, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// An empty box goes on as a trial; a key that fails keeps the dialog open.
    /// </summary>
    private void ok_Click(object sender, EventArgs e)
    {
        string key = keyBox.Text.Trim();
        if (key.Length == 0)
        {
            DialogResult = DialogResult.OK;
        }
        else if (Passes(key))
        {
            File.WriteAllText(licenseFile, key);
            DialogResult = DialogResult.OK;
        }
        else
        {
            status.Text = "ライセンスキーが正しくありません。";
        }
    }
}
