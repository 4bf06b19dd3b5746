namespace hostool.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("hostool.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap newSession
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newSession", resourceCulture); }
        }

        internal static System.Drawing.Bitmap openSession
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("openSession", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save_all_16px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_all_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh_24px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_24px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap status_16px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("status_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap locks
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("locks", resourceCulture); }
        }

        internal static System.Drawing.Bitmap theme
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("theme", resourceCulture); }
        }

        internal static System.Drawing.Bitmap encoding
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("encoding", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ftp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ftp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help", resourceCulture); }
        }

        internal static System.Drawing.Bitmap skin_04
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("skin_04", resourceCulture); }
        }
    }
}
