using System.ComponentModel;
using System.Drawing;

namespace EvreRex.Gauge
{
	/// <summary>
	/// Visible if the value is smaller or greater than the set min max values
	/// </summary>
    public class OutOfRangeIndicator : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults shared by the fields below and by the ShouldSerialize and Reset methods;
        /// changing one changes both the start value and what gets persisted.
        /// </summary>
        private static bool _defaultVisible = false;
        private static Color _defaultColorBelowMin = Color.Black;
        private static Color _defaultColorAboveMax = Color.Black;
        private static int _defaultArrowSize = 10;
        private static int _defaultPadding = 2;
        private bool mVisible = _defaultVisible;
        private Color mColorBelowMin = _defaultColorBelowMin;
        private Color mColorAboveMax = _defaultColorAboveMax;
        private int mArrowSize = _defaultArrowSize;
        private int mPadding = _defaultPadding;


		/// <summary>
		/// Indicates whether the Indicator should be drawn or not
		/// </summary>
		public virtual bool Visible
        {
            get
            {
                // Visible says nothing of the current value; whether an arrow is drawn also
                // depends on the gauge's min and max check.
                return this.mVisible;
            }
            set
            {
                if (this.mVisible != value)
                {
                    this.mVisible = value;
                    OnPropertyChanged("Visible");
                }
            }
        }

        protected virtual bool ShouldSerializeVisible()
        {
            return this.Visible != _defaultVisible;
        }

        protected virtual void ResetVisible()
        {
            this.Visible = _defaultVisible;
        }

		/// <summary>
		/// Specifies the color of the triangle if the value is below min
		/// </summary>
		public virtual Color ColorBelowMin
        {
            get
            {
                return this.mColorBelowMin;
            }
            set
            {
                // Only a real colour change raises PropertyChanged, so setting the same colour
                // again causes no redraw.
                if (this.mColorBelowMin != value)
                {
                    this.mColorBelowMin = value;
                    OnPropertyChanged("ColorBelowMin");
                }
            }
        }

        protected virtual bool ShouldSerializeColorBelowMin()
        {
            return this.ColorBelowMin != _defaultColorBelowMin;
        }

        protected virtual void ResetColorBelowMin()
        {
            this.ColorBelowMin = _defaultColorBelowMin;
        }


		/// <summary>
		/// Specifies the color of the triangle if the value is above max
		/// </summary>
		public virtual Color ColorAboveMax
        {
            get
            {
                return this.mColorAboveMax;
            }
            set
            {
                if (this.mColorAboveMax != value)
                {
                    this.mColorAboveMax = value;
                    OnPropertyChanged("ColorAboveMax");
                }
            }
        }

        protected virtual bool ShouldSerializeColorAboveMax()
        {
            return this.ColorAboveMax != _defaultColorAboveMax;
        }

        protected virtual void ResetColorAboveMax()
        {
            this.ColorAboveMax = _defaultColorAboveMax;
        }

		/// <summary>
		/// Specifies the size in percentage of the triangle related to the Guages width
		/// </summary>
		public virtual int ArrowSize
        {
            // The value is a percentage unit that the gauge scales by Gauge.UnitSize.Width, e.g. 10
            // units at width 2 give a 20-pixel arrow.
            get { return mArrowSize; }
            set
            {
                if (mArrowSize != value)
                {
                    mArrowSize = value;
                    OnPropertyChanged("ArrowSize");
                }
            }
        }

        protected virtual bool ShouldSerializeArrowSize()
        {
            return this.ArrowSize != _defaultArrowSize;
        }

        protected virtual void ResetArrowSize()
        {
            this.ArrowSize = _defaultArrowSize;
        }

		/// <summary>
		/// Specifies the padding in percentage between the triangle and the scale
		/// </summary>
		public virtual int Padding
        {
            // Scaled like ArrowSize, e.g. 2 units at width 2 give 4 pixels between the arrow and
            // the scale.
            get { return mPadding; }
            set
            {
                if (mPadding != value)
                {
                    mPadding = value;
                    OnPropertyChanged("Padding");
                }
            }
        }

        protected virtual bool ShouldSerializePadding()
        {
            return this.Padding != _defaultPadding;
        }

        protected virtual void ResetPadding()
        {
            this.Padding = _defaultPadding;
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// The event is kept in a private field so that only OnPropertyChanged can raise it.
        /// </summary>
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
            // With no subscribers the field is null, and invoking it would throw.
            if (_propertyChanged != null)
            {
                var eventArguments = new PropertyChangedEventArgs(propertyName);
                _propertyChanged(this, eventArguments);
            }
        }
        #endregion

        public override string ToString()
        {
            return "Gauge.OutOfRangeIndicator";
        }
    }
}
