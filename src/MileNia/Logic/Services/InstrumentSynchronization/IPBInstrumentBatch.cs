using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileNia.Logic.Services.InstrumentSynchronization
{
    /// <summary>
    /// Instruments to update from the web service, with the UTC time of the last server-side change
    /// for each historic data type.
    /// </summary>
    public interface IPBInstrumentBatch
    {
        /// <summary>
        /// Gets all <see cref="IInstrument"/> subjects
        /// to an update remotely from the web service.
        /// </summary>
        IReadOnlyList<IInstrument> Instruments { get; }

        /// <summary>
        /// List keyed by historic data types containing the date
        /// of the last modification on the server side.
        /// </summary>
        Dictionary<RemoteHistoricDataType,
            DateTime> ModifiedSinceUtc { get; }
    }
}
