using System;

namespace ObveVel
{
    /// <summary>
    /// A settlement record of a salary (table hsabat_mortb): the salary number (hsab's
    /// رقم_المرتب), the day it starts from and what remains due.
    /// </summary>
    public class hsabat_mortb
    {
        public long id { get; set; }
        public long mortb_id { get; set; }
        public DateTime from_date { get; set; } = DateTime.Today;
        public double dena { get; set; }
    }
}
