/*
 * Turns a check box into a push-style toggle: the checked state is exposed as Active, Toggled
 * fires on checked changes, and mouse enter, down, up and leave are mapped to visual states raised
 * through StateChanged.
 */
using System;
using System.Windows.Forms;

namespace CalroNix
{
    /// <summary>
    /// A button that a click switches on and the next click off.
    /// </summary>
    public class GraphicToggleButton : CheckBox
    {
        #region fields

        /// <summary>
        /// Defaults to false, so Toggled fires only when the button turns on; a subclass sets it to
        /// hear turn-offs as well.
        /// </summary>
        protected bool notifyOnInactive;

        public event EventHandler Toggled;

        public event GraphicButtonStateChangedHandler StateChanged;

        #endregion

        #region constructors

        public GraphicToggleButton()
        {
            Appearance = Appearance.Button;
            MouseEnter += delegate { OnStateChanged(eButtonState.Over); };
            MouseDown += delegate { OnStateChanged(eButtonState.Pressed); };
            MouseUp += delegate { OnStateChanged(eButtonState.Over); };
            MouseLeave += delegate { OnStateChanged(eButtonState.Normal); };
        }

        #endregion

        #region methods

        public bool Active
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Example: on, then off with the flag false, raises Toggled once.
            if (Checked || notifyOnInactive)
            {
                Toggled?.Invoke(this, e);
            }
        }

        private void OnStateChanged(eButtonState state)
        {
            StateChanged?.Invoke(this, new GraphicButtonStateEventArgs(state));
        }

        #endregion
    }
}
