namespace IXVIVAN.Logging
{
    /// <summary>
    /// MESSAGE marks the following messages as meant for the user; callers put the old value back.
    /// </summary>
    public enum LogUIOption
    {
        DEFAULT,
        MESSAGE
    }
}
