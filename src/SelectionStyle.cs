namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Look of the selection highlight of a HighlightChrome.
    /// </summary>
    public enum SelectionStyle
    {
        Graduated
    }
}
