namespace SimpleUse.Properties
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap laptop_gb6fcda450_640_2
        {
            get { return (System.Drawing.Bitmap)new System.Resources.ResourceManager(typeof(Resources)).GetObject("laptop_gb6fcda450_640_2"); }
        }
    }
}
