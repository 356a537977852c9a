/*
 * View model for a page whose read-only PageName is the constant "First".
 */
namespace Tabela.ViewModels;

public class FirstViewModel : ViewModelBase
{
    public string PageName => "First";
}
