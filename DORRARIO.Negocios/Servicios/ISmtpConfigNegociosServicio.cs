/*
 * WCF service contract for SmtpConfig records, with filter search, delete, lookup by id, save and
 * full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of SmtpConfig, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface ISmtpConfigNegociosServicio
    {
        /// <summary>
        /// The filter is one free-text string; how it is matched against SmtpConfig rows is decided
        /// by the implementing service.
        /// </summary>
        [OperationContract]
        List<SmtpConfig> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(SmtpConfig entidad);

        [OperationContract]
        SmtpConfig ObtenerPorId(object Id);

        [OperationContract]
        SmtpConfig Guardar(SmtpConfig entidad);

        [OperationContract]
        List<SmtpConfig> ObtenerTodas();
    }
}
