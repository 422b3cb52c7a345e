/*
 * Tests IniStore on the real file it uses, whose path is read from its private field. xUnit makes
 * a new instance for each test, so the constructor and Dispose delete the file around every test
 * and each one starts without it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class IniStoreTests : IDisposable
{
    private readonly string iniFile = Reflect.Get<string>(new IniStore(), "path");

    public IniStoreTests()
    {
        File.Delete(iniFile);
    }

    public void Dispose()
    {
        File.Delete(iniFile);
    }

    [Fact]
    public void FormClosingWritesTheSelectedIndicesAndTheyReadBack()
    {
        using (ByteEditor form = new ByteEditor())
        {
            Reflect.Call(form, "InitDisplay");
            Reflect.Get<ComboBox>(form, "cmbTerminator").SelectedIndex = 2;
            Reflect.Get<ComboBox>(form, "cmbBaud").SelectedIndex = 5;
            Reflect.Get<ComboBox>(form, "cmbRepStop").SelectedIndex = 100;
            Reflect.Set(form, "tfNoConf", true);
            // Calls the closing handler directly, then reads the saved indices back under the
            // decoded section and key names.
            Reflect.Call(form, "ByteEditor_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }
        IniStore ini = new IniStore();
        string section = StringDecoder.Decode(-492251213);
        Assert.Equal("2", ini.Read(section, StringDecoder.Decode(-492251235), "-"));
        Assert.Equal("5", ini.Read(section, StringDecoder.Decode(-492251147), "-"));
        Assert.Equal("100", ini.Read(section, StringDecoder.Decode(-492251317), "-"));
    }

    [Fact]
    public void MissingFileOrKeyGivesTheDefault()
    {
        IniStore ini = new IniStore();
        Assert.Equal("d", ini.Read("Settings", "Port", "d"));
        // The commented ";Port=3" and the Port under [Other] must not be found for Settings.
        File.WriteAllLines(iniFile, new[] { "[Settings]", ";Port=3", "Baud=9600", "[Other]", "Port=4" });
        Assert.Equal("d", ini.Read("Settings", "Port", "d"));
        Assert.Equal("9600", ini.Read("Settings", "Baud", "d"));
        Assert.Equal("d", ini.Read("Missing", "Baud", "d"));
    }

    [Fact]
    public void WritingOneKeyKeepsTheOtherKeysAndSections()
    {
        File.WriteAllLines(iniFile, new[] { "; comment", "[A]", "x=1", "y=2", "", "[B]", "x=3" });
        IniStore ini = new IniStore();
        ini.Write("A", "y", "20");
        ini.Write("A", "z", "30");
        ini.Write("C", "x", "40");
        // y is replaced in place, and z goes after [A]'s last setting, before the blank line. [C]
        // is missing, so its header and x=40 are added at the end of the file.
        Assert.Equal(new[] { "; comment", "[A]", "x=1", "y=20", "z=30", "", "[B]", "x=3", "[C]", "x=40" }, File.ReadAllLines(iniFile));
    }
}
