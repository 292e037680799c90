namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Colour scheme of the button and scroll bar chromes.
    /// </summary>
    public enum VisualStyle
    {
        Light,
        Dark
    }
}
