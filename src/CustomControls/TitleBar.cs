/*
 * Draws a fixed-height top bar with a title and two buttons whose commands, like the title text,
 * arrive as bindings.
 */
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;

namespace LanleLor.CustomControls;

public class TitleBar : UserControl
{
    private readonly TextBlock _title = new();
    private readonly Button _xButton = new() { Content = "X", [DockPanel.DockProperty] = Dock.Right };
    private readonly Button _minButton = new() { Content = "_", [DockPanel.DockProperty] = Dock.Right };

    public BindingBase Title { set => _title.Bind(TextBlock.TextProperty, value); }
    public BindingBase XButtonCommand { set => _xButton.Bind(Button.CommandProperty, value); }
    public BindingBase MinButtonCommand { set => _minButton.Bind(Button.CommandProperty, value); }

    public TitleBar()
    {
        Height = 32;
        VerticalAlignment = VerticalAlignment.Top;
        // The buttons dock right in order, so X sits at the far right with _ to its left, and the
        // title, added last, fills the remaining space.
        Content = new DockPanel { Children = { _xButton, _minButton, _title } };
    }
}
