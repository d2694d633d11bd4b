/*
 * Lists, finds by name and opens tutorials, and shows the welcome wizard when applicable. It is
 * disposable.
 */
using MileNia.Shared.Data;
using System;
using MileNia.Shared.IO;
using System.Collections.Generic;

internal interface ITutorialService : IDisposable
{
    void OpenTutorial(ITutorial tutorial);
    List<ITutorial> GetAvailableTutorials();
    ITutorial GetTutorial(string name);
    void ShowWelcomeWizardIfApplicable();
}
