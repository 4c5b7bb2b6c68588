namespace Produkcja.Properties
{
    /// <summary>The program's images (Properties/Resources.resx); the art is a blank placeholder where the original is missing.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Produkcja.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap add_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("add_16");
        internal static global::System.Drawing.Bitmap add_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("add_24");
        internal static global::System.Drawing.Bitmap arrow_right_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right_24");
        internal static global::System.Drawing.Bitmap audio_warning_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("audio_warning_16");
        internal static global::System.Drawing.Bitmap checkmark_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("checkmark_16");
        internal static global::System.Drawing.Bitmap cross_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("cross_24");
        internal static global::System.Drawing.Bitmap delete_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete_24");
        internal static global::System.Drawing.Bitmap eraser_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("eraser_24");
        internal static global::System.Drawing.Bitmap info_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("info_16");
        internal static global::System.Drawing.Bitmap pencil_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("pencil_24");
        internal static global::System.Drawing.Bitmap play_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("play_16");
        internal static global::System.Drawing.Bitmap print_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("print_16");
        internal static global::System.Drawing.Bitmap stop_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop_16");
        internal static global::System.Drawing.Bitmap zoom => (global::System.Drawing.Bitmap)ResourceManager.GetObject("zoom");
        internal static global::System.Drawing.Bitmap zoom1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("zoom1");
    }
}
