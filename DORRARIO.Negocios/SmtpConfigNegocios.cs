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
using DORRARIO.Negocios.Utils;
using System.Net.Configuration;

namespace DORRARIO.Negocios
{
    public class SmtpConfigNegocios : ISmtpConfigNegociosServicio
    {
        /// <summary>
        /// Objeto de Acceso a Datos
        /// </summary>
        ISmtpConfigAccesoDatos accesoDatos;

        /// <summary>
        /// Constructor
        /// </summary>
        public SmtpConfigNegocios()
        {
            // The data-access object is resolved once per instance from the current factory and
            // reused by every method.
            accesoDatos = DataFactory.Current.GetSmtpConfigAccesoDatos();
        }
        /// <summary>
        /// Buscar objetos por filtro
        /// </summary>
        /// <returns>Lista de objetos que cumplen con el filtro</returns>
        public List<SmtpConfig> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Eliminar la entidad
        /// </summary>
        /// <param name="entidad">Objeto a ser eliminado</param>
        public void Eliminar(SmtpConfig entidad)
        {
            try
            {
                // Only the Id of the argument is used; the instance actually deleted is the one
                // reloaded from the store.
                var objeto = accesoDatos.GetById(entidad.Id);
                accesoDatos.Delete(objeto);
            }
            catch (Exception ex)
            {
                // A failure in either the lookup or the delete surfaces as this single exception
                // type.
                throw new SmtpConfigEliminarExcepcion("SmtpConfig");
            }
        }

        /// <summary>
        /// Obtener un objeto por id
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>El objeto encontrado</returns>
        public SmtpConfig ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Listar todas los objetos
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public List<SmtpConfig> ObtenerTodas()
        {

            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Persistir el objeto en el repositorio
        /// </summary>
        /// <param name="entidad">Objeto a ser guardado</param>
        public SmtpConfig Guardar(SmtpConfig entidad)
        {
            if (entidad == null)
                throw new SmtpConfigRequeridoExcepcion();
            // Id 0 marks a new configuration to insert; any other value is sent to Update.
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            return entidad;
        }

        /// <summary>
        /// Delegates entirely to EmailSender; no stored configuration is read through this class
        /// first.
        /// </summary>
        public void SendTestEmail()
        {
            EmailSender.SendTestEmail();
        }
    }
}
