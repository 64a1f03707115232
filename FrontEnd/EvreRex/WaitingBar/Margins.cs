using System.Text;
using System.ComponentModel;
using System.Drawing;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// Margins of  controls.
    /// </summary>
    public class Margins : System.ComponentModel.INotifyPropertyChanged
    {
        #region static Fields
        /// <summary>
        /// The width and the height scale factors.
        /// </summary>
        private static System.Drawing.SizeF _ScaleFactor;
        #endregion

        #region Construtors
        public Margins()
        {
            // Empty.
        }


        /// <summary>
        /// Initializes the four margins.
        /// </summary>
        /// <param name="aLeft">Desired left margin.</param>
        /// <param name="aTop">Desired top margin.</param>
        /// <param name="aRight">Desired right margin.</param>
        /// <param name="aBottom">Desired bottom margin.</param>
        public Margins(int aLeft, int aTop, int aRight, int aBottom)
        {
            this.Left = aLeft;
            this.Top = aTop;
            this.Right = aRight;
            this.Bottom = aBottom;
        }
        #endregion // Construtors

        #region internal Static Methods

        /// <summary>
        /// Provides the width and the height in a size instance.
        /// </summary>
        internal static System.Drawing.SizeF GetScaleFactor()
        {
            return _ScaleFactor;
        }

        /// <summary>
        /// Initializes the static size element with the width and the height.
        /// </summary>
        /// <param name="aSize"></param>
        internal static void SetScaleFactor(System.Drawing.SizeF aSize)
        {
            _ScaleFactor = aSize;
        }
        #endregion // internal Static Methods

        #region Public Properties
        public int Left
        {
            get
            {
                // The value is unscaled; the control scales it by GetScaleFactor when drawing.
                // Example: left=4 at a scale of 1.5 is drawn as 6.
                return this.left;
            }
            set
            {
                if (value != this.left)
                {
                    // Negative values are clamped to 0. An event is raised only when the stored
                    // value actually changes.
                    if (this.left == 0 && value <= 0)
                    {
                        return;
                    }
                    if (value > 0)
                    {
                        left = value;
                    }
                    else
                    {
                        left = 0;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs(StringResources.GetString(-1910916575)));
                }
            }
        }

        public int Right
        {
            get
            {
                return this.right;
            }
            set
            {
                if (value != this.right)
                {
                    if (this.right == 0 && value <= 0)
                    {
                        return;
                    }
                    if (value > 0)
                    {
                        right = value;
                    }
                    else
                    {
                        right = 0;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs(StringResources.GetString(-1910916566)));
                }
            }
        }

        public int Top
        {
            get
            {
                return this.top;
            }
            set
            {
                if (value != this.top)
                {
                    if (this.top == 0 && value <= 0)
                    {
                        return;
                    }
                    if (value > 0)
                    {
                        top = value;
                    }
                    else
                    {
                        top = 0;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs(StringResources.GetString(-1910916546)));
                }
            }
        }

        public int Bottom
        {
            get
            {
                return this.bottom;
            }
            set
            {
                if (value != this.bottom)
                {
                    if (this.bottom == 0 && value <= 0)
                    {
                        return;
                    }
                    if (value > 0)
                    {
                        bottom = value;
                    }
                    else
                    {
                        bottom = 0;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs(StringResources.GetString(-1910916608)));
                }
            }
        }
        #endregion // Public Properties

        public override string ToString()
        {
            // Order is bottom, left, right, top, all unscaled.
            return Bottom.ToString() + StringResources.GetString(-1910916585) + Left.ToString() + StringResources.GetString(-1910916585) + Right.ToString() + StringResources.GetString(-1910916585) + Top.ToString();
        }


        public override bool Equals(object obj)
        {
            Margins other = obj as Margins;
            return other != null && other.left == left && other.top == top && other.right == right && other.bottom == bottom;
        }

        public override int GetHashCode()
        {
            return ((left * 31 + top) * 31 + right) * 31 + bottom;
        }


        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.propertyChanged -= value; }
        }

        /// <summary>
        /// Notifies subscribers that a property has changed on this instance.
        /// </summary>
        /// <param name="e"><see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.propertyChanged != null)
                // subscribers have no obvious order
                this.propertyChanged(this, e);
        }

        /// <summary>
        /// Creates a copy of these margins.
        /// </summary>
        /// <returns>A new instance with the values of this instance.</returns>
        public Margins Clone()
        {
            // The clone starts with no subscribers of its own.
            Margins clone = new Margins(this.Left, this.Top, this.Right, this.Bottom);
            return clone;
        }

        System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        #endregion

        private int left;
        private int top;
        private int right;
        private int bottom;
    }
}
