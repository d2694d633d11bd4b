/*
 * Settings that can be reset in one call, with an OnReset event for listeners.
 */
using System;

internal interface IResettableSettings {
    event EventHandler<System.EventArgs> OnReset;
    void ResetAllSettings();
}
