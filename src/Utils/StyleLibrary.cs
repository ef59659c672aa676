using System.IO;

namespace SELRADEX.Utils
{
    public static class StyleLibrary
    {
        /// <summary>
        /// A new stream on every call: the style library is loaded twice (Program and MDIForm).
        /// </summary>
        public static Stream AdministrationIsl
        {
            get { return typeof(StyleLibrary).Assembly.GetManifestResourceStream("SELRADEX.Utils.Administration.isl"); }
        }
    }
}
