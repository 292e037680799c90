namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Sort arrow that a ListViewHeaderChrome shows.
    /// </summary>
    public enum SortState
    {
        Unsorted,
        Ascending,
        Descending
    }
}
