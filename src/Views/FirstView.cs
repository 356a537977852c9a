/*
 * A user control that loads its XAML-defined content when constructed.
 */
using Avalonia.Controls;
using Avalonia;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Media;

namespace Tabela.Views;

public class FirstView : UserControl
{
    public FirstView()
    {
        InitializeComponent();
    }
    
    /// <summary>
    /// Passing false skips the XAML load, so no markup-defined content is applied.
    /// </summary>
    public void InitializeComponent(bool loadXaml = true)
    {
      if (loadXaml)
        AvaloniaXamlLoader.Load(this);
    }
}
