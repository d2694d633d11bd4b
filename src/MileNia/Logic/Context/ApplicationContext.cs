using Autofac;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;

namespace MileNia.Logic.Context;

/// <summary>
/// The program's services, created by an Autofac container. Their constructors are internal, so
/// each is registered with a lambda.
/// </summary>
internal sealed class ApplicationContext : IApplicationContext
{
    private readonly IContainer container;

    private ApplicationContext(IContainer container)
    {
        this.container = container;
    }

    internal static ApplicationContext Create(IPBEnvironment environment)
    {
        var builder = new ContainerBuilder();

        builder.RegisterInstance(environment).As<IPBEnvironment>();
        builder.Register(_ => new ApplicationVersionProvider()).As<IApplicationVersionProvider>().SingleInstance();
        builder.Register(c => new AppLogger(c.Resolve<IPBEnvironment>())).As<IAppLogger>().SingleInstance();

        // The order of registration is the order of the exception handler chain.
        builder.Register(c => new FatalExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new RenderFailureHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new FullDiskExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new ExceptionReportingService(c.Resolve<IEnumerable<ExceptionHandlerBase>>(), c.Resolve<IPBEnvironment>(), c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>()))
            .As<IExceptionReportingService>().SingleInstance();

        return new ApplicationContext(builder.Build());
    }

    public T Resolve<T>() where T : class => container.Resolve<T>();

    public void Dispose() => container.Dispose();
}
