namespace ObveVel
{
    /// <summary>
    /// The connection string of the tooth chart (pations): the program's one connection string.
    /// </summary>
    public static class Class1
    {
        public static string MyConnectionStr
        {
            get { return Program.ConSTR; }
        }
    }
}
