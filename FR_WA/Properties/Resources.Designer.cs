namespace FR_WA.Properties
{
    /// <summary>
    /// アプリケーションのリソース (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("FR_WA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon FR_WA
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("FR_WA"); }
        }
    }
}
