/*
 * Exposes two bindable commands. The constructor builds each one by wrapping a private handler in
 * a nested ICommand implementation, which passes the command parameter on to that handler.
 */
#region USING DIRECTIVES

using System.Windows.Input; //using Class: "ICommand", namespace
using System.Windows; //using Class: "RoutedEventArgs", namespace
using System;
using System.Windows.Controls;

#endregion


namespace OfficeCommunicator
{
    class PresenceVM
    {
        private ICommand _presenceCommand;
        public ICommand PresenceCommand 
        { get { return _presenceCommand; } set { _presenceCommand = value; }
        }

        private ICommand _locationCommand;
        public ICommand LocationCommand
        {
            get { return _locationCommand; }
            set { _locationCommand = value; }
        }
        public PresenceVM()
        {
            // The method groups convert to Action<object>, so each handler receives whatever
            // argument Execute hands over.
            PresenceCommand = new RelayCommand(PresenceBased);
            LocationCommand = new RelayCommand(LocationBased);
        }

        private void PresenceBased(object context)
        {
        }

        private void LocationBased(object context)
        {
        }

        /// <summary>
        /// A minimal ICommand: CanExecute returns true for any parameter, and CanExecuteChanged is
        /// never raised, so bound controls stay enabled.
        /// </summary>
        class RelayCommand : ICommand
        {
            private Action<object> _action;
            public RelayCommand(Action<object> action)
            {
                _action = action;
            }
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // A null command parameter is replaced with a fixed string, so the wrapped action
                // never receives null.
                if (parameter != null)
                {
                    _action(parameter);
                }
                else
                {
                    _action("Hello World");
                }
            }
        }
    }
}
