namespace TORRADOR.DALLARIA.PrismaDSL.Designer.Properties
{
    /// <summary>
    /// The designer's project resources (src/Properties/Resources.resx), where EditorFactory.GetResource
    /// looks for what Designer_Resource lacks.
    /// </summary>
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
                    resourceMan = new global::System.Resources.ResourceManager("TORRADOR.DALLARIA.PrismaDSL.Designer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
