/*
 * Lazily builds a resource manager over the SoundsMain.SoundSource resources embedded in this
 * class's assembly, and keeps a settable culture beside it.
 */
using System.Globalization;
using System.Resources;
namespace SoundsMain
{
    internal class SoundSource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built on first access, then reused.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SoundsMain.SoundSource", typeof(SoundSource).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }
    }
}
