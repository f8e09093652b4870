/*
 * A routable install page copies every file under a source folder into a target folder. It does
 * this as two tasks run in turn: the first lists the files into a shared field, and the second
 * copies each one and reports progress. CurrentTask tracks the task now running.
 */
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace LanleLor.ViewModels;

public partial class InstallViewModel : ReactiveObject, IRoutableViewModel
{
    public string UrlPathSegment => "install";
    public IScreen HostScreen { get; }
    public ProgressableTask[] MyTasks { get; }
    [Reactive] private ProgressableTask _currentTask;
    private string[] _files;

    public InstallViewModel(IScreen hostScreen, string source, string target)
    {
        HostScreen = hostScreen;
        MyTasks =
        [
            new("Find files", async task =>
            {
                task.IndeterminateProgress = true;
                task.StatusMessage = $"Finding files in {source}";
                _files = await Task.Run(() => Directory.GetFiles(source, "*", SearchOption.AllDirectories));
            }),
            new("Copy files", async task =>
            {
                task.StatusMessage = $"Copying files to {target}";
                var done = 0;
                foreach (var file in _files)
                {
                    // Keeps the subfolder layout: the path relative to source is rejoined under
                    // target, and its folder is created before copying over any existing file.
                    var destination = Path.Combine(target, Path.GetRelativePath(source, file));
                    task.StatusDetails = destination;
                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    await Task.Run(() => File.Copy(file, destination, true));
                    // With 4 files, progress reads 25, 50, 75, then 100.
                    task.Progress = 100.0 * ++done / _files.Length;
                }
            }),
        ];
        Install();
    }

    private async void Install()
    {
        foreach (var task in MyTasks)
        {
            CurrentTask = task;
            await task.RunAsync();
        }
    }
}
