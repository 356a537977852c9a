/*
 * Headless UI tests that show a real MainWindow bound to a MainViewModel. They check that the pane
 * toggle drives both the SplitView and the view model, and that choosing an entry in the page list
 * swaps the view shown in the split content.
 */
using System.Linq;
using System.Threading;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Tabela.ViewModels;
using Tabela.Views;
using Xunit;

namespace Tabela.Tests;

public class MainWindowTests
{
    private readonly MainViewModel viewModel = new();
    private readonly MainWindow window;
    private readonly SplitView split;
    private readonly ToggleButton toggle;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with its own newly shown
    /// window, and the first test expects the pane to start closed.
    /// </summary>
    public MainWindowTests()
    {
        window = new MainWindow { DataContext = viewModel };
        window.Show();
        split = window.FindControl<SplitView>("Split")!;
        toggle = window.FindControl<ToggleButton>("PaneToggle")!;
    }

    [AvaloniaFact]
    public void ToggleOpensAndClosesThePane()
    {
        Assert.False(split.IsPaneOpen);

        toggle.IsChecked = true;
        Assert.True(split.IsPaneOpen);
        Assert.True(viewModel.IsPaneOpen);

        toggle.IsChecked = false;
        Assert.False(split.IsPaneOpen);
        Assert.False(viewModel.IsPaneOpen);
    }

    [AvaloniaFact]
    public void ChoosingAPageShowsItsView()
    {
        toggle.IsChecked = true;
        // The pane's opening animation runs on the render clock, which follows real time.
        Dispatcher.UIThread.RunJobs();
        AvaloniaHeadlessPlatform.ForceRenderTimerTick();
        // Half a second of real time between two forced ticks lets the opening animation finish
        // before the list items are laid out and read.
        Thread.Sleep(500);
        AvaloniaHeadlessPlatform.ForceRenderTimerTick();
        window.UpdateLayout();

        var pages = window.FindControl<ListBox>("Pages")!;
        var page = (ContentControl)split.Content!;
        Assert.Equal(new[] { "First", "Second" },
            pages.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text));
        Assert.IsType<FirstView>(page.Presenter!.Child);

        // Setting SelectedIndex and updating layout is enough for the presenter to swap views, and
        // going back to index 0 checks that the swap works in both directions.
        pages.SelectedIndex = 1;
        window.UpdateLayout();
        Assert.IsType<SecondView>(page.Presenter!.Child);

        pages.SelectedIndex = 0;
        window.UpdateLayout();
        Assert.IsType<FirstView>(page.Presenter!.Child);
    }
}
