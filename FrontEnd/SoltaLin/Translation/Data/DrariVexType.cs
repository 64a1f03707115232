namespace SoltaLin.Translation.Data
{
    /// <summary>
    /// The printer type, which picks the translator's data folder. None is the default and means
    /// that no printer type has been set yet.
    /// </summary>
    public enum DrariVexType
    {
        None,
        DrariVex3Rd1,
        DrariVex2Neo,
        JET2neoRefresh
    }
}
