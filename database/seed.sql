-- Security: the least a first login needs: one role with a menu entry for each administration
-- screen, one user of it (admin / admin) with the personnel record of its person, and the active period.
set search_path = dbo, public;

insert into DUA_Rol (Nombre, Descripcion, Guid) values ('Administrador', 'Administración del sistema', 'b0a1c2d3-0000-4000-8000-000000000001');
insert into DUA_Persona (Guid, CodRegion, Lenguaje) values ('b0a1c2d3-0000-4000-8000-000000000002', 'BO', 'es');
insert into DUA_Usuario (Nombre, Contrasena, RolId, PersonaId) values ('admin', 'admin', 1, 1);
insert into Persona (PersonaId, Nombre1, ApellidoPaterno, ApellidoMaterno, CI) values (1, 'Administrador', 'Del', 'Sistema', '0000000');
insert into Gestion (Guid, Codigo, Nombre, Activo) values ('b0a1c2d3-0000-4000-8000-000000000003', '2026', 'Gestion 2026', true);

-- The administration screens: one master access per controller (named as its route), its list as
-- a menu entry, granted to the role. Its other actions are granted as they are first used by admin.
insert into DUA_AccesoMaestro (Nombre, Controlador, NombreAplicacion, Guid)
select pantalla, 'Braradex.DUA.Web.Controllers.' || pantalla || 'Controller', 'SIPRE', md5(pantalla)
from unnest(array['Usuario', 'Rol', 'AccesoMaestro', 'Acceso', 'RolAcceso', 'ConfiguracionAcceso', 'PersonaBase',
                  'Direccion', 'TelefonoPersona', 'DUA_Region', 'TipoDireccion', 'TipoTelefono', 'SesionUsuario', 'HistorialSesion']) as pantalla;
insert into DUA_Acceso (AccesoMaestroId, Nombre, Accion, Descripcion, MostrarEnMenu, Guid, UrlImagen)
select AccesoMaestroId, Nombre, 'FilterList', 'Lista de ' || Nombre, true, md5(Nombre || 'FilterList'), '~/Content/Images/Menu/' || Nombre || '.png'
from DUA_AccesoMaestro;
insert into DUA_RolAcceso (AccesoId, RolId, FechaCreacion, Params, Escritura, Lectura, MostrarEnMenuRapido)
select AccesoId, 1, now(), '', true, true, Nombre in ('Usuario', 'Rol') from DUA_Acceso;

-- The mail server the e-mails go through: the SMTP server on this machine (mail/start.sh).
insert into SmtpConfig (HostName, AdministratorEmail, DefaultUserName, DefaultUserPassword, IsSSLEnabled) values ('127.0.0.1', 'admin@security.localhost', 'admin', 'admin', false);
