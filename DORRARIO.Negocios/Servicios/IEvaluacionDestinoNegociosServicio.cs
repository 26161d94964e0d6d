/*
 * WCF contract of the EvaluacionDestino business service, offering only the common operations:
 * text filter, fetch by key, fetch all, save and delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of EvaluacionDestino, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IEvaluacionDestinoNegociosServicio
    {
        [OperationContract]
        List<EvaluacionDestino> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(EvaluacionDestino entidad);

        /// <summary>
        /// The key is passed as object, so any key type fits this one signature.
        /// </summary>
        [OperationContract]
        EvaluacionDestino ObtenerPorId(object Id);

        [OperationContract]
        EvaluacionDestino Guardar(EvaluacionDestino entidad);

        [OperationContract]
        List<EvaluacionDestino> ObtenerTodas();
    }
}
