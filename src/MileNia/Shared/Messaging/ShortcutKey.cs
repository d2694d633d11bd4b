/*
 * Shortcut key choices; None is 0 and therefore the default.
 */
namespace MileNia.Shared.Messaging;

public enum ShortcutKey
{
	None,
	Yes,
	No,
	OK
}
