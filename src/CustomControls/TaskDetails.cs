/*
 * Stacks a message, a detail line and a progress bar vertically, each fed by a binding assigned
 * through a write-only property.
 */
using Avalonia.Controls;
using Avalonia.Data;

namespace LanleLor.CustomControls;

public class TaskDetails : UserControl
{
    private readonly TextBlock _message = new();
    private readonly TextBlock _details = new();
    private readonly ProgressBar _progressBar = new();

    public BindingBase Message { set => _message.Bind(TextBlock.TextProperty, value); }
    public BindingBase Details { set => _details.Bind(TextBlock.TextProperty, value); }
    public BindingBase Progress { set => _progressBar.Bind(ProgressBar.ValueProperty, value); }
    public BindingBase IndeterminateProgress { set => _progressBar.Bind(ProgressBar.IsIndeterminateProperty, value); }
    /// <summary>
    /// This binds to visibility, so a false value hides only the progress bar while the message and
    /// details stay shown.
    /// </summary>
    public BindingBase ShowProgress { set => _progressBar.Bind(IsVisibleProperty, value); }

    public TaskDetails() => Content = new StackPanel { Margin = new(20), Children = { _message, _details, _progressBar } };
}
