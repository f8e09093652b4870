/*
 * Lists task view models by name, colouring each entry's text by that task's current state with
 * the three brushes set on the control.
 */
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Media;
using LanleLor.ViewModels;

namespace LanleLor.CustomControls;

public class ProgressableTaskList : ItemsControl
{
    protected override Type StyleKeyOverride => typeof(ItemsControl);
    public IBrush PendingColor { get; set; }
    public IBrush RunningColor { get; set; }
    public IBrush CompletedColor { get; set; }
    public BindingBase Tasks { set => Bind(ItemsSourceProperty, value); }

    public ProgressableTaskList()
    {
        var stateColor = new FuncValueConverter<TaskState, IBrush>(
            state => new[] { PendingColor, RunningColor, CompletedColor }[(int)state]);
        ItemTemplate = new FuncDataTemplate<ProgressableTask>((task, _) => new TextBlock
        {
            Text = task.Name,
            [!TextBlock.ForegroundProperty] = new ReflectionBinding("State") { Converter = stateColor },
        });
    }
}
