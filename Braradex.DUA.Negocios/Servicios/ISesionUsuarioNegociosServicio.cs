/*
 * Declares the WCF service contract for DUA_SesionUsuario records, with operations to search by a
 * text filter, delete, fetch by identifier, save and list all; it keeps no state and sets no order
 * of calls.
 */
using System.Collections.Generic;
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using System.ServiceModel;
using Braradex.Core.Exceptions;

namespace Braradex.DUA.Negocios.Servicios
{
    [ServiceContract]
    public interface ISesionUsuarioNegociosServicio
    {
        #region ServicioBusinesObject_Funciones
                
        [OperationContract]
        List<DUA_SesionUsuario> BuscarPorFiltro(string filtro);
        
        [OperationContract]
        void Eliminar(DUA_SesionUsuario entidad);
        
        /// <summary>
        /// Id is typed as object, so any value compiles here, but whatever is sent must still be
        /// serializable by WCF at runtime.
        /// </summary>
        [OperationContract]
        DUA_SesionUsuario ObtenerPorId(object Id);
        
        [OperationContract]
        DUA_SesionUsuario Guardar(DUA_SesionUsuario entidad);

        [OperationContract]
        List<DUA_SesionUsuario> ObtenerTodas();

        #endregion ServicioBusinesObject_Funciones
    }
}
