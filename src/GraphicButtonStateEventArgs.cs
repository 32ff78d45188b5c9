/*
 * Carries a button's new state, Normal, Over or Pressed, to handlers of the matching delegate; the
 * state is fixed at construction.
 */
using System;

namespace CalroNix
{
    public class GraphicButtonStateEventArgs : EventArgs
    {
        public GraphicButtonStateEventArgs(eButtonState state)
        {
            State = state;
        }

        public eButtonState State { get; }
    }

    public delegate void GraphicButtonStateChangedHandler(object sender, GraphicButtonStateEventArgs e);

    public enum eButtonState
    {
        Normal,
        Over,
        Pressed
    }
}
