namespace ObveVel
{
    /// <summary>
    /// The visitor whose tooth chart is open. pations sets it on load; the screens it opens
    /// (Form2, payment, TOTH, Pay_TH) read it.
    /// </summary>
    public static class Class2
    {
        /// <summary>The visitor's id (pations.pationid).</summary>
        public static string id;
        /// <summary>The stored chart version (patient.MR), as text.</summary>
        public static string mat;
        public static string co;
        public static string name;
        public static string age;
    }
}
