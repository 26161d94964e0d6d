namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.Collections.Generic;
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Contratos = Braradex.DUA.AccesoDatos.Contratos;
    using Braradex.Core.Data;
    #endregion
    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    public interface IDUA_UsuarioNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_Usuario>
    {
        /// <summary>
        /// Buscar por nombreyclave
        /// </summary>
        DUA_Usuario BuscarUsuario(string usuario,string contrasena);

        /// <summary>
        /// Obtiene una lista de usuarios en un determinado rol
        /// </summary>
        List<DUA_Usuario> ListaUsuariosPorRolId(int RolId);

        /// <summary>
        /// Unlike the other queries, returns a DataPager instead of a List, taking page size and
        /// page index alongside role id and filter.
        /// </summary>
        DataPager<DUA_Usuario> GetUsersByRoleAndUserFilter(int roleId, string filter, int rowsByPage, int pageIndex);

        /// <summary>
        /// Returns a list, so one person id may yield several DUA_Usuario entries.
        /// </summary>
        List<DUA_Usuario> GetUsersByPersonId(int personId);
    }
}
