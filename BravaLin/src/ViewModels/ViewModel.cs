/*
 * Base for bindable view models; OnPropertyChanged without an argument reports the calling
 * member's name and does nothing when nobody subscribed.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace BravaLin.ViewModels
{
    public abstract class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
