/// <summary>
/// Price adjustment passed to IHistoricEodDataRepository.BulkInsertAsync; None is the zero default.
/// </summary>
internal enum PriceAdjustmentType {
	None = 0,
	Adjusted = 1,
}
