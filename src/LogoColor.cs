namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Colour of an ObrotroLogoChrome.
    /// </summary>
    public enum LogoColor
    {
        Grey
    }
}
