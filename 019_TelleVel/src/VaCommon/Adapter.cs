using System.ComponentModel;

namespace TelleVel.VaCommon
{
    /// <summary>
    /// An editable view over a model value: reading Data applies the view's edits to the value,
    /// setting Data loads the value's fields back into the view.
    /// </summary>
    public class Adapter<T> : INotifyPropertyChanged
    {
        protected T _data;

        public T Data
        {
            get
            {
                Apply();
                return _data;
            }
            set
            {
                _data = value;
                Back();
            }
        }

        /// <summary>Writes the view's values into the model value.</summary>
        public virtual void Apply()
        {
        }

        /// <summary>Loads the model value's fields into the view.</summary>
        public virtual void Back()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
