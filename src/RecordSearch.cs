/*
 * Filters a collection view of users by a case-insensitive substring match on Name, and re-runs
 * the filter each time the text box's text changes.
 */
#region USING DIRECTIVES

using System.Windows;
using System;
using System.ComponentModel;
using System.Windows.Controls;

#endregion
namespace OfficeCommunicator
{
    public class RecordSearch
    {
        public RecordSearch(ICollectionView filteredView, TextBox textBox)
        {
            // Both lambdas capture this local, so the TextChanged handler updates the text the
            // filter reads; while it is empty, every item passes.
            string filterText = "";

            filteredView.Filter = obj =>
            {
                if (string.IsNullOrEmpty(filterText))
                    return true;

                User user = obj as User;
                if (user == null) return false;

                int index = user.Name.IndexOf(filterText, 0,
                    StringComparison.InvariantCultureIgnoreCase);

                return index > -1;
            };

            textBox.TextChanged += (sender, e) =>
            {
                filterText = textBox.Text;
                filteredView.Refresh();
            };
        }
    }
}
