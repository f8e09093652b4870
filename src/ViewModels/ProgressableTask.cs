/*
 * Wraps a named unit of async work with reactive state, message, detail and progress properties
 * that the work sets through the task passed to it.
 */
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace LanleLor.ViewModels;

public enum TaskState { Pending, Running, Completed }

public partial class ProgressableTask(string name, Func<ProgressableTask, Task> work) : ReactiveObject
{
    public string Name { get; } = name;
    [Reactive] private TaskState _state;
    [Reactive] private string _statusMessage;
    [Reactive] private string _statusDetails;
    [Reactive] private double _progress;
    [Reactive] private bool _indeterminateProgress;
    [Reactive] private bool _showProgress = true;

    public async Task RunAsync()
    {
        State = TaskState.Running;
        await work(this);
        // The progress bar is hidden once the work finishes, just before the state flips to
        // Completed.
        ShowProgress = false;
        State = TaskState.Completed;
    }
}
