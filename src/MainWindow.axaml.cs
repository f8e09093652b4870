/*
 * Avalonia window for MainWindowViewModel that closes or minimizes itself when the view model's
 * commands fire.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using ReactiveUI;
using LanleLor.ViewModels;
using ReactiveUI.Avalonia;
using ReactiveUI.Primitives;

namespace LanleLor.Views;

public partial class MainWindow : ReactiveWindow<MainWindowViewModel>
{
    public MainWindow()
    {
        InitializeComponent();
        // Returned subscriptions live only while the window is active and are disposed on
        // deactivation.
        this.WhenActivated(() =>
        [
            ViewModel.CloseCommand.Subscribe(_ => Close()),
            ViewModel.MinimizeCommand.Subscribe(_ => WindowState = WindowState.Minimized)
        ]);
    }
}
