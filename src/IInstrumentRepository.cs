/*
 * Stores and queries InstrumentEntity records by local id, remote id, symbol, portfolio use or
 * search text. Lookups by a single id return OneOf with NotFound instead of null, so callers must
 * match both cases.
 */
using System.Collections.Generic;
using OneOf;
using OneOf.Types;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Services.Instrument;

/// <summary>
/// Responsible for retrieval and persistence of Instrument instances.
/// </summary>
internal interface IInstrumentRepository {
	bool AllowWrites { get; set; }
	void Initialize();
	/// <summary>
	/// Remote ids are nullable ints here and in SingleOrDefaultByRemoteInstrumentId.
	/// </summary>
	IReadOnlyList<InstrumentEntity> AllRemote(IEnumerable<int?> remoteInstrumentIds);
	IEnumerable<InstrumentEntity> All(string symbol);
	IEnumerable<InstrumentEntity> AllPortfolioInstruments();
	IEnumerable<InstrumentEntity> AllUnidentifiedSymbols();
	OneOf<InstrumentEntity, NotFound> SingleOrDefault(int id);
	OneOf<InstrumentEntity, NotFound> SingleOrDefaultByRemoteInstrumentId(int? remoteInstrumentId);
	/// <summary>
	/// page defaults to 1 and pageSize to 10; both are ushort, so negative values cannot be passed.
	/// </summary>
	IReadOnlyList<InstrumentSearchResult> Search(string searchQuery, ushort page = 1, ushort pageSize = 10);
	void Save(InstrumentEntity entity);
	void BulkDelete(IReadOnlyList<int> identifiers);
	void Delete(int id);
	InstrumentEntity GetNewOrExistingStrategyInstrument(int simplifiedChecksum);
}
