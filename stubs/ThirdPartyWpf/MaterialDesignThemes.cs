// Stand-in for the MaterialDesignThemes WPF library, which no package registry serves.
// Build-only: the icon kind type the view models name, without its members.
namespace MaterialDesignThemes.Wpf;

public enum PackIconKind
{
}
