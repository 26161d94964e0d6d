/*
 * Hands out the business services behind their WCF contract interfaces through one shared
 * instance, Current. The factory keeps no state, and each Get call builds a new service object, so
 * callers never share a service through it.
 */
namespace DORRARIO.Negocios.Servicios
{
    /// <summary>
    /// Gives the business services to the code that uses one service from another (reports,
    /// e-mail); each call returns a new service object.
    /// </summary>
    public class BusinessFactory
    {
        /// <summary>
        /// Created once, when the type is first used, and returned by Current on every call.
        /// </summary>
        private static readonly BusinessFactory current = new BusinessFactory();

        public static BusinessFactory Current
        {
            get { return current; }
        }

        public IPersonaNegociosServicio GetPersonaNegocios()
        {
            return new PersonaNegocios();
        }

        public IEspecialidadNegociosServicio GetEspecialidadNegocios()
        {
            return new EspecialidadNegocios();
        }

        public IGradoNegociosServicio GetGradoNegocios()
        {
            return new GradoNegocios();
        }

        public IArmaNegociosServicio GetArmaNegocios()
        {
            return new ArmaNegocios();
        }

        public IHistorialAscensoNegociosServicio GetHistorialAscensoNegocios()
        {
            return new HistorialAscensoNegocios();
        }

        public IDestinoAsignadoNegociosServicio GetDestinoAsignadoNegocios()
        {
            return new DestinoAsignadoNegocios();
        }

        public IMediaNegociosServicio GetMediaNegocios()
        {
            return new MediaNegocios();
        }

        public IRequerimientoConfigNegociosServicio GetRequerimientoConfigNegocios()
        {
            return new RequerimientoConfigNegocios();
        }

        public ISmtpConfigNegociosServicio GetSmtpConfigNegocios()
        {
            return new SmtpConfigNegocios();
        }
    }
}
