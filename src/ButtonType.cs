namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Kind of button that an ObrotroButtonChrome draws.
    /// </summary>
    public enum ButtonType
    {
        Button
    }
}
