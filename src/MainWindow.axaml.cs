using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using ReactiveUI;
using LanleLor.ViewModels;
using ReactiveUI.Avalonia;

namespace LanleLor.Views;

public partial class MainWindow : ReactiveWindow<MainWindowViewModel>
{
    public MainWindow()
    {
        // Loads the markup; the window is borderless, so its TitleBar supplies close and minimise.
        InitializeComponent();
    }
}
