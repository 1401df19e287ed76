namespace LiftPackMonitor.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("LiftPackMonitor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap BatteryProgressBar1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BatteryProgressBar1");

        internal static global::System.Drawing.Bitmap IxlaTra => (global::System.Drawing.Bitmap)ResourceManager.GetObject("IxlaTra");

        internal static global::System.Drawing.Bitmap GuiBackground => (global::System.Drawing.Bitmap)ResourceManager.GetObject("GuiBackground");
    }
}
