/*
 * Four dialog image kinds; Warning is 0 and so the default.
 */
namespace MileNia.Shared.Messaging;

public enum MessageDialogImage
{
    Warning,
    Exception,
    Question,
    Info
}
