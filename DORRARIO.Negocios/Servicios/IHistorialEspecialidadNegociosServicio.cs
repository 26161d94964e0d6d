/*
 * WCF service contract for HistorialEspecialidad, with the five operations found in every contract
 * of this namespace: filter search, delete, lookup by id, save and full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of HistorialEspecialidad, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IHistorialEspecialidadNegociosServicio
    {
        [OperationContract]
        List<HistorialEspecialidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(HistorialEspecialidad entidad);

        [OperationContract]
        HistorialEspecialidad ObtenerPorId(object Id);

        /// <summary>
        /// Over WCF the sent entity is serialized, so the caller sees changes the service makes
        /// only through the returned instance.
        /// </summary>
        [OperationContract]
        HistorialEspecialidad Guardar(HistorialEspecialidad entidad);

        [OperationContract]
        List<HistorialEspecialidad> ObtenerTodas();
    }
}
