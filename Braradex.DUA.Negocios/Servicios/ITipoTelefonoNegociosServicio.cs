/*
 * Declares the WCF service contract for DUA_TipoTelefono records, exposing search by text filter,
 * delete, fetch by identifier, save and list-all operations; the interface holds no state.
 */
using System.Collections.Generic;
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using System.ServiceModel;
using Braradex.Core.Exceptions;

namespace Braradex.DUA.Negocios.Servicios
{
    [ServiceContract]
    public interface ITipoTelefonoNegociosServicio
    {
        #region ServicioBusinesObject_Funciones
                
        /// <summary>
        /// Each method is exposed to WCF clients only because it carries [OperationContract]; a
        /// member added without that attribute would not be callable remotely.
        /// </summary>
        [OperationContract]
        List<DUA_TipoTelefono> BuscarPorFiltro(string filtro);
        
        [OperationContract]
        void Eliminar(DUA_TipoTelefono entidad);
        
        [OperationContract]
        DUA_TipoTelefono ObtenerPorId(object Id);
        
        [OperationContract]
        DUA_TipoTelefono Guardar(DUA_TipoTelefono entidad);

        [OperationContract]
        List<DUA_TipoTelefono> ObtenerTodas();

        #endregion ServicioBusinesObject_Funciones
    }
}
