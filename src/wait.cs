using System.Collections.Generic;

namespace ObveVel
{
    /// <summary>
    /// What the messages screen and the device share: the queue table (MobileMesages), the ids of
    /// the queued messages, oldest first (the first is the one the device is working on; "" when
    /// none is queued), the device's current line (a phone, or "/" when it has none) and the text
    /// handed to it.
    /// </summary>
    public static class wait
    {
        public static ObveVelDataSet ObveVelDataSet = new ObveVelDataSet();
        public static List<string> currentPhoneID = new List<string> { "" };
        public static string currentPhone = "";
        public static string message = "";
    }
}
