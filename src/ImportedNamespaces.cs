// Namespaces that files of the program import but that hold none of its types in this build.
// Declaring them lets those using directives compile.
namespace MileNia.ChartPlugins.DateLine { }
namespace MileNia.Client.Applications { }
namespace MileNia.Logic.Api { }
namespace MileNia.Logic.Common.Shared { }
namespace MileNia.Logic.Configurations { }
namespace MileNia.Logic.Engine.Optimization { }
namespace MileNia.Logic.Engine.Strategies { }
namespace MileNia.Logic.Engine.StrategyRules.InstrumentRules { }
namespace MileNia.Logic.Engine.StrategyRules.PortfolioRules { }
namespace MileNia.Logic.Engine.Util.Backtesting { }
namespace MileNia.Logic.Services.Applications { }
namespace MileNia.Logic.Util { }
namespace MileNia.Shared.Algorithms.Optimization { }
namespace MileNia.Shared.Caching { }
namespace MileNia.Shared.ComponentModel.TypeModels.ParameterSet { }
namespace MileNia.Shared.Api.RemoteData { }
namespace MileNia.Shared.Data.Dapper { }
