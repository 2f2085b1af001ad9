/*
 * Holds one process-wide Ninject kernel built from a single module and resolves services through
 * it. Wire must run before any Get or GetAll; until then they return default(T) or null instead of
 * throwing.
 */
using Ninject;
using Ninject.Modules;
using SoltaZa;
using System.Collections.Generic;

namespace SoltaZa
{
    public class AppRoot
    {
        private static IKernel _ninjectKernel;

        /// <summary>
        /// Each call replaces the previous kernel, so bindings from an earlier module can no longer
        /// be resolved.
        /// </summary>
        public static void Wire(INinjectModule module)
        {
            _ninjectKernel = new StandardKernel(module);
        }

        public static T Get<T>()
        {
            if (_ninjectKernel != null)
            {
                return _ninjectKernel.Get<T>();
            }
            return default(T);
        }

        public static T Get<T>(string name)
        {
            if (_ninjectKernel != null)
            {
                return _ninjectKernel.Get<T>(name);
            }
            return default(T);
        }

        public static IEnumerable<T> GetAll<T>()
        {
            if (_ninjectKernel != null)
            {
                return _ninjectKernel.GetAll<T>();
            }
            return null;
        }

    }
}
