/*
 * Both public methods make a new dialog and pass it to Ask. Ask sets its title, start folder, file
 * name and filter, shows it modally, and disposes it.
 */
using System.Windows.Forms;

/// <summary>
/// Asks for a file path; string.Empty means cancelled.
/// </summary>
public static class FileDialogs
{
    public static string OpenFile(string title, string initialDirectory, string fileName, string filter)
    {
        return Ask(new OpenFileDialog(), title, initialDirectory, fileName, filter);
    }

    public static string SaveFile(string title, string initialDirectory, string fileName, string filter)
    {
        return Ask(new SaveFileDialog(), title, initialDirectory, fileName, filter);
    }

    private static string Ask(FileDialog dialog, string title, string initialDirectory, string fileName, string filter)
    {
        using (dialog)
        {
            dialog.Title = title;
            dialog.InitialDirectory = initialDirectory;
            dialog.FileName = fileName;
            dialog.Filter = filter;
            // Cancel or closing the box gives string.Empty rather than null, so callers must test
            // for an empty path.
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
    }
}
