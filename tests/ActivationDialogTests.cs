/*
 * Tests ActivationDialog against temporary licence files. A missing file or a wrong key leaves it
 * unregistered. On OK, a wrong key keeps the dialog open and an empty box ends it as a trial. A
 * zero start date becomes the current time, while a stored date is kept.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ActivationDialogTests
{
    /// <summary>
    /// Every dialog uses trial code B, so a key passes only when the SHA-256 of TRIAL-B plus that
    /// key equals ProductKey.
    /// </summary>
    private static ActivationDialog Dialog(string licenseFile, DateTime date)
    {
        return new ActivationDialog("title", AppInfo.TrialCodeB, AppInfo.ProductKey, date, "url", licenseFile, 0);
    }

    [Fact]
    public void NoLicenceFileOrAWrongKeyInItIsNotRegistered()
    {
        // A fresh temporary name that is deleted at once gives a path where no licence file exists
        // yet.
        string file = Path.GetTempFileName();
        File.Delete(file);
        using (ActivationDialog dialog = Dialog(file, new DateTime(0)))
        {
            Assert.False(dialog.IsRegistered());
            File.WriteAllText(file, "wrong-key");
            Assert.False(dialog.IsRegistered());
        }
        File.Delete(file);
    }

    [Fact]
    public void OkWithAWrongKeyKeepsTheDialogOpenAndWithAnEmptyBoxGoesOnAsTrial()
    {
        string file = Path.GetTempFileName();
        File.Delete(file);
        using (ActivationDialog dialog = Dialog(file, new DateTime(0)))
        {
            dialog.Show();
            Reflect.Get<TextBox>(dialog, "keyBox").Text = "wrong-key";
            Reflect.Get<Button>(dialog, "ok").PerformClick();
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.True(dialog.Visible);
            // A rejected key must not be written as the licence file.
            Assert.False(File.Exists(file));
            Reflect.Get<TextBox>(dialog, "keyBox").Text = string.Empty;
            Reflect.Get<Button>(dialog, "ok").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.False(dialog.IsRegistered());
        }
    }

    [Fact]
    public void FirstStartGivesNowAndAStoredDateStays()
    {
        DateTime before = DateTime.Now;
        // The constructor never reads the licence file, so any path serves here.
        using (ActivationDialog dialog = Dialog("none", new DateTime(0)))
        {
            DateTime now = dialog.GetRegistrationDateTime();
            Assert.InRange(now, before, DateTime.Now);
        }
        DateTime stored = new DateTime(2026, 1, 2, 3, 4, 5);
        using (ActivationDialog dialog = Dialog("none", stored))
        {
            Assert.Equal(stored, dialog.GetRegistrationDateTime());
        }
    }
}
