/*
 * Avalonia user control for InstallViewModel whose constructor only loads its XAML layout.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using ReactiveUI.Avalonia;
using LanleLor.ViewModels;

namespace LanleLor.Views;

public partial class InstallView : ReactiveUserControl<InstallViewModel>
{
    public InstallView()
    {
        InitializeComponent();
    }
}
