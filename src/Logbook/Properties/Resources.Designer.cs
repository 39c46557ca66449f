using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Logbook.Properties
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("Logbook.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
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

        internal static Bitmap _1375028749_badge_plus
        {
            get
            {
                object obj = ResourceManager.GetObject("1375028749_badge_plus", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap _1375028749_badge_plus1
        {
            get
            {
                object obj = ResourceManager.GetObject("1375028749_badge_plus1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap _1375029213_9382
        {
            get
            {
                object obj = ResourceManager.GetObject("1375029213_9382", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap _1375029293_list_add
        {
            get
            {
                object obj = ResourceManager.GetObject("1375029293_list-add", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ajax_loader
        {
            get
            {
                object obj = ResourceManager.GetObject("ajax-loader", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ajax_loader_1_
        {
            get
            {
                object obj = ResourceManager.GetObject("ajax-loader(1)", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap AsOnCobalt
        {
            get
            {
                object obj = ResourceManager.GetObject("AsOnCobalt", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Case_BG_872
        {
            get
            {
                object obj = ResourceManager.GetObject("Case_BG_872", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap cobalt
        {
            get
            {
                object obj = ResourceManager.GetObject("cobalt", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Cobalt_cover_no_type
        {
            get
            {
                object obj = ResourceManager.GetObject("Cobalt cover no type", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Cobalt_cover856x566
        {
            get
            {
                object obj = ResourceManager.GetObject("Cobalt cover856x566", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Cursor_Windows_Vista
        {
            get
            {
                object obj = ResourceManager.GetObject("Cursor_Windows_Vista", resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
