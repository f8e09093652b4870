/*
 * Starts the desktop app with ReactiveUI wired into Avalonia. It adds the Fluent and dialog-host
 * styles and three named brushes, then builds the main window around a view model that gets the
 * raw command-line arguments.
 */
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Media;
using Avalonia.Themes.Fluent;
using DialogHostAvalonia;
using LanleLor.ViewModels;
using LanleLor.Views;
using ReactiveUI.Avalonia;

namespace LanleLor;

public class App : Application
{
    public static void Main(string[] args) => AppBuilder.Configure<App>().UsePlatformDetect()
        .UseReactiveUI(_ => { }).RegisterReactiveUIViewsFromEntryAssembly().StartWithClassicDesktopLifetime(args);

    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
        Styles.Add(new DialogHostStyles());
        Resources["ALDEREL_Background_Dark"] = Brushes.Black;
        Resources["ALDEREL_Background_Light"] = Brushes.White;
        Resources["ALDEREL_Brush_Yellow"] = Brushes.Gold;
    }

    public override void OnFrameworkInitializationCompleted()
    {
        // Only a classic desktop lifetime gets a main window; any other lifetime starts without
        // one.
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = new MainWindow { ViewModel = new MainWindowViewModel(desktop.Args) };
        base.OnFrameworkInitializationCompleted();
    }
}
