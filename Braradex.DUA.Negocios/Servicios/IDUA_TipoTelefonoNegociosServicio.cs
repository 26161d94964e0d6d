namespace Braradex.DUA.Negocios.Servicios {    

    #region namespaces

    using Braradex.DUA.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of DUA_TipoTelefono, as the administration screens use it.
    /// </summary>
    public interface IDUA_TipoTelefonoNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_TipoTelefono>
    {
    }
}
