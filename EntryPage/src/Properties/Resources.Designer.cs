namespace EntryPage.Properties {
    // Strongly typed access to the images in Resources.resx.
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EntryPage.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Trial_version {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Trial_version", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Continuous_beam1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Continuous_beam1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Cantilever_beam {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cantilever_beam", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Beam_end {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Beam_end", resourceCulture))); }
        }
    }
}
