/*
 * View model holding whether a pane is open, as a plain settable boolean.
 */
namespace Tabela.ViewModels;

public class MainViewModel : ViewModelBase
{
    public bool IsPaneOpen { get; set; }
}
