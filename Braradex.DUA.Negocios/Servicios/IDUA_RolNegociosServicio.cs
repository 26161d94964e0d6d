namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Contratos = Braradex.DUA.AccesoDatos.Contratos;
    #endregion
    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    public interface IDUA_RolNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_Rol>
    {
        /// <summary>
        /// Paired with UnlockAllUsersOfRole; both take only the role id and return nothing.
        /// </summary>
        void LockAllUsersOfRole(int rolId);

        void UnlockAllUsersOfRole(int rolId);
   }
}
