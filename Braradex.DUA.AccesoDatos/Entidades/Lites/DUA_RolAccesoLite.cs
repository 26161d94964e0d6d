/*
 * Flat projection of a role-access link carrying the master and access names, the action, the
 * image URL and the quick-menu flag, without entity relations.
 */
namespace Braradex.DUA.AccesoDatos.Entidades.Lites
{
    public class DUA_RolAccesoLite
    {
        public int Id { get; set; }

        public int AccesoMaestroId { get; set; }
        public string AccesoMaestroNombre { get; set; }

        public int AccesoId { get; set; }
        public string AccesoAccion { get; set; }
        public string AccesoNombre { get; set; }
        public string UrlImagen { get; set; }

        public bool MostrarEnMenuRapido { get; set; }
    }
}
