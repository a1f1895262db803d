/*
 * Supplies the window's images as properties whose getters build a new blank bitmap on every read:
 * 16 by 16 pixels for the check mark and OK icon, 32 by 32 for the four user-level pictures.
 */
using System.Drawing;

namespace GaldeRel
{
    /// <summary>
    /// Images of the settings window (blank placeholders)
    /// </summary>
    internal static class ResourceSettings
    {
        internal static Bitmap CheckDot { get { return new Bitmap(16, 16); } }
        internal static Bitmap Okicon { get { return new Bitmap(16, 16); } }
        internal static Bitmap LevelCustomer { get { return new Bitmap(32, 32); } }
        internal static Bitmap LevelService { get { return new Bitmap(32, 32); } }
        internal static Bitmap LevelExpert { get { return new Bitmap(32, 32); } }
        internal static Bitmap LevelDeveloper { get { return new Bitmap(32, 32); } }
    }
}
