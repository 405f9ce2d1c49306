using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Garlebex.Mvvm
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged; a null name means every property changed.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
