using System;
using System.Windows;

namespace MileNia.Logic.Util
{
    /// <summary>
    /// Provides facilities to the shell for showing, hiding and scaling
    /// the application's wait screen according to the size of the shell.
    /// </summary>
    public interface IWaitScreenManager : IDisposable
    {
        /// <summary>
        /// True when the wait screen has been made visible IF AND ONLY IF it was 
        /// effectively requested via <see cref="ShowWaitScreen"/>. False if
        /// not visible at all, or the <see cref="IWaitScreenManager"/> has
        /// not been attached yet.
        /// </summary>
        /// <seealso cref="IsAttached"/>
        /// <seealso cref="CloseWaitScreen"/>
        bool IsActive { get; }

        /// <summary>
        /// Occurs once when the shell has been fully loaded and ready to
        /// host a wait screen.
        /// </summary>
        /// <seealso cref="IsAttached"/>
        void AttachOverlayTarget(FrameworkElement target);

        /// <summary>
        /// True after <see cref="AttachOverlayTarget(FrameworkElement)"/> has been called, and
        /// the shell has been fully loaded and motionless.
        /// </summary>
        /// <seealso cref="AttachOverlayTarget(FrameworkElement)"/>
        bool IsAttached { get; }

        /// <summary>
        /// Displays the wait screen and sets it to the size its parent has.
        /// </summary>
        /// <typeparam name="TView">The concrete type of wait screen required.</typeparam>
        /// <param name="dataContext">Optionally, a view model that will control
        /// the behavior and visibility of the wait screen contents.</param>
        void ShowWaitScreen<TView>(object dataContext = null) where TView : FrameworkElement, new();

        /// <summary>
        /// Associates the wait screen's overlay's height and width with
        /// the given value.
        /// </summary>
        /// <param name="formScale">Ratio between standard form and actual form.</param>
        void Scale(double formScale);

        /// <summary>
        /// Hides the overlay regardless of what its scope or parent are.
        /// </summary>
        void CloseWaitScreen();
    }
}
