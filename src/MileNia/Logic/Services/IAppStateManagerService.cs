using MileNia.Logic.Engine.Domain;
using System;

namespace MileNia.Logic.Services
{    /// <summary>
     /// Describes a service that can keep track of state within the whole application.
     /// </summary>
    public interface IAppStateManagerService
    {
        IStrategy CurrentStrategy { get; set; }
        /// <summary>
        /// Raised when application state, such as CurrentStrategy, has been updated.
        /// </summary>
        event EventHandler OnAppStateUpdated;
    }}
