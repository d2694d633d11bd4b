/*
 * Enumerations with fixed numeric values for arrow shapes and for templates that annotate market,
 * limit and forced-on-close order entries and exits.
 */
namespace MileNia.Logic.Engine.Charting;

public enum AnnotationTemplateType
{
    ArrowUp = 0,
    ArrowDown = 1,
}

public enum AnnotationTemplate
{
    MarketOrderEntryAnnotationTemplate = 0,
    MarketOrderExitAnnotationTemplate = 1,
    LimitOrderEntryAnnotationTemplate = 2,
    LimitOrderExitAnnotationTemplate = 3,
    ForcedExitOnCloseAnnotationTemplate = 4,
}
