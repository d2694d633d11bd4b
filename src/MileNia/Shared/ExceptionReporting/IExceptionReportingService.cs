/*
 * Reports exceptions. SendExceptionToWebServiceAsync takes an optional email address and extra
 * information and returns a bool, and SaveExceptionToFile returns a string. Four
 * HandleUnhandledExceptionAsync overloads accept an exception, a reporting message, or one of two
 * event argument types. GetLicense returns license information.
 */
using MileNia.Shared.Messaging;

namespace MileNia.Shared.ExceptionReporting;

public interface IExceptionReportingService
{
    LicenseInfo GetLicense();
    Task<bool> SendExceptionToWebServiceAsync(Exception exception, string emailAddress = null, string extraInfo = null);
    string SaveExceptionToFile(Exception exception);
    void ThrowTestException();
    Task HandleUnhandledExceptionAsync(ExceptionReportingMessage message);
    Task HandleUnhandledExceptionAsync(Exception exception);
    Task HandleUnhandledExceptionAsync(UnhandledExceptionEventArgs eventArgs);
    Task HandleUnhandledExceptionAsync(ExceptionEventArgs eventArgs);
}
