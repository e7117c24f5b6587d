namespace Column.Properties {
    // Strongly typed access to the images in Resources.resx.
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Column.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Trial_version {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Trial_version", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Academic_version {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Academic_version", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rectangular_loads {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rectangular_loads", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap circular_loads {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("circular_loads", resourceCulture))); }
        }
    }
}
