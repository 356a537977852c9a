/*
 * Avalonia user control whose constructor loads its paired XAML layout through
 * InitializeComponent.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Tabela.Views;

public partial class SecondView : UserControl
{
    public SecondView()
    {
        InitializeComponent();
    }
}
