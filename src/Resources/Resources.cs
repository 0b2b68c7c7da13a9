namespace ObveVel.Resources
{
    /// <summary>
    /// The resources of Resources.resx: the program's icon (a blank placeholder).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first access, then reused; the name must match the embedded
                // resource's root name.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ObveVel.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon obvevel
        {
            get
            {
                // Null when no resource named obvevel exists.
                return (System.Drawing.Icon)ResourceManager.GetObject("obvevel");
            }
        }
    }
}
