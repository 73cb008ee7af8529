#region USING DIRECTIVES

using System.Windows.Input; //using Class: "ICommand", namespace
using System.Windows; //using Class: "RoutedEventArgs", namespace
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;

#endregion

namespace OfficeCommunicator
{
    public partial class MainWindow : Window
    {
        private PresenceVM presenceVM;
        private CollectionView view;
        UserList userList;
        /// <summary>
        /// Holds the grouping in effect, so the click handlers can remove that same instance before
        /// adding another.
        /// </summary>
        private PropertyGroupDescription groupDescription;

        public MainWindow()
        {
            presenceVM = new PresenceVM();
            userList = new UserList();
            // InitializeComponent must run before lvUsers and txtSearch are used, since it creates
            // those fields.
            InitializeComponent();
            DataContext = presenceVM;
            lvUsers.ItemsSource = userList;
            // GetDefaultView returns the view shared by bindings to userList, so the sort,
            // grouping and filter set on it apply to lvUsers.
            view = (CollectionView)CollectionViewSource.GetDefaultView(lvUsers.ItemsSource);
            groupDescription = new PropertyGroupDescription("Presence");

            // Sort the users list by Presence by default       
            SortDescription presenceSorter = new SortDescription("Presence", ListSortDirection.Ascending);
            SortDescription nameSorter = new SortDescription("Name", ListSortDirection.Ascending);
            // Presence sorts first and Name breaks ties. Online users (0) come before Offline
            // users (1): Brown, Carter, Gray, Moore, then Lane Sam, Lane Tom, Reed.
            view.SortDescriptions.Add(presenceSorter);
            view.SortDescriptions.Add(nameSorter);

            view.GroupDescriptions.Add(groupDescription);

            new RecordSearch(view, txtSearch);    // Attach the search box filter to the users list
        }

        private void Presence_Click(object sender, RoutedEventArgs e)
        {
            // Group the users list by Presence; removes the current grouping and adds the new one.
            view.GroupDescriptions.Remove(groupDescription);
            // Removing first keeps a single grouping level; adding without removing would nest the
            // groups.
            groupDescription = new PropertyGroupDescription("Presence");
            view.GroupDescriptions.Add(groupDescription);
        }

        private void Location_Click(object sender, RoutedEventArgs e)
        {
            // Group the users list by Location; removes the current grouping and adds the new one.
            view.GroupDescriptions.Remove(groupDescription);
            groupDescription = new PropertyGroupDescription("Location");
            view.GroupDescriptions.Add(groupDescription);
        }

        private void NameView_Click(object sender, RoutedEventArgs e)
        {
            // Whatever this click does, exactly one of NameView and PictureView ends up checked.
            if (NameView.IsChecked == true)
            {
                PictureView.IsChecked = false;
            }
            else
            {
                PictureView.IsChecked = true;
            }
        }

        private void PictureView_Click(object sender, RoutedEventArgs e)
        {
            if (PictureView.IsChecked == true)
            {
                NameView.IsChecked = false;
            }
            else
            {
                NameView.IsChecked = true;
            }
        }
    }
}
