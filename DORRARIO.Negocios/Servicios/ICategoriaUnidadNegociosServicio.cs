/*
 * Declares the WCF contract for CategoriaUnidad with the common operations: filter by text, fetch
 * by key, fetch all, save and delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of CategoriaUnidad, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface ICategoriaUnidadNegociosServicio
    {
        [OperationContract]
        List<CategoriaUnidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(CategoriaUnidad entidad);

        [OperationContract]
        CategoriaUnidad ObtenerPorId(object Id);

        /// <summary>
        /// Returns the stored entity, so callers take the saved copy from the return value rather
        /// than from the argument.
        /// </summary>
        [OperationContract]
        CategoriaUnidad Guardar(CategoriaUnidad entidad);

        [OperationContract]
        List<CategoriaUnidad> ObtenerTodas();
    }
}
