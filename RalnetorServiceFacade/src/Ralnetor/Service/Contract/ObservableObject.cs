/*
 * Base class that raises PropertyChanged on behalf of derived types' properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ralnetor.Service.Contract
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate first means an unsubscribe after the null check cannot cause a
            // null call; CallerMemberName fills in the calling property's name.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
