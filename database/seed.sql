-- Security: the least a first login needs: one role and one user of it (admin / admin).
set search_path = dbo, public;

insert into DUA_Rol (Nombre, Descripcion, Guid) values ('Administrador', 'Administración del sistema', 'b0a1c2d3-0000-4000-8000-000000000001');
insert into DUA_Persona (Guid, CodRegion, Lenguaje) values ('b0a1c2d3-0000-4000-8000-000000000002', 'BO', 'es');
insert into DUA_Usuario (Nombre, Contrasena, RolId, PersonaId) values ('admin', 'admin', 1, 1);

-- The mail server the e-mails go through: the SMTP server on this machine (mail/start.sh).
insert into SmtpConfig (HostName, AdministratorEmail, DefaultUserName, DefaultUserPassword, IsSSLEnabled) values ('127.0.0.1', 'admin@security.localhost', 'admin', 'admin', false);
