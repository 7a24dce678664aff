/// <summary>
/// Shared item ids for gold and diamond, plus placeholder text for missing values.
/// </summary>
public static class Consts
{
    public const uint GoldId = 1020001;

    public const uint DiamondId = 1010001;

    public const string NullOrEmpty = "N/A";
}
