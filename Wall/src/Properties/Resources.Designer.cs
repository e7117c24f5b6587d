namespace Wall.Properties {
    // Strongly typed access to the images in Resources.resx.
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Wall.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap add_point {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_point", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap elevation_amplified {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("elevation_amplified", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Trial_version {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Trial_version", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Academic_version {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Academic_version", resourceCulture))); }
        }
    }
}
