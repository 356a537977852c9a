/*
 * Common base for the view models, giving them ReactiveUI's ReactiveObject property-change
 * notification support.
 */
using ReactiveUI;

namespace Tabela.ViewModels;

public class ViewModelBase : ReactiveObject
{
}
