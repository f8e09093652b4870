/*
 * Hosts routing for the main window and navigates to the install page as soon as it is built.
 */
using ReactiveUI;
using ReactiveUI.Primitives;

namespace LanleLor.ViewModels;

public class MainWindowViewModel : ReactiveObject, IScreen
{
    public RoutingState Router { get; } = new();
    public string Title => "Installer";
    public ReactiveCommand<RxVoid, RxVoid> CloseCommand { get; } = ReactiveCommand.Create(() => { });
    public ReactiveCommand<RxVoid, RxVoid> MinimizeCommand { get; } = ReactiveCommand.Create(() => { });

    /// <summary>
    /// Needs at least two arguments: the source folder first, then the target.
    /// </summary>
    public MainWindowViewModel(string[] args) =>
        Router.Navigate.Execute(new InstallViewModel(this, args[0], args[1])).Subscribe();
}
