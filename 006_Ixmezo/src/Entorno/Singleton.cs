#region Bibliotecas

using System;
using System.Reflection;

#endregion

namespace Ixmezo.Entorno
{
    /// <summary>
    /// Clase singleton que permite generar una instancia estática de la clase que adopte dicho patrón
    /// </summary>
    public static class Singleton<T> where T: class
    {
        #region Propiedades

        /// <summary>
        /// Propiedad que obtiene la instancia de la clase
        /// </summary>
        public static T Instancia
        {
            get
            {
                // Lock-free fast path once the instance exists; the volatile field makes the
                // assignment made under the lock visible to other threads.
                if (_instance != null) return _instance;

                return ResetAndGetInstance();
            }
        }

        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Método que devuelve la instancia del tipo apropiado
        /// </summary>
        private static T ResetAndGetInstance()
        {
            lock (_lock)
            {
                // Second check inside the lock: another thread may have created the instance while
                // this one waited, and creating it again would replace it.
                if(_instance == null)
                    GetInstance();
            }
            
            return _instance;
        }

        /// <summary>
        /// Método que devuelve la instancia de la clase
        /// </summary>
        private static void GetInstance()
        {
            ConstructorInfo constructorInfo = null;
            try
            {
                constructorInfo = typeof(T).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(ex.Message);
            }
            // Only a private or protected parameterless constructor passes: public ones are not
            // found with NonPublic, and internal ones (IsAssembly) are rejected, so callers
            // elsewhere cannot create a second instance.
            if (constructorInfo == null || constructorInfo.IsAssembly)
            {
                throw new Exception(String.Format("A private or protected constructor is missing for '{0}'.", typeof(T).Name));
            }
            _instance = (T)constructorInfo.Invoke(null);
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Atributo volátil de la instancia del singleton de la clase
        /// </summary>
        private static volatile T _instance;

        /// <summary>
        /// Atributo de bloqueo
        /// </summary>
        private static object _lock;

        #endregion

        #region Constructor

        static Singleton()
        {
            _lock = new object();
        }

        #endregion
    }
}
