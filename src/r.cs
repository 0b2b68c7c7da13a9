namespace ObveVel
{
    /// <summary>
    /// Edition values that WhatsApp's buttonX5 reads (index 2). Nothing sets them; buttonX5 reads
    /// them only under the application name SkinManager.GlobalAppName, which stays unset too.
    /// </summary>
    public static class r
    {
        public static int[] widget;
    }
}
