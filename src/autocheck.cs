namespace ObveVel
{
    /// <summary>
    /// Set when the treatment plan closes with its check box ticked.
    /// </summary>
    public static class autocheck
    {
        public static bool autocheck2;
    }
}
