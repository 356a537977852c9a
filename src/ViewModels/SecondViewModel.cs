/*
 * View model for a page whose read-only PageName is the constant "Second".
 */
namespace Tabela.ViewModels;

public class SecondViewModel : ViewModelBase
{
    public string PageName => "Second";
}
