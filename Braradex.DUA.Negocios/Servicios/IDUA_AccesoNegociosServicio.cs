namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.Collections.Generic;
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Contratos = Braradex.DUA.AccesoDatos.Contratos;
    #endregion
    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    public interface IDUA_AccesoNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_Acceso>
    {
        
        /// <summary>
        /// Obtiene los menus permitidos para certo usuario
        /// </summary>
        List<DUA_Acceso> AccesosPorUsuario(string usuarioId);
        

        /// <summary>
        /// Takes the DUA_AccesoMaestro id as an int, while AccesosPorUsuario takes its user id as a
        /// string.
        /// </summary>
        List<DUA_Acceso> ListaPorAccesoMaestroId(int accesoMaestroId);

    }
}
