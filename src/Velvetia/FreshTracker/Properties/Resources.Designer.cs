using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Velvetia.FreshTracker.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Velvetia.FreshTracker.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        public static Icon App
        {
            get { return (Icon)ResourceManager.GetObject("App", resourceCulture); }
        }

        public static Bitmap App128 { get { return GetBitmap("App128"); } }
        public static Bitmap App64 { get { return GetBitmap("App64"); } }
        public static Bitmap Donate { get { return GetBitmap("Donate"); } }
        public static Bitmap FreshBooksLogo { get { return GetBitmap("FreshBooksLogo"); } }
        public static Bitmap IcoAdd32 { get { return GetBitmap("IcoAdd32"); } }
        public static Bitmap IcoAddRule32 { get { return GetBitmap("IcoAddRule32"); } }
        public static Bitmap IcoAppearance48 { get { return GetBitmap("IcoAppearance48"); } }
        public static Bitmap IcoAutomaticOff16 { get { return GetBitmap("IcoAutomaticOff16"); } }
        public static Bitmap IcoAutomaticOn16 { get { return GetBitmap("IcoAutomaticOn16"); } }
        public static Bitmap IcoBack32 { get { return GetBitmap("IcoBack32"); } }
        public static Bitmap IcoError16 { get { return GetBitmap("IcoError16"); } }
        public static Bitmap IcoLicense48 { get { return GetBitmap("IcoLicense48"); } }
        public static Bitmap IcoLoading16 { get { return GetBitmap("IcoLoading16"); } }
        public static Bitmap IcoLogin16 { get { return GetBitmap("IcoLogin16"); } }
        public static Bitmap IcoMiniPause { get { return GetBitmap("IcoMiniPause"); } }
        public static Bitmap IcoMiniPlay { get { return GetBitmap("IcoMiniPlay"); } }
        public static Bitmap IcoOk16 { get { return GetBitmap("IcoOk16"); } }
        public static Bitmap IcoOk64 { get { return GetBitmap("IcoOk64"); } }
        public static Bitmap IcoOpen16 { get { return GetBitmap("IcoOpen16"); } }
        public static Bitmap IcoOptions16 { get { return GetBitmap("IcoOptions16"); } }
        public static Bitmap IcoOptions48 { get { return GetBitmap("IcoOptions48"); } }
        public static Bitmap IcoPause32 { get { return GetBitmap("IcoPause32"); } }
        public static Bitmap IcoPlay32 { get { return GetBitmap("IcoPlay32"); } }
        public static Bitmap IcoRefresh16 { get { return GetBitmap("IcoRefresh16"); } }
        public static Bitmap IcoReset16 { get { return GetBitmap("IcoReset16"); } }
        public static Bitmap IcoRound48 { get { return GetBitmap("IcoRound48"); } }
        public static Bitmap IcoRulesOff32 { get { return GetBitmap("IcoRulesOff32"); } }
        public static Bitmap IcoRulesOn32 { get { return GetBitmap("IcoRulesOn32"); } }
        public static Bitmap IcoSave32 { get { return GetBitmap("IcoSave32"); } }
        public static Bitmap MiniBg { get { return GetBitmap("MiniBg"); } }
        public static Bitmap OptionBg { get { return GetBitmap("OptionBg"); } }
        public static Bitmap TutorialAPI { get { return GetBitmap("TutorialAPI"); } }
    }
}
