namespace Braradex.DUA.Negocios.Servicios {    

    #region namespaces

    using Braradex.DUA.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of DUA_TipoDireccion, as the administration screens use it.
    /// </summary>
    public interface IDUA_TipoDireccionNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_TipoDireccion>
    {
    }
}
