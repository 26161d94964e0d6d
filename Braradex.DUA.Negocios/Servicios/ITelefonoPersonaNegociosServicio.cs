/*
 * Declares the WCF service contract for DUA_TelefonoPersona records, offering the same five
 * search, delete, fetch, save and list operations as the other contracts here, with no state of
 * its own.
 */
using System.Collections.Generic;
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using System.ServiceModel;
using Braradex.Core.Exceptions;

namespace Braradex.DUA.Negocios.Servicios
{
    [ServiceContract]
    public interface ITelefonoPersonaNegociosServicio
    {
        #region ServicioBusinesObject_Funciones
                
        [OperationContract]
        List<DUA_TelefonoPersona> BuscarPorFiltro(string filtro);
        
        [OperationContract]
        void Eliminar(DUA_TelefonoPersona entidad);
        
        [OperationContract]
        DUA_TelefonoPersona ObtenerPorId(object Id);
        
        /// <summary>
        /// Over WCF the argument travels as a serialized copy, so any change the service makes
        /// reaches the caller only through this return value.
        /// </summary>
        [OperationContract]
        DUA_TelefonoPersona Guardar(DUA_TelefonoPersona entidad);

        [OperationContract]
        List<DUA_TelefonoPersona> ObtenerTodas();

        #endregion ServicioBusinesObject_Funciones
    }
}
