#region USING DIRECTIVES

using System.Windows.Controls;


#endregion

namespace OfficeCommunicator
{
    public partial class App : System.Windows.Application
    {
    }
}
