using System.Drawing;
using System.Resources;

namespace CADnormHatch.Properties
{
    /// <summary>Strongly typed access to Resources.resx.</summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("CADnormHatch.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>The palette set's icon.</summary>
        internal static Icon Hachures => (Icon)resourceManager.GetObject("Hachures");
    }
}
