/*
 * Fills an observable collection with seven fixed users at construction, giving the main window a
 * list it can sort, group and filter. Each user's Image is a bitmap that the helper builds from a
 * single relative path.
 */
#region USING DIRECTIVES

using System.Collections.ObjectModel;
using System.Windows;
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

#endregion

namespace OfficeCommunicator
{
    /// <summary>
    /// Because it derives from ObservableCollection, adding or removing users raises
    /// collection-changed notifications that a bound list view can react to.
    /// </summary>
    public class UserList : ObservableCollection<User>
    {
        public UserList() : base()
        {
            Add(new User() { Name = "Carter, Ben", Location = "Texas", Time = "08:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Online });
            Add(new User() { Name = "Lane, Tom", Location = "Florida", Time = "09:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Offline });
            Add(new User() { Name = "Lane, Sam", Location = "Florida", Time = "10:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Offline });
            Add(new User() { Name = "Moore, Dan", Location = "California", Time = "11:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Online });
            Add(new User() { Name = "Reed, Max", Location = "California", Time = "12:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Offline });
            Add(new User() { Name = "Brown, Kim", Location = "Texas", Time = "12:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Online });
            Add(new User() { Name = "Gray, Lee", Location = "California", Time = "12:10:00AM", Image = GetImageFromResourceString(""), Presence = PresenceType.Online });
        }

        #region HELPER METHODS

        // ACCESS: RESOURCE => IMAGE FILE
        private BitmapImage GetImageFromResourceString(string imageName)
        {
            // LOAD: BITMAP OBJECT
            BitmapImage bi = new BitmapImage();

            // INITIALIZE BITMAP OBJECT
            bi.BeginInit();

            // LOCATE IMAGE FILE
            bi.UriSource = new Uri("../Images/user.png", UriKind.RelativeOrAbsolute);

            // FINALIZE: BITMAP INITIALIZATION
            bi.EndInit();

            // UriSource is set between BeginInit and EndInit, so the bitmap returned here already
            // has its source applied.
            return bi;
        }

        #endregion
    }
}
