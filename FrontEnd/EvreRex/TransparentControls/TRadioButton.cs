using System;
using System.Windows.Forms;
using System.Reflection;

namespace EvreRex.TransparentControls
{
    /// <summary>
    /// Works like a checkbox, but checking it unchecks every other TRadioButton that has the same
    /// parent. Other control types in that parent are left alone.
    /// </summary>
    public class TRadioButton : TCheckBox
    {
        public TRadioButton()
            : base()
        {

        }

        /// <summary>
        /// The group is the direct Parent only. Radio buttons in other containers stay independent.
        /// With no parent there is nothing to uncheck.
        /// </summary>
        void SetOtherTRadioButtonsUnchecked()
        {
            // If it doesn't have a parent...
            if (null == this.Parent)
            {
                // Just return.
                return;
            }

            // Search controls inside.
            foreach (Control c in Parent.Controls)
            {
                // Convert from Control to TRadioButton.
                TRadioButton oBtn = c as TRadioButton;
                // If we probably have found a TRadioButton among them,
                // and we just don't want to remove ourselves...
                if (oBtn != null && !ReferenceEquals(this, oBtn))
                {
                    // Reset to indicate that it is not a checked box.
                    oBtn.Checked = false;
                }
            }
        }

        /// <summary>
        /// Checking is one-way: an already checked button stays checked, and the siblings are
        /// cleared only on the change to checked.
        /// </summary>
        protected override void Check()
        {
            if (!this.Checked)
            {
                this.Checked = true;
                // This runs after this.Checked is set, so siblings are cleared only once this
                // button is already checked.
                SetOtherTRadioButtonsUnchecked();
            }
        }


        /// <summary>
        /// The default images are looked up in the calling assembly under these exact names.
        /// </summary>
        protected override void LoadDefaultCheckedImage()
        {
            // Load .NET CF default image.
            LoadPngImageResxFromAssembly(ref this.m_DefaultPngChecked, Assembly.GetCallingAssembly(), "ARMED.png");
        }

        /// <summary>
        /// This is the unchecked counterpart and uses the same calling-assembly lookup.
        /// </summary>
        protected override void LoadDefaultUncheckedImage()
        {
            // Load .NET CF default image.
            LoadPngImageResxFromAssembly(ref this.m_DefaultPngUnchecked, Assembly.GetCallingAssembly(), "ARMINACT.png");
        }

        protected override string ControlText
        {
            get
            {
                return "TRadioButton";
            }
        }
    }
}
