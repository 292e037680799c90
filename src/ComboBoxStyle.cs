namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Colour scheme of a ComboBoxDropDownChrome.
    /// </summary>
    public enum ComboBoxStyle
    {
        Light,
        Dark
    }
}
