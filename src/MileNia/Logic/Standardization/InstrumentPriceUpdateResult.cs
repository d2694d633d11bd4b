using System.ComponentModel;

namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the result of an update that has occurred for some
    /// <see cref="Engine.DataIO.HistoricInstrumentData"/> instance.
    /// </summary>
    public enum InstrumentPriceUpdateResult
    {
        /// <summary>
        /// Most do not run the sync process at all.
        /// </summary>
        None,

        /// <summary>
        /// No data was returned.
        /// </summary>
        NoDataAvailable,

        /// <summary>
        /// Probably a misspelling, although data can appear
        /// and disappear.
        /// </summary>
        UnknownSymbol,

        /// <summary>
        /// This issue is commonly observed in bulk scheduling.
        /// </summary>
        ServerTooBusy,
        
        /// <summary>
        /// Some data is available, but it is not up to date.
        /// </summary>
        DataNotUpToDate,
        /// <summary>
        /// The data is present in its entirety. We're good to go.
        /// </summary>
        UpdateSucceeded,
        /// <summary>
        /// Only part of the data was updated, unlike UpdateSucceeded.
        /// </summary>
        PartialUpdateSucceeded,
        BadConnection,
        Timeout,
        UnexpectedData,
        /// <summary>
        /// These three report a change to the instrument's listing itself rather than a problem
        /// fetching data.
        /// </summary>
        Bankruptcy,
        Acquisition,
        RemovedFromListing,
        BadData
    }

    /// <summary>
    /// Defines the changes to make to instruments that have failed update attempts.
    /// </summary>
    public enum InstrumentSynchronizationFailureAction
    {
        /// <summary>
        /// None is 0 and the default. It means no change is made to the failing instrument.
        /// </summary>
        None,
        [Description("Suspend")]
        Suspend,
        [Description("Delete")]
        Delete,
        Rename
    }
}
