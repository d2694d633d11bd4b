/*
 * A sealed public class that declares no fields or methods.
 */
namespace MileNia.UI.Common.Views;

public sealed class LinkedRuleSelectionViewModel
{
}
