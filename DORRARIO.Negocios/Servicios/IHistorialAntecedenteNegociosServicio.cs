/*
 * Declares the WCF contract of the HistorialAntecedente business service, limited to the common
 * operations: search by text filter, fetch one by key, fetch all, save and delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of HistorialAntecedente, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IHistorialAntecedenteNegociosServicio
    {
        [OperationContract]
        List<HistorialAntecedente> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(HistorialAntecedente entidad);

        [OperationContract]
        HistorialAntecedente ObtenerPorId(object Id);

        /// <summary>
        /// Returns the stored entity; callers use the return value as the saved copy.
        /// </summary>
        [OperationContract]
        HistorialAntecedente Guardar(HistorialAntecedente entidad);

        [OperationContract]
        List<HistorialAntecedente> ObtenerTodas();
    }
}
