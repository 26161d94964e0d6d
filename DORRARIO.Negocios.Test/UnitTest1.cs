/*
 * Two test methods that write to or read from stored data rather than check results. The first
 * inserts a role. It then walks the .cs files of a fixed folder and, for each one, inserts an
 * access master, an access entry for its FilterList action, and a role-access grant linking that
 * entry to the new role. Each row references the one inserted before it. The second loads one
 * UnidadMilitar record by id through the business layer.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

using DORRARIO.AccesoDatos.Entidades;

namespace DORRARIO.Negocios.Test
{
    
    
    /// <summary>
    ///This is a test class for UnitTest1 and is intended
    ///to contain all UnitTest1 Unit Tests
    ///</summary>
    [TestClass()]
    public class UnitTest1
    {
        /// <summary>
        ///A test for TestMethod1
        ///</summary>
        [TestMethod()]
        public void TestMethod1()
        {
            Braradex.DUA.AccesoDatos.Contexto.DUA_RolAccesoDatos RolAccesoDatos = new Braradex.DUA.AccesoDatos.Contexto.DUA_RolAccesoDatos();
            Braradex.DUA.AccesoDatos.Entidades.DUA_Rol Rol = new Braradex.DUA.AccesoDatos.Entidades.DUA_Rol();
            Rol.Nombre = "Administrador del Sistema";
            Rol.Descripcion = "Administrador del Sistema";
            // The role is inserted before the loop so every RolAcceso created below can reference
            // this same stored Rol.
            RolAccesoDatos.Insert(Rol);
            System.IO.DirectoryInfo directorio = new System.IO.DirectoryInfo(@"C:\Entidades");
            // Only top-level files matching *.cs are returned; an empty folder adds nothing beyond
            // the role, and a missing folder makes GetFiles throw.
            System.IO.FileInfo[] archivos = directorio.GetFiles("*.cs");
            for (int i = 0; i < archivos.Length; i++)
            {
                // For example, Cliente.cs yields Cliente; Replace removes every ".cs" occurrence
                // in the name, not only the extension.
                string nombreEntidad = archivos[i].Name.Replace(".cs", "");
                Braradex.DUA.AccesoDatos.Contexto.DUA_AccesoMaestroAccesoDatos AccesoMaestroAD = new Braradex.DUA.AccesoDatos.Contexto.DUA_AccesoMaestroAccesoDatos();
                Braradex.DUA.AccesoDatos.Entidades.DUA_AccesoMaestro AccesoMaestro = new Braradex.DUA.AccesoDatos.Entidades.DUA_AccesoMaestro();
                AccesoMaestro.Controlador  = "DORRARIO.Web.Controllers."+ nombreEntidad;
                AccesoMaestro.Nombre = nombreEntidad;
                AccesoMaestro.NombreAplicacion = "SIODGE";
                // The master is inserted before the Acceso that points to it, keeping the master,
                // access, role-access order.
                AccesoMaestroAD.Insert(AccesoMaestro);
                Braradex.DUA.AccesoDatos.Contexto.DUA_AccesoAccesoDatos AccesoAD = new Braradex.DUA.AccesoDatos.Contexto.DUA_AccesoAccesoDatos();
                Braradex.DUA.AccesoDatos.Entidades.DUA_Acceso Acceso = new Braradex.DUA.AccesoDatos.Entidades.DUA_Acceso();
                Acceso.AccesoMaestro = AccesoMaestro;
                Acceso.Accion  = "FilterList";
                Acceso.Descripcion = "FilterList filtro con Tabla";
                Acceso.MostrarEnMenu = true;
                Acceso.Nombre  = "Gestion "+AccesoMaestro.Nombre;
                // The image path follows the entity name, for example
                // ~/Content/Images/Menu/Cliente.png.
                Acceso.URLImagen   = "~/Content/Images/Menu/"+AccesoMaestro.Nombre+".png";
                AccesoAD.Insert(Acceso);
                Braradex.DUA.AccesoDatos.Contexto.DUA_RolAccesoAccesoDatos RolAccesoAD = new Braradex.DUA.AccesoDatos.Contexto.DUA_RolAccesoAccesoDatos();
                Braradex.DUA.AccesoDatos.Entidades.DUA_RolAcceso RolAcceso = new Braradex.DUA.AccesoDatos.Entidades.DUA_RolAcceso();
                RolAcceso.Acceso = Acceso;
                RolAcceso.Escritura = true;
                // The grant expires twelve months after creation; Now is read twice, so the two
                // timestamps may differ slightly.
                RolAcceso.FechaCaducidad = System.DateTime.Now.AddMonths(12);
                RolAcceso.FechaCreacion = System.DateTime.Now;
                RolAcceso.Lectura = true;
                RolAcceso.MostrarEnMenuRapido = false;
                RolAcceso.Params = "params=showAsDialog:true";
                RolAcceso.Rol = Rol;
                RolAccesoAD.Insert(RolAcceso);
            }
        }

        /// <summary>
        ///A test for UnidadMilitar
        ///</summary>
        [TestMethod()]
        public void UnidadMilitarTest()
        {
            UnidadMilitarNegocios UmNeg = new UnidadMilitarNegocios();
            // The returned entity is not checked afterwards.
            UnidadMilitar entidad =  UmNeg.ObtenerPorId(695);
        }
    }
}
