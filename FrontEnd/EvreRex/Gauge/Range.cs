/*
 * Describes a colored band on the gauge that spans from StartValue to EndValue, with a width given
 * in percentage units and an optional name. Each setter stores a value only when it differs from
 * the current one, and then raises PropertyChanged with the property's name, so listeners react
 * only to real changes. The ShouldSerialize and Reset pairs compare against the static defaults.
 * StartValue and EndValue are set independently, so the range passes through intermediate states.
 * For example, moving 0–10 to 20–30 by setting StartValue first briefly gives 20–10 and raises two
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace EvreRex.Gauge
{
	/// <summary>
	/// The Range in the Gauge
	/// </summary>
    public class Range : INotifyPropertyChanged
    {
        /// <summary>
        /// A new range runs from 0 to 10, is green, is 8 units wide and has an empty name. The
        /// field initializers and the Reset and ShouldSerialize methods all read these values.
        /// </summary>
        private static int _defaultStartValue = 0;
        private static int _defaultEndValue = 10;
        private static Color _defaultBackColor = Color.Green;
        private static int _defaultWidth = 8;
        private static string _defaultName = string.Empty;

        private int mStartValue = _defaultStartValue;
        /// <summary>
        /// The start value of the range
        /// </summary>
        public virtual int StartValue
        {
            get { return mStartValue; }
            set
            {
                // The equality guard keeps repeated assignments of the same value from raising
                // redundant events.
                if(mStartValue != value)
                {
                    mStartValue = value;
                    OnPropertyChanged("StartValue");
                }
            }
        }

        protected virtual bool ShouldSerializeStartValue()
        {
            return this.StartValue != _defaultStartValue;
        }

        protected virtual void ResetStartValue()
        {
            // Reset uses the setter, so listeners are notified only when the value really moves
            // back to the default.
            this.StartValue = _defaultStartValue;
        }


        private int mEndValue = _defaultEndValue;
        /// <summary>
        /// The end value of the range
        /// </summary>
        public virtual int EndValue
        {
            get { return mEndValue; }
            set
            {
                if (mEndValue != value)
                {
                    mEndValue = value;
                    OnPropertyChanged("EndValue");
                }
            }
        }

        protected virtual bool ShouldSerializeEndValue()
        {
            return this.EndValue != _defaultEndValue;
        }

        protected virtual void ResetEndValue()
        {
            this.EndValue = _defaultEndValue;
        }

        private Color mBackColor = _defaultBackColor;
        /// <summary>
        /// Specifies the range's color
        /// </summary>
        public virtual Color BackColor
        {
            get { return mBackColor; }
            set
            {
                // A named color and the same ARGB built with FromArgb are not equal, so swapping
                // one for the other raises the event.
                if (mBackColor != value)
                {
                    mBackColor = value;
                    OnPropertyChanged("BackColor");
                }
            }
        }

        protected virtual bool ShouldSerializeBackColor()
        {
            return BackColor != _defaultBackColor;
        }

        protected virtual void ResetBackColor()
        {
            BackColor = _defaultBackColor;
        }

        private int mWidth = _defaultWidth;
        /// <summary>
        /// Specifies the width in percentage of the range related to the Gauge's width
        /// </summary>
        public virtual int Width
        {
            // The value is a percentage unit that the gauge scales by Gauge.UnitSize.Width, e.g. 8
            // units at width 1.5 give 12 pixels.
            get { return mWidth; }
            set
            {
                // Any integer is accepted here, and the value is scaled by the gauge when it is
                // drawn.
                if (mWidth != value)
                {
                    mWidth = value;
                    OnPropertyChanged("Width");
                }
            }
        }

        protected virtual bool ShouldSerializeWidth()
        {
            return this.Width != _defaultWidth;
        }

        protected virtual void ResetWidth()
        {
            this.Width = _defaultWidth;
        }

        private string mName = _defaultName;
        /// <summary>
        /// Specifies the name of the range
        /// </summary>
        public virtual string Name
        {
            get { return mName; }
            set
            {
                // Null is not equal to the empty default, so assigning null counts as a change and
                // is serialized.
                if (mName != value)
                {
                    mName = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        protected virtual bool ShouldSerializeName()
        {
            return Name != _defaultName;
        }

        protected virtual void ResetName()
        {
            Name = _defaultName;
        }

        #region INotifyPropertyChanged Members
        private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Is triggered when a property changed
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
        {
            // The explicit accessors forward subscriptions to the private backing event, which
            // OnPropertyChanged invokes.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Without subscribers, no event arguments are allocated.
            if (_propertyChanged != null)
            {
                var eventArguments = new PropertyChangedEventArgs(propertyName);
                // Subscribers run synchronously on the setter's thread before the setter returns.
                _propertyChanged(this, eventArguments);
            }
        }
        #endregion
    }
}
