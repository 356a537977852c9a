/*
 * Code-behind for the main window; its constructor only loads the markup.
 */
using Avalonia.Controls;

namespace Tabela.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
