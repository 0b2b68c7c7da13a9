namespace ObveVel
{
    /// <summary>
    /// The application (edition) name that WhatsApp's buttonX5 checks. Nothing sets it, so that
    /// button does nothing in this build.
    /// </summary>
    public static class SkinManager
    {
        public static string GlobalAppName;
    }
}
