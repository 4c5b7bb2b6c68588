namespace ProductionOrders.Properties
{
    /// <summary>The images of the orders module (Properties/Resources.resx).</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ProductionOrders.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap zoom
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("zoom", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap quality_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("quality_16", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap report_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("report_16", resourceCulture); }
        }
    }
}
