using System.IO;
using System.Linq;

namespace ObveVel
{
    /// <summary>
    /// The version folders of the open chart, C:\ObveVel\tablets\&lt;id&gt;\&lt;version&gt;-&lt;pationid&gt;,
    /// whose files are named by tooth number (for example "17.png").
    /// </summary>
    public class Repi
    {
        /// <summary>How many lower teeth (17-32) have a file in version mr.</summary>
        public int Lowerme(string mr)
        {
            return Count(mr, 17, 32);
        }

        /// <summary>How many upper teeth (1-16) have a file in version mr.</summary>
        public int Upperme(string mr)
        {
            return Count(mr, 1, 16);
        }

        /// <summary>Deletes one file of a version folder: 1 when it is gone, 0 otherwise.</summary>
        public int Delete(string file)
        {
            if (!File.Exists(file))
                return 0;
            try
            {
                File.Delete(file);
                return 1;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        private int Count(string mr, int first, int last)
        {
            string folder = @"C:\ObveVel\\tablets\" + pations.id + "\\" + mr + "-" + pations.pationid;
            if (!Directory.Exists(folder))
                return 0;
            return Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories)
                .Select(f => int.TryParse(Path.GetFileNameWithoutExtension(f), out int tooth) ? tooth : 0)
                .Where(tooth => tooth >= first && tooth <= last)
                .Distinct()
                .Count();
        }
    }
}
