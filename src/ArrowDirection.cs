namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Way the arrow glyph of a ScrollBarButtonChrome points.
    /// </summary>
    public enum ArrowDirection
    {
        Left,
        Right,
        Up,
        Down
    }
}
