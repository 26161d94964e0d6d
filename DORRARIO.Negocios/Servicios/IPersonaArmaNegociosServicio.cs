/*
 * WCF service contract for PersonaArma records, with filter search, delete, lookup by id, save and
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
    /// Business service of PersonaArma, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IPersonaArmaNegociosServicio
    {
        [OperationContract]
        List<PersonaArma> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(PersonaArma entidad);

        [OperationContract]
        PersonaArma ObtenerPorId(object Id);

        /// <summary>
        /// ServiciosTest shows this call faulting when the request carries no signed-in session
        /// cookie, and returning ActualizadoPor set to the signed-in user when it does.
        /// </summary>
        [OperationContract]
        PersonaArma Guardar(PersonaArma entidad);

        [OperationContract]
        List<PersonaArma> ObtenerTodas();
    }
}
