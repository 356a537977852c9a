/*
 * Checks that FirstView and SecondView each load the same form markup. It lists their logical
 * descendants and compares the combo items, text boxes, tab headers, check boxes and buttons
 * against fixed values.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Tabela.Views;
using Xunit;

namespace Tabela.Tests;

public class ViewTests
{
    [AvaloniaTheory]
    [InlineData(typeof(FirstView))]
    [InlineData(typeof(SecondView))]
    public void FormLoadsItsMarkup(System.Type viewType)
    {
        var view = (UserControl)System.Activator.CreateInstance(viewType)!;
        var all = view.GetLogicalDescendants().ToList();

        Assert.Equal(new[] { "prva opcija", "druga opcija", "treća opcija" },
            all.OfType<ComboBox>().Single().Items.Cast<ComboBoxItem>().Select(i => i.Content));
        var texts = all.OfType<TextBox>().Select(t => t.Text).ToList();
        Assert.Equal(new[] { "Podrazumevano 1", "Podrazumevano 2", "Podrazumevano 3" },
            texts.Where(t => !string.IsNullOrEmpty(t)));
        // Of the five text boxes, two are null or empty, and only the three filled ones are
        // compared by text above.
        Assert.Equal(5, texts.Count);
        Assert.Equal(new[] { "Prvi", "Drugi" }, all.OfType<TabItem>().Select(t => t.Header));
        Assert.Equal(Enumerable.Range(1, 6).Select(i => $"Opcija {i}"),
            all.OfType<CheckBox>().Select(c => c.Content));
        // CheckBox derives from Button, so it is filtered out here to leave only the plain
        // buttons.
        Assert.Equal(new[] { "Default...", "OK", "Cancel" }, all.OfType<Button>()
            .Where(b => b is not CheckBox).Select(b => b.Content));
    }
}
