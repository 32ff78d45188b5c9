/*
 * Shows a form with three group buttons stacked 30 pixels apart (tops 0, 30, 60), and hands each
 * button the whole array, itself included, before the message loop starts.
 */
using System.Windows.Forms;
using CalroNix;

public static class Program
{
    public static void Main()
    {
        Form form = new Form();
        GraphicMultiButtonPanelButton[] buttons = new GraphicMultiButtonPanelButton[3];
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i] = new GraphicMultiButtonPanelButton { Text = "Button " + i, Top = 30 * i };
        }
        form.Controls.AddRange(buttons);
        foreach (GraphicMultiButtonPanelButton button in buttons)
        {
            button.AddPanelButtons(buttons);
        }
        Application.Run(form);
    }
}
