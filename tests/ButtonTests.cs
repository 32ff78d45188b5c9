/*
 * Drives toggle buttons through simulated mouse sequences and property sets, records Toggled and
 * StateChanged into strings, and compares them with expected sequences.
 */
using System.Windows.Forms;
using CalroNix;
using Xunit;

public class ButtonTests
{
    private class TestButton : GraphicToggleButton
    {
        public void PointAndClick()
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            OnMouseEnter(e);
            OnMouseDown(e);
            OnClick(e);
            OnMouseUp(e);
            OnMouseLeave(e);
        }
    }

    [Fact]
    public void ClickTogglesAndRaisesToggledOnlyWhenOn()
    {
        TestButton button = new TestButton();
        string raised = "";
        button.Toggled += delegate { raised += button.Active + " "; };
        button.PointAndClick();
        // The second pass turns the button off; since notifyOnInactive is false, Toggled stays
        // silent and raised holds only the first entry.
        button.PointAndClick();
        Assert.False(button.Active);
        Assert.Equal("True ", raised);
    }

    [Fact]
    public void GroupSwitchesOthersOffUntilRemoved()
    {
        GraphicMultiButtonPanelButton a = new GraphicMultiButtonPanelButton(), b = new GraphicMultiButtonPanelButton();
        GraphicMultiButtonPanelButton[] group = { a, b };
        a.AddPanelButtons(group);
        b.AddPanelButtons(group);
        string raised = "";
        a.Toggled += delegate { raised += a.Active + " "; };
        a.Active = true;
        // Switching b on is expected to switch a off, which a's handler records as False; after a
        // leaves the group, b no longer affects a.
        b.Active = true;
        a.RemovePanelButtons(group);
        a.Active = true;
        b.Active = true;
        Assert.True(a.Active);
        Assert.Equal("True False True ", raised);
    }

    [Fact]
    public void MouseRaisesVisualStates()
    {
        TestButton button = new TestButton();
        string states = "";
        button.StateChanged += (sender, e) => states += e.State + " ";
        button.PointAndClick();
        Assert.Equal("Over Pressed Over Normal ", states);
    }
}
