using System;
using System.Collections.Generic;
using System.Linq;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Contratos;
using Braradex.Mvc.DataModel;
using DORRARIO.Negocios.Servicios;
using DORRARIO.Negocios.Excepciones;
using System.ServiceModel;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Negocios
{
    public class PersonaArmaNegocios : IPersonaArmaNegociosServicio
    {
        /// <summary>
        /// Objeto de Acceso a Datos
        /// </summary>
        IPersonaArmaAccesoDatos accesoDatos;

        /// <summary>
        /// Constructor
        /// </summary>
        public PersonaArmaNegocios()
        {
            accesoDatos = DataFactory.Current.GetPersonaArmaAccesoDatos();
        }
        /// <summary>
        /// Buscar objetos por filtro
        /// </summary>
        /// <returns>Lista de objetos que cumplen con el filtro</returns>
        public List<PersonaArma> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Eliminar la entidad
        /// </summary>
        /// <param name="entidad">Objeto a ser eliminado</param>
        public void Eliminar(PersonaArma entidad)
        {
            try
            {
                var objeto = accesoDatos.GetById(entidad.Id);
                accesoDatos.Delete(objeto);
            }
            catch (Exception ex)
            {
                throw new PersonaArmaEliminarExcepcion("PersonaArma");
            }
        }

        /// <summary>
        /// Obtener un objeto por id
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>El objeto encontrado</returns>
        public PersonaArma ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Listar todas los objetos
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public List<PersonaArma> ObtenerTodas()
        {

            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Persistir el objeto en el repositorio
        /// </summary>
        /// <param name="entidad">Objeto a ser guardado</param>
        public PersonaArma Guardar(PersonaArma entidad)
        {
            if (entidad == null)
                throw new PersonaArmaRequeridoExcepcion();

            if (entidad.ArmaId_FK > 0 && entidad.Arma == null)
                entidad.Arma = DataFactory.Current.GetArmaAccesoDatos().GetById(entidad.ArmaId_FK);
            if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
                entidad.Persona = DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);

            entidad.FechaActualizacion = DateTime.Now;
            if (entidad.Id == 0)
                entidad.FechaCreacion = DateTime.Now;

            entidad.ActualizadoPor = Session.UserInfo.Nombre;
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            return entidad;
        }

        public List<PersonaArma> GetPorPersonaGuid(string guid)
        {
            return accesoDatos.GetPorPersonaGuid(guid).ToList();
        }
    }
}
