using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace cyreLor.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("cyreLor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap blankTile { get { return GetBitmap("blankTile"); } }
        internal static Bitmap clickedBomb { get { return GetBitmap("clickedBomb"); } }
        internal static Bitmap clickedTile { get { return GetBitmap("clickedTile"); } }
        internal static Bitmap flagIcon { get { return GetBitmap("flagIcon"); } }
        internal static Bitmap number_1_icon { get { return GetBitmap("number_1_icon"); } }
        internal static Bitmap number_2_icon { get { return GetBitmap("number_2_icon"); } }
        internal static Bitmap number_3_icon { get { return GetBitmap("number_3_icon"); } }
        internal static Bitmap number_4_icon { get { return GetBitmap("number_4_icon"); } }
        internal static Bitmap number_5_icon { get { return GetBitmap("number_5_icon"); } }
        internal static Bitmap number_6_icon { get { return GetBitmap("number_6_icon"); } }
        internal static Bitmap number_7_icon { get { return GetBitmap("number_7_icon"); } }
        internal static Bitmap number_8_icon { get { return GetBitmap("number_8_icon"); } }
    }
}
