/*
 * Creates one instance of a class lazily and shares it between threads. The first read of
 * Instancia finds the field null, takes a lock, checks again and builds the object by reflection,
 * so only one thread ever creates it.
 */
using System;
using System.Reflection;

namespace Ixmezo
{
    public static class Singleton<T> where T : class
    {
        private static volatile T _instance;
        private static object _lock;

        static Singleton() { _lock = new object(); }

        public static T Instancia
        {
            get { return _instance != null ? _instance : ResetAndGetInstance(); }
        }

        private static T ResetAndGetInstance()
        {
            lock (_lock) { if (_instance == null) GetInstance(); }

            return _instance;
        }

        private static void GetInstance()
        {
            ConstructorInfo ctor = null;
            try {
                ctor = typeof(T).GetConstructor(
                    BindingFlags.Instance | BindingFlags.NonPublic,
                    null,
                    new Type[0],
                    null
                );
            }
            catch (Exception ex) { throw new Exception(ex.Message); }

            // Only non-public constructors are searched for, so a class whose sole parameterless
            // constructor is public also fails here. Internal constructors are refused as well,
            // while private and protected ones pass.
            if (ctor == null || ctor.IsAssembly) {
                throw new Exception(
                    string.Format(
                        "A private or protected constructor is missing for '{0}'.",
                        typeof(T).Name
                    )
                );
            }

            _instance = (T)ctor.Invoke(null);
        }
    }
}
