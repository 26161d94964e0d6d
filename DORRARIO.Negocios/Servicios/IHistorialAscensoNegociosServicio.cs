/*
 * WCF service contract for HistorialAscenso records, with a text filter search, delete, lookup by
 * id, save, a full listing and a listing for one person.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of HistorialAscenso, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IHistorialAscensoNegociosServicio
    {
        [OperationContract]
        List<HistorialAscenso> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(HistorialAscenso entidad);

        [OperationContract]
        HistorialAscenso ObtenerPorId(object Id);

        [OperationContract]
        HistorialAscenso Guardar(HistorialAscenso entidad);

        [OperationContract]
        List<HistorialAscenso> ObtenerTodas();

        /// <summary>
        /// Unlike the other operations here, this one selects by an int person key rather than a
        /// free-text filter or an object Id.
        /// </summary>
        [OperationContract]
        List<HistorialAscenso> GetPorPersonaId(int personaId);
    }
}
