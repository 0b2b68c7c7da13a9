namespace ObveVel
{
    /// <summary>
    /// What the main window shows of the connection, read from the one settings store.
    /// </summary>
    public static class General
    {
        /// <summary>Opens the opening-balance window at start; nothing turns it on.</summary>
        public static bool FinancialPeriod;

        public static string IP;

        public static string Code;

        public static string Language = "Arabic";

        public static string sqlDataSource
        {
            get { return Properties.Settings.Default.serverName; }
        }

        public static string Catalog
        {
            get { return Properties.Settings.Default.data; }
        }
    }

    public static class bkup
    {
        public static string Database
        {
            get { return Properties.Settings.Default.data; }
        }
    }

    /// <summary>The main window, parent of the screens that open inside it.</summary>
    public static class Starter
    {
        public static System.Windows.Forms.Form R;
    }
}
