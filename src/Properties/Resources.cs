/*
 * Supplies the program's named toolbar and status images as read-only static properties. Each
 * property calls Blank, so every read returns a new 24×24 bitmap with nothing drawn on it, and no
 * two reads share an instance.
 */
using System.Drawing;

namespace TaskManagerAdmin.Properties
{
    /// <summary>
    /// The program's images. The original art is not in this repository: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Builds a new Bitmap on each call, so callers that keep or dispose the image affect only
        /// their own copy.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(24, 24);
        }

        internal static Bitmap Document_scheduled_tasks_icon { get { return Blank(); } }
        internal static Bitmap Folders_Scheduled_Tasks_icon { get { return Blank(); } }
        /// <summary>
        /// Named _new because new alone is a C# keyword and cannot be used as a property name.
        /// </summary>
        internal static Bitmap _new { get { return Blank(); } }
        internal static Bitmap addattach { get { return Blank(); } }
        internal static Bitmap cancel { get { return Blank(); } }
        internal static Bitmap complete { get { return Blank(); } }
        /// <summary>
        /// connect and disconnect_icon are the images UserChat shows for online and offline
        /// members.
        /// </summary>
        internal static Bitmap connect { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap delete2 { get { return Blank(); } }
        internal static Bitmap disconnect_icon { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap exit46 { get { return Blank(); } }
        /// <summary>
        /// Used as the OK button image when FDlgDeleteTask runs in extend mode.
        /// </summary>
        internal static Bitmap givetimagain { get { return Blank(); } }
        internal static Bitmap icons8_search_26 { get { return Blank(); } }
        internal static Bitmap info { get { return Blank(); } }
        internal static Bitmap info20 { get { return Blank(); } }
        internal static Bitmap noskheh { get { return Blank(); } }
        internal static Bitmap ok { get { return Blank(); } }
        internal static Bitmap ok24 { get { return Blank(); } }
        internal static Bitmap open { get { return Blank(); } }
        internal static Bitmap openattach { get { return Blank(); } }
        internal static Bitmap refresh { get { return Blank(); } }
        internal static Bitmap report { get { return Blank(); } }
        internal static Bitmap request24 { get { return Blank(); } }
        internal static Bitmap restor32 { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap save1 { get { return Blank(); } }
        internal static Bitmap statelogin { get { return Blank(); } }
        internal static Bitmap taminKonandeh { get { return Blank(); } }
        internal static Bitmap user { get { return Blank(); } }
        internal static Bitmap userGroups24 { get { return Blank(); } }
        internal static Bitmap usergroups { get { return Blank(); } }
        internal static Bitmap visiblecolumns { get { return Blank(); } }
        internal static Bitmap war3 { get { return Blank(); } }
    }
}
