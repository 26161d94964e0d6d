/*
 * WCF service contract for UnidadMilitar on the business side, with filter search, delete, lookup
 * by id, save and full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of UnidadMilitar, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IUnidadMilitarNegociosServicio
    {
        [OperationContract]
        List<UnidadMilitar> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(UnidadMilitar entidad);

        /// <summary>
        /// Unlike IUnidadMilitarWcfServicio, this declaration adds no known types for the object Id
        /// or the result.
        /// </summary>
        [OperationContract]
        UnidadMilitar ObtenerPorId(object Id);

        [OperationContract]
        UnidadMilitar Guardar(UnidadMilitar entidad);

        [OperationContract]
        List<UnidadMilitar> ObtenerTodas();
    }
}
