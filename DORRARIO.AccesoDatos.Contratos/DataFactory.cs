/*
 * Hands out data-access objects for each entity contract by building a class name and loading that
 * class through reflection. Callers read Current, then call one of the Get...AccesoDatos methods,
 * which passes a bare class name to GetInstance. GetInstance adds the fixed namespace and
 * assembly, and Create loads the object and casts it to the requested interface. The only state is
 * the shared factory held in the static field, and it carries no per-call data.
 */
using Braradex.Core;
using DORRARIO.AccesoDatos.Contratos;
using System;

namespace DORRARIO.AccesoDatos.Contratos
{
    public class DataFactory
    {
        /// <summary>
        /// Shared factory object; it stays null until Current is first read.
        /// </summary>
        private static DataFactory instance = null;

        /// <summary>
        /// Creates the factory on first read and returns that same object on every later read. The
        /// factory has no other fields, so every getter behaves the same whichever DataFactory
        /// object it is called on.
        /// </summary>
        public static DataFactory Current
        {
            get
            {
                if (instance == null)
                    instance = new DataFactory();
                return instance;
            }
        }

        /// <summary>
        /// Builds an assembly-qualified name from a bare class name. For example,
        /// "GradoAccesoDatos" becomes
        /// "DORRARIO.AccesoDatos.Contexto.GradoAccesoDatos,DORRARIO.AccesoDatos.Contexto", so the class
        /// must sit in exactly that namespace and assembly.
        /// </summary>
        public T GetInstance<T>(string className)
        {
            return Create<T>($"DORRARIO.AccesoDatos.Contexto.{className},DORRARIO.AccesoDatos.Contexto");
        }
        /// <summary>
        /// Loads the object through Reflection.InstanciateObjectFromAssembly using an
        /// assembly-qualified name, then casts it to T. If the loaded object does not implement T,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static T Create<T>(string classFullName)
        {
            // This local variable hides the static singleton field of the same name; it only holds
            // the freshly loaded object.
            T instance = (T)Reflection.InstanciateObjectFromAssembly(classFullName);
            // A null result becomes a NullReferenceException whose message names the class, so a
            // missing or misspelled class fails here and not later at first use.
            if (instance == null)
                throw new NullReferenceException("cannot create instance of type " + classFullName);
            return instance;
        }
        public IArmaAccesoDatos GetArmaAccesoDatos()
        {
           return this.GetInstance<IArmaAccesoDatos>("ArmaAccesoDatos");
        }
        public ICategoriaUnidadAccesoDatos GetCategoriaUnidadAccesoDatos()
        {
           return this.GetInstance<ICategoriaUnidadAccesoDatos>("CategoriaUnidadAccesoDatos");
        }
        public IComandoAccesoDatos GetComandoAccesoDatos()
        {
           return this.GetInstance<IComandoAccesoDatos>("ComandoAccesoDatos");
        }
        public IDestinoAsignadoAccesoDatos GetDestinoAsignadoAccesoDatos()
        {
           return this.GetInstance<IDestinoAsignadoAccesoDatos>("DestinoAsignadoAccesoDatos");
        }
        public IEspecialidadAccesoDatos GetEspecialidadAccesoDatos()
        {
           return this.GetInstance<IEspecialidadAccesoDatos>("EspecialidadAccesoDatos");
        }
        public IEvaluacionDestinoAccesoDatos GetEvaluacionDestinoAccesoDatos()
        {
           return this.GetInstance<IEvaluacionDestinoAccesoDatos>("EvaluacionDestinoAccesoDatos");
        }
        public IFuerzaAccesoDatos GetFuerzaAccesoDatos()
        {
           return this.GetInstance<IFuerzaAccesoDatos>("FuerzaAccesoDatos");
        }
        public IGestionAccesoDatos GetGestionAccesoDatos()
        {
           return this.GetInstance<IGestionAccesoDatos>("GestionAccesoDatos");
        }
        public IGradoAccesoDatos GetGradoAccesoDatos()
        {
           return this.GetInstance<IGradoAccesoDatos>("GradoAccesoDatos");
        }
        public IHistorialAntecedenteAccesoDatos GetHistorialAntecedenteAccesoDatos()
        {
           return this.GetInstance<IHistorialAntecedenteAccesoDatos>("HistorialAntecedenteAccesoDatos");
        }
        public IHistorialAscensoAccesoDatos GetHistorialAscensoAccesoDatos()
        {
           return this.GetInstance<IHistorialAscensoAccesoDatos>("HistorialAscensoAccesoDatos");
        }
        public IHistorialEspecialidadAccesoDatos GetHistorialEspecialidadAccesoDatos()
        {
           return this.GetInstance<IHistorialEspecialidadAccesoDatos>("HistorialEspecialidadAccesoDatos");
        }
        public IMediaAccesoDatos GetMediaAccesoDatos()
        {
           return this.GetInstance<IMediaAccesoDatos>("MediaAccesoDatos");
        }
        public IPersonaAccesoDatos GetPersonaAccesoDatos()
        {
           return this.GetInstance<IPersonaAccesoDatos>("PersonaAccesoDatos");
        }
        public IRegionUnidadAccesoDatos GetRegionUnidadAccesoDatos()
        {
           return this.GetInstance<IRegionUnidadAccesoDatos>("RegionUnidadAccesoDatos");
        }
        public IRequerimientoConfigAccesoDatos GetRequerimientoConfigAccesoDatos()
        {
           return this.GetInstance<IRequerimientoConfigAccesoDatos>("RequerimientoConfigAccesoDatos");
        }
        public ITipoCargoComandoAccesoDatos GetTipoCargoComandoAccesoDatos()
        {
           return this.GetInstance<ITipoCargoComandoAccesoDatos>("TipoCargoComandoAccesoDatos");
        }
        public ITipoUnidadAccesoDatos GetTipoUnidadAccesoDatos()
        {
           return this.GetInstance<ITipoUnidadAccesoDatos>("TipoUnidadAccesoDatos");
        }
        public IUnidadMilitarAccesoDatos GetUnidadMilitarAccesoDatos()
        {
           return this.GetInstance<IUnidadMilitarAccesoDatos>("UnidadMilitarAccesoDatos");
        }

        /// <summary>
        /// Follows the same naming rule as the getters above: PersonaArmaAccesoDatos must be in the
        /// Contexto namespace and assembly.
        /// </summary>
        public IPersonaArmaAccesoDatos GetPersonaArmaAccesoDatos()
        {
           return this.GetInstance<IPersonaArmaAccesoDatos>("PersonaArmaAccesoDatos");
        }
        public ISmtpConfigAccesoDatos GetSmtpConfigAccesoDatos()
        {
           return this.GetInstance<ISmtpConfigAccesoDatos>("SmtpConfigAccesoDatos");
        }
   }
}
