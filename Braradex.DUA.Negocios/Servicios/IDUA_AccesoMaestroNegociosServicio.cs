namespace Braradex.DUA.Negocios.Servicios {    

    #region namespaces

    using Braradex.DUA.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of DUA_AccesoMaestro, as the administration screens use it.
    /// </summary>
    public interface IDUA_AccesoMaestroNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_AccesoMaestro>
    {
    }
}
