// Stand-in for the commercial UI skin library that FormMain.SetSkin loads from its resources,
// which can't be had: a plain class with the type and property that SetSkin uses. It skins
// nothing, so the window keeps its own look.
using System.IO;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine
    {
        public Stream SkinStream { get; set; }
    }
}
