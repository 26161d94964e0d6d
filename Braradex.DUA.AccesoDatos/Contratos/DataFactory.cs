/*
 * Resolves data-access implementations by class name at run time, so callers hold only interfaces.
 * Each typed getter passes a bare class name to GetInstance, which builds an assembly-qualified
 * name under one fixed namespace. Create then hands that name to the reflection helper, casts the
 * result and rejects null. The factory caches no repositories, so every getter call goes through
 * the reflection helper again.
 */
using Braradex.Core;
using Braradex.DUA.AccesoDatos.Contratos;
using System;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public class DataFactory
    {
        /// <summary>
        /// Backing field for Current; it stays null until the first read of Current creates the
        /// factory.
        /// </summary>
        private static DataFactory instance = null;
        /// <summary>
        /// Lazily created shared factory: the first read constructs it and later reads return that
        /// same object.
        /// </summary>
        public static DataFactory Current
        {
            get
            {
                if (instance == null)
                    instance = new DataFactory();

                return instance;
            }
        }

        /// <summary>
        /// className must be the bare class name with no namespace, because proveedor fixes both
        /// the namespace and the assembly. A class outside that assembly needs Create with its full
        /// name.
        /// </summary>
        public T GetInstance<T>(string className)
        {
            string proveedor = "Braradex.DUA.AccesoDatos.Contexto";

            // The name comes out as "namespace.class,assembly", with the namespace string also
            // serving as the assembly name; for "DUA_RolAccesoDatos" it gives
            // "Braradex.DUA.AccesoDatos.Contexto.DUA_RolAccesoDatos,Braradex.DUA.AccesoDatos.Contexto".
            string classFullName = string.Format("{0}.{1}," + proveedor, proveedor, className);

            return Create<T>(classFullName);
        }

        /// <summary>
        /// Static, so a full name can be resolved without the shared instance. The cast throws
        /// InvalidCastException if the created object does not implement T, and a null result
        /// becomes a NullReferenceException naming the type.
        /// </summary>
        public static T Create<T>(string classFullName)
        {
            T instance = (T)Braradex.Core.Reflection.InstanciateObjectFromAssembly(classFullName);
            if (instance == null)
                throw new NullReferenceException("cannot create instance of type " + classFullName);
            return instance;
        }


        /// <summary>
        /// Each getter only fixes the interface and the class name. A new repository needs an
        /// interface, a class of that name in the Contexto assembly, and a getter like these.
        /// </summary>
        public IDUA_AccesoAccesoDatos GetDUA_AccesoAccesoDatos()
        {
            return GetInstance<IDUA_AccesoAccesoDatos>("DUA_AccesoAccesoDatos");
        }

        public IDUA_AccesoMaestroAccesoDatos GetDUA_AccesoMaestroAccesoDatos()
        {
            return GetInstance<IDUA_AccesoMaestroAccesoDatos>("DUA_AccesoMaestroAccesoDatos");
        }

        public IDUA_ConfiguracionAccesoAccesoDatos GetDUA_ConfiguracionAccesoAccesoDatos()
        {
            return GetInstance<IDUA_ConfiguracionAccesoAccesoDatos>("DUA_ConfiguracionAccesoAccesoDatos");
        }

        public IDUA_DireccionAccesoDatos GetDUA_DireccionAccesoDatos()
        {
            return GetInstance<IDUA_DireccionAccesoDatos>("DUA_DireccionAccesoDatos");
        }

        public IDUA_HistorialSesionAccesoDatos GetDUA_HistorialSesionAccesoDatos()
        {
            return GetInstance<IDUA_HistorialSesionAccesoDatos>("DUA_HistorialSesionAccesoDatos");
        }

        public IDUA_PersonaAccesoDatos GetDUA_PersonaAccesoDatos()
        {
            return GetInstance<IDUA_PersonaAccesoDatos>("DUA_PersonaAccesoDatos");
        }

        public IDUA_RegionAccesoDatos GetDUA_RegionAccesoDatos()
        {
            return GetInstance<IDUA_RegionAccesoDatos>("DUA_RegionAccesoDatos");
        }

        public IDUA_RolAccesoDatos GetDUA_RolAccesoDatos()
        {
            return GetInstance<IDUA_RolAccesoDatos>("DUA_RolAccesoDatos");
        }

        public IDUA_RolAccesoAccesoDatos GetDUA_RolAccesoAccesoDatos()
        {
            return GetInstance<IDUA_RolAccesoAccesoDatos>("DUA_RolAccesoAccesoDatos");
        }

        public IDUA_SesionUsuarioAccesoDatos GetDUA_SesionUsuarioAccesoDatos()
        {
            return GetInstance<IDUA_SesionUsuarioAccesoDatos>("DUA_SesionUsuarioAccesoDatos");
        }

        public IDUA_TelefonoPersonaAccesoDatos GetDUA_TelefonoPersonaAccesoDatos()
        {
            return GetInstance<IDUA_TelefonoPersonaAccesoDatos>("DUA_TelefonoPersonaAccesoDatos");
        }

        public IDUA_TipoDireccionAccesoDatos GetDUA_TipoDireccionAccesoDatos()
        {
            return GetInstance<IDUA_TipoDireccionAccesoDatos>("DUA_TipoDireccionAccesoDatos");
        }

        public IDUA_TipoTelefonoAccesoDatos GetDUA_TipoTelefonoAccesoDatos()
        {
            return GetInstance<IDUA_TipoTelefonoAccesoDatos>("DUA_TipoTelefonoAccesoDatos");
        }

        public IDUA_UsuarioAccesoDatos GetDUA_UsuarioAccesoDatos()
        {
            return GetInstance<IDUA_UsuarioAccesoDatos>("DUA_UsuarioAccesoDatos");
        }
    }
}
