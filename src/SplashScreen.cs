/*
 * A small fixed-size window shows a title and two stacked messages. Callers can set its width and
 * font, attach a close handler, and show it without blocking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A modeless window with two messages; the handler given to SetClosingHandler runs when it closes.
/// </summary>
public class SplashScreen : Form
{
    private readonly Label message1 = new Label();

    private readonly Label message2 = new Label();

    public SplashScreen(string title, string message1, string message2)
    {
        Text = title;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        ClientSize = new Size(300, 110);
        this.message1.Text = message1;
        this.message2.Text = message2;
        // Top-docked labels are laid out from the last one added, so adding message2 first leaves
        // message1 above it.
        foreach (Label label in new[] { this.message2, this.message1 })
        {
            label.Dock = DockStyle.Top;
            label.AutoSize = true;
            label.Padding = new Padding(10, 10, 10, 0);
            Controls.Add(label);
        }
    }

    public void SetClosingHandler(EventHandler handler)
    {
        // Each call adds another subscription, so a handler given twice runs twice; the form is
        // passed as sender.
        FormClosed += (sender, e) => handler(sender, e);
    }

    public void SetWidth(int width)
    {
        Width = width;
    }

    public void SetMessageFont(Font font)
    {
        message1.Font = font;
        message2.Font = font;
    }

    public void ShowMessage()
    {
        Show();
    }
}
