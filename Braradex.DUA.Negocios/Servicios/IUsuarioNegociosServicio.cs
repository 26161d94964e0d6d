/*
 * Declares the WCF service contract for DUA_Usuario records, with operations to search by a text
 * filter, delete, fetch by identifier, save and list all, sharing no state between calls.
 */
using System.Collections.Generic;
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using System.ServiceModel;
using Braradex.Core.Exceptions;

namespace Braradex.DUA.Negocios.Servicios
{
    [ServiceContract]
    public interface IUsuarioNegociosServicio
    {
        #region ServicioBusinesObject_Funciones
                
        [OperationContract]
        List<DUA_Usuario> BuscarPorFiltro(string filtro);
        
        /// <summary>
        /// Eliminar takes the whole entity, while ObtenerPorId takes only an identifier.
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_Usuario entidad);
        
        [OperationContract]
        DUA_Usuario ObtenerPorId(object Id);
        
        [OperationContract]
        DUA_Usuario Guardar(DUA_Usuario entidad);

        [OperationContract]
        List<DUA_Usuario> ObtenerTodas();

        #endregion ServicioBusinesObject_Funciones
    }
}
