/*
 * Login form input whose Required checks reject a null, empty or whitespace-only user name or
 * password.
 */
using System.ComponentModel.DataAnnotations;
namespace Braradex.DUA.AccesoDatos.Entidades.Lites
{
    public class LoginModel
    {
        [Required(ErrorMessage = "Usuario es requerido")]
        public string Usuario { get; set; }

        [Required(ErrorMessage = "Contraseña es requerido")]
        public string Contrasena { get; set; }
    }
}
