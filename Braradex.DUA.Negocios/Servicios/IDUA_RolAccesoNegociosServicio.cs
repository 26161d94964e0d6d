/*
 * Adds role-access queries to the generic data-model base for DUA_RolAcceso: two lookups take a
 * role id, three take no argument, and one of those returns the lighter DUA_RolAccesoLite type.
 */
namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.Collections.Generic;
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Braradex.DUA.AccesoDatos.Entidades.Lites;
    using Contratos = Braradex.DUA.AccesoDatos.Contratos;
    #endregion

    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    public interface IDUA_RolAccesoNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_RolAcceso>
    {
        
        List<DUA_RolAcceso> ObtenerPorRolId(int rolId);
        
        List<DUA_RolAcceso> ObtenerPorRolParaMenu( );

        List<DUA_RolAcceso> ObtenerPorRol();

        List<DUA_RolAccesoLite> GetAccesosLitePorRol();

        List<DUA_RolAcceso> ListaPorRolId(int RolId);
    }
}
