/*
 * Holds the data for one contact, with no change notification. The main window sorts and groups
 * users by Presence and Name, and the search filter matches on Name.
 */
#region USING DIRECTIVES

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

#endregion

namespace OfficeCommunicator
{
    public class User
    {
        private string name;
        private string location;
        private string time;
        private ImageSource image;
        private PresenceType presence;

        public string Name { get => name; set => name = value; }
        public string Location { get => location; set => location = value; }
        public string Time { get => time; set => time = value; }
        public ImageSource Image { get => image; set => image = value; }
        public PresenceType Presence { get => presence; set => presence = value; }
    }

    /// <summary>
    /// Declaration order sets the sort order: in an ascending sort, Online comes before Offline.
    /// </summary>
    public enum PresenceType { Online, Offline };
}
