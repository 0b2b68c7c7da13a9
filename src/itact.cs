namespace ObveVel
{
    /// <summary>
    /// The colour chosen in the counter dialog for the tooth being edited (part of its image name).
    /// </summary>
    public static class itact
    {
        public static string colors = "";
    }
}
