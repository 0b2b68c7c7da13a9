using System.Windows.Forms;

namespace ObveVel
{
    public static class BindingSourceExtensions
    {
        /// <summary>
        /// Moves the binding source to a row, kept within the rows it holds.
        /// </summary>
        public static void SetPositionTo(this BindingSource bs, int position)
        {
            if (bs.Count == 0)
            {
                return;
            }
            bs.Position = System.Math.Min(System.Math.Max(position, 0), bs.Count - 1);
        }
    }
}
