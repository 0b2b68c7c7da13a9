namespace ObveVel
{
    /// <summary>
    /// The logged-in user, set by login: id is the users.code, Permetion the permission text.
    /// </summary>
    public static class user
    {
        public static string id;
        public static string Permetion;
    }
}
