namespace JET3rd1GUI
{
    /// <summary>
    /// Jobs is 0 and All is 4; values follow declaration order.
    /// </summary>
    public enum FilterBoxExplorer
    {
        Jobs,       // Explorer is not in button function
        Joblisten,  // Explorer has to select a joblist
        Fonts,      // Explorer has to select a font
        Graphics,   // Explorer has to select graphic
        All
    }
}
