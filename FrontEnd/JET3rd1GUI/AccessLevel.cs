namespace JET3rd1GUI
{
    public enum AccessLevel
    {
        /// <summary>
        /// Inactive is 0, and Last is 9, one past the final level.
        /// </summary>
        Inactive, None, Level1, Level2, Level3, Level4, Level5, service, tuttlingen, Last
    };
}
