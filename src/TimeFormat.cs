/// <summary>Time texts for the UI.</summary>
public static class TimeFormat
{
    /// <summary>Whole seconds as "mm:ss", e.g. 75 gives "01:15".</summary>
    public static string getStringTime4(int seconds)
    {
        return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
    }
}
