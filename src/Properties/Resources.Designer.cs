namespace NSEC.OneDLP.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The images of Resources.resx, strongly typed.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NSEC.OneDLP.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap add
        {
            get { return (Bitmap)ResourceManager.GetObject("add", Culture); }
        }

        internal static Bitmap noDeApp
        {
            get { return (Bitmap)ResourceManager.GetObject("noDeApp", Culture); }
        }

        internal static Icon Project_16x16
        {
            get { return (Icon)ResourceManager.GetObject("Project_16x16", Culture); }
        }

        internal static Bitmap remove
        {
            get { return (Bitmap)ResourceManager.GetObject("remove", Culture); }
        }
    }
}
