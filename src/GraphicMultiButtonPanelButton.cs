/*
 * Links toggle buttons into a group where activating one deactivates the others. A button listens
 * to the Toggled event of each peer passed to AddPanelButton and, when that peer is active, turns
 * itself off if it was active. Links run one way, so every button must add every other.
 */
using System;
using System.Windows.Forms;

namespace CalroNix
{
    public class GraphicMultiButtonPanelButton : GraphicToggleButton
    {
        #region constructors

        public GraphicMultiButtonPanelButton()
        {
            notifyOnInactive = true;
        }

        #endregion

        #region methods

        protected void OnPanelButtonToggledHandler(object sender, EventArgs e)
        {
            GraphicToggleButton button = (GraphicToggleButton)sender;
            if (!Object.ReferenceEquals(this, button))
            {
                // A peer switching off leaves this button as it is.
                if (button.Active && Active) {
                    Active = false;
                }
            }

        }

        public void AddPanelButton(GraphicMultiButtonPanelButton button)
        {
            if (!Object.ReferenceEquals(this, button))
            {
                button.Toggled += new EventHandler(OnPanelButtonToggledHandler);
            }
        }

        public void AddPanelButtons(GraphicMultiButtonPanelButton[] buttons)
        {
            foreach (GraphicMultiButtonPanelButton button in buttons)
            {
                AddPanelButton(button);
            }
        }

        public void RemovePanelButton(GraphicMultiButtonPanelButton button)
        {
            if (!Object.ReferenceEquals(this, button))
            {
                // A fresh delegate still detaches the earlier one, since delegates with the same
                // target and method compare equal.
                button.Toggled -= new EventHandler(OnPanelButtonToggledHandler);
            }
        }

        public void RemovePanelButtons(GraphicMultiButtonPanelButton[] buttons)
        {
            foreach (GraphicMultiButtonPanelButton button in buttons)
            {
                RemovePanelButton(button);
            }
        }

        #endregion
    }
}
