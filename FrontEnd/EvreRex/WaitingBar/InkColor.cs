using System;
using System.Text;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// Holds four colors and raises PropertyChanged on every set, including a set to the same
    /// value.
    /// </summary>
    public class InkColor : System.ComponentModel.INotifyPropertyChanged
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// The color value
        /// </summary>
        private System.Drawing.Color _Color1;
        private System.Drawing.Color _Color2;
        private System.Drawing.Color _Color3;
        private System.Drawing.Color _Color4;

        /// <summary>
        /// Default color values.
        /// </summary>
        internal InkColor Defaults;

        /// <summary>
        /// Class constructor
        /// </summary>
        public InkColor()
        {
        }

        /// <summary>
        /// Defaults are all Color.Empty here, so any color that is not empty is serialized.
        /// </summary>
        public InkColor(System.Drawing.Color aColor1, System.Drawing.Color aColor2, System.Drawing.Color aColor3, System.Drawing.Color aColor4)
        {
            this.Defaults = new InkColor();
            this.Defaults.Color1 = System.Drawing.Color.Empty;
            this.Color1 = aColor1;

            this.Defaults.Color2 = System.Drawing.Color.Empty;
            this.Color2 = aColor2;

            this.Defaults.Color3 = System.Drawing.Color.Empty;
            this.Color3 = aColor3;

            this.Defaults.Color4 = System.Drawing.Color.Empty;
            this.Color4 = aColor4;
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event to notify subscribers that a property value has changed on this instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.propertyChanged -= value; }
        }
        #endregion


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
        /// Gets or sets the first color.
        /// </summary>
        public System.Drawing.Color Color1
        {
            get { return this._Color1; }
            set
            {
                this._Color1 = value;
                // All four setters raise the same property name, so a listener cannot tell which
                // color changed.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(StringResources.GetString(-1910916391)));
            }
        }

        /// <summary>
        /// Determines if changing the value of the <see cref="Color1"/> property 
        /// should cause it to serialize.
        /// </summary>
        /// <returns>True if the value of the <see cref="Color1"/> property has changed
        /// ; otherwise false.</returns>
        protected virtual bool ShouldSerializeColor1()
        {
            // If its not equal to the default value then it should be serialized.
            return (!this.Color1.Equals(this.Defaults.Color1));
        }

        /// <summary>
        /// Resets the Color1 to its default value.
        /// </summary>
        protected virtual void ResetColor1()
        {
            this.Color1 = this.Defaults.Color1;
        }

        /// <summary>
        /// Gets or sets the second color.
        /// </summary>
        public System.Drawing.Color Color2
        {
            get { return this._Color2; }
            set
            {
                this._Color2 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(StringResources.GetString(-1910916391)));
            }
        }

        /// <summary>
        /// Determines if changing the value of the <see cref="Color2"/> property 
        /// should cause it to serialize.
        /// </summary>
        /// <returns>True if the value of the <see cref="Color2"/> property has changed
        /// ; otherwise false.</returns>
        protected virtual bool ShouldSerializeColor2()
        {
            // If its not equal to the default value then it should be serialized.
            return (!this.Color2.Equals(this.Defaults.Color2));
        }

        /// <summary>
        /// Resets the Color2 to its default value.
        /// </summary>
        protected virtual void ResetColor2()
        {
            this.Color2 = this.Defaults.Color2;
        }

        public System.Drawing.Color Color3
        {
            get { return this._Color3; }
            set
            {
                this._Color3 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(StringResources.GetString(-1910916391)));
            }
        }

        /// <summary>
        /// Determines if changing the value of the <see cref="Color3"/> property 
        /// should cause it to serialize.
        /// </summary>
        /// <returns>True if the value of the <see cref="Color3"/> property has changed
        /// ; otherwise false.</returns>
        protected virtual bool ShouldSerializeColor3()
        {
            // If its not equal to the default value then it should be serialized.
            return (!this.Color3.Equals(this.Defaults.Color3));
        }

        /// <summary>
        /// Resets the Color3 to its default value.
        /// </summary>
        protected virtual void ResetColor3()
        {
            this.Color3 = this.Defaults.Color3;
        }     
        
        
        public System.Drawing.Color Color4
        {
            get { return this._Color4; }
            set
            {
                this._Color4 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(StringResources.GetString(-1910916391)));
            }
        }

        /// <summary>
        /// Determines if changing the value of the <see cref="Color4"/> property 
        /// should cause it to serialize.
        /// </summary>
        /// <returns>True if the value of the <see cref="Color4"/> property has changed
        /// ; otherwise false.</returns>
        protected virtual bool ShouldSerializeColor4()
        {
            // If its not equal to the default value then it should be serialized.
            return (!this.Color4.Equals(this.Defaults.Color4));
        }

        /// <summary>
        /// Resets the Color4 to its default value.
        /// </summary>
        protected virtual void ResetColor4()
        {
            this.Color4 = this.Defaults.Color4;
        }

        /// <summary>
        /// Sets both the defaults and the current colors, so afterwards nothing counts as changed
        /// for serialization.
        /// </summary>
        internal void SetColors(System.Drawing.Color c1, System.Drawing.Color c2, System.Drawing.Color c3, System.Drawing.Color c4)
        {
            if(this.Defaults == null)
            {
                this.Defaults = new InkColor();
            }
            this.Defaults.Color1 = c1;
            this.Color1 = c1;

            this.Defaults.Color2 = c2;
            this.Color2 = c2;

            this.Defaults.Color3 = c3;
            this.Color3 = c3;

            this.Defaults.Color4 = c4;
            this.Color4 = c4;
        }

        /// <summary>
        /// Provides a string representation of the colors.
        /// </summary>
        public override string ToString()
        {
            // The text depends only on whether the second and third colors are both set.
            if (!this._Color2.Equals(System.Drawing.Color.Empty) &&
               !this._Color3.Equals(System.Drawing.Color.Empty))
                return StringResources.GetString(-1910916329);

            return StringResources.GetString(-1910916308);
        }
    }
}
