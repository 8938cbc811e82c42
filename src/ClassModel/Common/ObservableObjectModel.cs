/*
 * Raises the INotifyPropertyChanged event for a named property so derived models can notify
 * listeners; nothing fires without subscribers.
 */
using System.ComponentModel;

namespace Ixtelin.Synapse3.Common
{
    public class ObservableObjectModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
