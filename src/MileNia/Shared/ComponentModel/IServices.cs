/*
 * A disposable service registry: register an instance or a factory, then resolve a service by
 * type.
 */
using System;

namespace MileNia.Shared.ComponentModel
{
   public interface IServices : IDisposable
   {
      void Register<T>(T service, bool ignoreOnExists = false);
      void Register<T>(Func<T> createService);
      T GetService<T>();
   }
}
