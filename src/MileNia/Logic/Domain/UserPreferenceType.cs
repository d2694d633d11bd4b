/*
 * Lists per-user preference keys; some carry a declared boolean default through an attribute and
 * the others declare none.
 */
using MileNia.Shared.ComponentModel.TypeModels;
using ConfigurationEntry = MileNia.Logic.Services.Configuration.ConfigurationSettings<MileNia.Logic.Domain.SystemPreferenceType, MileNia.Logic.Domain.UserPreferenceType>;

namespace MileNia.Logic.Domain;

/// <summary>
/// No member has an explicit number, so each takes its declaration position from 0 upward.
/// Inserting or reordering members shifts the values of everything after that point.
/// </summary>
public enum UserPreferenceType
{
    /// <summary>
    /// First member, so its value is 0; the next member is 1.
    /// </summary>
    ShowWelcomeWizardQuickStartTutorialPage,

    ShowWelcomeWizardIBSetupPage,

    IsPriceChartLegendExpanded,

    IsRatioChartLegendExpanded,

    OpenFileAfterExport,

    ShowFirstTimeDownloadingDynamicPortfolioMessage,

    /// <summary>
    /// Members with this attribute declare their default here; members without it, such as those
    /// above, state none in this file.
    /// </summary>
    [BooleanConfigurationSettingDefault(false)]
    ShowOnlyPortfolioErrors,

    [BooleanConfigurationSettingDefault(false)]
    ShowOnlyPortfolioInstrumentErrors,

    ShowDelistedPortfolioInstruments,

    IsInstrumentCompactModeEnabled,

    IsPositionEntryFiltersCompactModeEnabled,

    IsPositionEntryFiltersHeaderVisible,

    IsPositionExitFiltersCompactModeEnabled,

    IsPositionExitFiltersHeaderVisible,

    IsRankingRulesCompactModeEnabled,

    IsRankingRulesHeaderVisible,

    ShowTutorialButtons,

    [BooleanConfigurationSettingDefault(false)]
    ShowParameterizedBacktestSummaryChartGenerationStrategyFitnessIS,

    [BooleanConfigurationSettingDefault(false)]
    ShowParameterizedBacktestSummaryChartGenerationStrategyFitnessOS,

    ShowParameterizedBacktestSummaryChartAverageFitnessIS,

    ShowParameterizedBacktestSummaryChartAverageFitnessOS,

    ShowParameterizedBacktestSummaryChartBestFitnessIS,

    ShowParameterizedBacktestSummaryChartFitnessOSForBestFitnessIS,

    /// <summary>
    /// One of the members whose declared default is true; most attributed members here default to
    /// false.
    /// </summary>
    [BooleanConfigurationSettingDefault(true)]
    ShowCopyStrategySuccessMessage,

    ShowLocalDivineEngineTestConfirmationModalView,

    [BooleanConfigurationSettingDefault(false)]
    ShowFavoritesOnlyInBacktestResults,

    ShowManualTestConfirmationModalView,

    IsCreditConsumptionInfoExpanded,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenCopiedStrategy,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenRestoredStrategy,

    [BooleanConfigurationSettingDefault(false)]
    CollapseInstrumentSearchResultsGroup,

    [BooleanConfigurationSettingDefault(false)]
    CollapseStrategySearchResultsGroup,

    [BooleanConfigurationSettingDefault(false)]
    CollapsePortfolioSearchResultsGroup,

    /// <summary>
    /// Both low-credit members default to true: the in-app notification and the email.
    /// </summary>
    [BooleanConfigurationSettingDefault(true)]
    ShowLowCreditNotification,

    [BooleanConfigurationSettingDefault(true)]
    SendLowCreditNotificationEmail,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenRestoredPortfolio,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenMergedPortfolio,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenCreatedStrategy,

    [BooleanConfigurationSettingDefault(false)]
    AutomaticallyOpenCreatedPortfolio,

    [BooleanConfigurationSettingDefault(false)]
    ShowOnlyStrategyErrors,

    /// <summary>
    /// The strategy tree and the portfolio tree are both shown by default.
    /// </summary>
    [BooleanConfigurationSettingDefault(true)]
    ShowStrategyTree,

    [BooleanConfigurationSettingDefault(true)]
    ShowPortfolioTree,

    [BooleanConfigurationSettingDefault(true)]
    ShowCopyPortfolioSuccessMessage,

    ShowDEQueueStartInfoMessage,
    
    [BooleanConfigurationSettingDefault(false)]
    ShowFavoritesOnlyInDEQueue,

    [BooleanConfigurationSettingDefault(false)]
    IsInputStrategyTradePlanInfoVisible,
}
