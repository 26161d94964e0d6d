/*
 * Declares the WCF service contract for DUA_TipoDireccion records: clients can search them by a
 * text filter, list them all, fetch one by identifier, save one or delete one, in any order.
 */
using System.Collections.Generic;
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using System.ServiceModel;
using Braradex.Core.Exceptions;

namespace Braradex.DUA.Negocios.Servicios
{
    [ServiceContract]
    public interface ITipoDireccionNegociosServicio
    {
        #region ServicioBusinesObject_Funciones
                
        /// <summary>
        /// The filter is a plain string, and this contract sets no format for it; callers must
        /// follow whatever the implementing service expects.
        /// </summary>
        [OperationContract]
        List<DUA_TipoDireccion> BuscarPorFiltro(string filtro);
        
        [OperationContract]
        void Eliminar(DUA_TipoDireccion entidad);
        
        [OperationContract]
        DUA_TipoDireccion ObtenerPorId(object Id);
        
        [OperationContract]
        DUA_TipoDireccion Guardar(DUA_TipoDireccion entidad);

        [OperationContract]
        List<DUA_TipoDireccion> ObtenerTodas();

        #endregion ServicioBusinesObject_Funciones
    }
}
