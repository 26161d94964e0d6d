namespace Braradex.DUA.Negocios.Servicios {    

    #region namespaces

    using Braradex.DUA.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of DUA_Region, as the administration screens use it.
    /// </summary>
    public interface IDUA_RegionNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_Region>
    {
    }
}
