/*
 * Models a limit marker on the gauge that holds a color, an integer value and a name. Each setter
 * stores a value only when it differs from the current one, and then raises PropertyChanged with
 * the property's name. The ShouldSerialize and Reset pairs compare against static defaults, so a
 * designer can skip writing unchanged values and can restore them.
 */
using System.ComponentModel;
using System.Drawing;

namespace EvreRex.Gauge
{
	/// <summary>
	/// A line to show limits in the Gauge
	/// </summary>
    public class LimitLine : INotifyPropertyChanged
    {
        /// <summary>
        /// This default is shared by the field initializer, ShouldSerializeBackColor and
        /// ResetBackColor, so changing it changes what all three treat as unchanged.
        /// </summary>
        private static Color _defaultColor = Color.Red;

        private Color _backColor = _defaultColor;
        /// <summary>
        /// Specifies LimitLine's color
        /// </summary>
        public virtual Color BackColor
        {
            get { return _backColor; }
            set
            {
                // Color equality compares the whole struct, not just the ARGB value, so setting
                // Color.FromArgb(255, 255, 0, 0) over Color.Red still counts as a change and
                // raises the event.
                if (_backColor != value)
                {
                    _backColor = value;
                    OnPropertyChanged("BackColor");
                }
            }
        }

        protected virtual bool ShouldSerializeBackColor()
        {
            // Returns false for the default, so the designer omits the property.
            return this.BackColor != _defaultColor;
        }

        protected virtual void ResetBackColor()
        {
            // Resetting goes through the setter, so the event fires only if the color actually
            // differed from the default.
            this.BackColor = _defaultColor;
        }

        private static int _defaultValue = 0;

        private int _value = _defaultValue;
        /// <summary>
        /// Specifies LimitLine's value
        /// </summary>
        public virtual int Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        protected virtual bool ShouldSerializeValue()
        {
            return this.Value != _defaultValue;
        }

        protected virtual void ResetValue()
        {
            this.Value = _defaultValue;
        }

        private static string _defaultName = string.Empty;

        private string _name = _defaultName;

        /// <summary>
        /// Specifies the LimitLine's name
        /// </summary>
        public virtual string Name
        {
            get { return _name; }
            set
            {
                // String comparison is by value, but null differs from the empty default, so
                // assigning null raises the event and makes ShouldSerializeName return true.
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        protected virtual bool ShouldSerializeName()
        {
            return this.Name != _defaultName;
        }

        protected virtual void ResetName()
        {
            this.Name = _defaultName;
        }

        #region INotifyPropertyChanged Members
        private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Is triggered when a property changed
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The null check skips building event arguments when there are no subscribers.
            if (_propertyChanged != null)
            {
                var eventArguments = new PropertyChangedEventArgs(propertyName);
                // Handlers run synchronously inside the setter that changed the value.
                _propertyChanged(this, eventArguments);
            }
        }
        #endregion
    }
}
