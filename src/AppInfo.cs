using System.Windows.Forms;

/// <summary>
/// The edition and its texts. Model is the edition whose branches hold every feature.
/// </summary>
public static class AppInfo
{
    public static readonly string Model = StringDecoder.Decode(-492249988);

    /// <summary>
    /// This edition is a trial: ByteEditor_Load shows ActivationDialog until a licence key passes.
    /// </summary>
    public static readonly bool IsTrial = true;

    public static readonly string WebUrl = StringDecoder.Decode(-492250201);

    public const string TrialCodeA = "TRIAL-A";

    public const string TrialCodeB = "TRIAL-B";

    /// <summary>
    /// Hex SHA-256 of a trial code and the licence key that ActivationDialog accepts.
    /// </summary>
    public const string ProductKey = "dcca5f6d0cf102993acbd088c9a0df8f24bf9cf62ab28000ba3b7857d5a80c44";

    public const string Message1 = "試用版";

    public const string Message2 = "この画面を閉じると終了します。";

    public const string Copyright = "Copyright (C) 作者";

    public static string ProductName
    {
        get { return Application.ProductName; }
    }

    public static string Version
    {
        get { return Application.ProductVersion; }
    }
}
