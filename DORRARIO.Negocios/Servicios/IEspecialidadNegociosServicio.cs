/*
 * Declares the WCF contract for Especialidad: filter, fetch by key or all, save and delete, plus
 * the specialities of one person.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Especialidad, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IEspecialidadNegociosServicio
    {
        [OperationContract]
        List<Especialidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Especialidad entidad);

        [OperationContract]
        Especialidad ObtenerPorId(object Id);

        [OperationContract]
        Especialidad Guardar(Especialidad entidad);

        [OperationContract]
        List<Especialidad> ObtenerTodas();

        /// <summary>
        /// Lists every speciality of one person, found by that person's integer Id.
        /// </summary>
        [OperationContract]
        List<Especialidad> GetPorPersonaId(int PersonaId);
    }
}
