using System;
using System.Collections.Generic;

namespace O.Common.GlobalContext
{
    /// <summary>
    /// The client's context: hands out the services that the start registers, one instance a type.
    /// </summary>
    public static class GContext
    {
        private static readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public static void Register<T>(T service) where T : class
        {
            lock (_services) _services[typeof(T)] = service;
        }

        public static T Get<T>() where T : class
        {
            object service;
            lock (_services)
            {
                if (_services.TryGetValue(typeof(T), out service)) return (T)service;
            }
            throw new InvalidOperationException("上下文服务未注册: " + typeof(T).FullName);
        }

        /// <summary>The registered service of a type, if there is one.</summary>
        public static bool TryGet<T>(out T service) where T : class
        {
            object found;
            lock (_services)
            {
                if (_services.TryGetValue(typeof(T), out found))
                {
                    service = (T)found;
                    return true;
                }
            }
            service = null;
            return false;
        }
    }
}
