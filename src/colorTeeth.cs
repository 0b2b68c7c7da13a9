namespace ObveVel
{
    /// <summary>
    /// The tooth surfaces and colour mode chosen in the counter dialog; detilspation resets them
    /// after each edit.
    /// </summary>
    public static class colorTeeth
    {
        /// <summary>The tooth is drawn over its Pic\Colors picture.</summary>
        public static bool MulticolorParity;
        public static bool bottom, left, right, middle;
        public static bool single, single1, single2, single3, single4, single5;
        public static bool sin = true;
        public static string aray = "";
    }
}
