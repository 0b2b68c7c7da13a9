using System;
using System.IO;
using System.Windows.Forms;

namespace ObveVel.Models
{
    /// <summary>
    /// Values the screens share for the logged-in session.
    /// </summary>
    public static class Session
    {
        /// <summary>The question asked before a row is deleted.</summary>
        public static string messa = "هل أنت متأكد من الحذف؟";

        public static string UserID;

        public static string PMedInstruct;

        public static string LapName;

        /// <summary>Appends the error to ErrorLog.txt beside the program.</summary>
        public static void ErrorLogging(Exception ex, string where)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + where + ": " + ex.Message + Environment.NewLine);
        }
    }
}

namespace ObveVel.IO
{
}

namespace ObveVel.Reports
{
}

namespace ObveVel.apis
{
}
