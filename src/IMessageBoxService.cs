/*
 * Shows specific application dialogs and takes Action arguments as continuations; the callback for
 * the IB configuration dialog is optional and defaults to null.
 */
using System;

internal interface IMessageBoxService
{
    void ShowWaitUntilLoadingFinishedMessage(Action callback);
    void ShowWelcomeWizardQuickStartTutorialPageConfirmationMessage();
    void ShowWelcomeWizardIBSetupPageConfirmationMessage();
    void ShowApplicationCloseConfirmationMessage(bool databaseWasSaved, bool everSavedDatabase, Action saveContinuation, Action saveAsContinuation);
    void ShowIBConfigurationIncompleteMessage(Action callback = null);
}
