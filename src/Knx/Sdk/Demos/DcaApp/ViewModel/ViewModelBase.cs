/*
 * Gives view models the INotifyPropertyChanged event, raised by name through OnPropertyChanged,
 * plus an empty Dispose that subclasses may override.
 */
using System.ComponentModel;

namespace Knx.Sdk.Demos.DcaApp.ViewModel
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // With no handler subscribed, the null-conditional call raises nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Dispose()
        {
        }
    }
}
