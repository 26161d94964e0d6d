-- Security: the tables of the data access, in schema dbo. Text columns are citext (SQL Server
-- compares text without case); bit columns are boolean.
create schema dbo;
set search_path = dbo, public;

create table DUA_Persona (
    PersonaId serial primary key,
    Guid citext,
    CodRegion citext,
    Lenguaje citext
);

create table DUA_Rol (
    RolId serial primary key,
    Nombre citext not null,
    Descripcion citext,
    Guid citext,
    UrlImagen citext,
    ObtenerImagenDeBD boolean not null default false
);

create table DUA_Usuario (
    UsuarioId serial primary key,
    Nombre citext not null,
    Contrasena citext not null,
    HaCambiadoContraseña boolean not null default false,
    PreguntaSeguridad citext,
    RespuestaSeguridad citext,
    UltimoAcceso timestamp(3),
    Bloqueado boolean not null default false,
    RolId integer not null references DUA_Rol,
    PersonaId integer references DUA_Persona
);

create table DUA_AccesoMaestro (
    AccesoMaestroId serial primary key,
    Nombre citext,
    Controlador citext,
    UrlImagen citext,
    NombreAplicacion citext,
    Guid citext
);

create table DUA_Acceso (
    AccesoId serial primary key,
    AccesoMaestroId integer not null references DUA_AccesoMaestro,
    Nombre citext,
    Accion citext,
    Descripcion citext,
    MostrarEnMenu boolean not null default false,
    Guid citext,
    UrlImagen citext
);

create table DUA_RolAcceso (
    RolAccesoId serial primary key,
    AccesoId integer not null references DUA_Acceso,
    RolId integer not null references DUA_Rol,
    FechaCreacion timestamp(3) not null,
    FechaCaducidad timestamp(3),
    Params citext,
    Escritura boolean not null default false,
    Lectura boolean not null default false,
    MostrarEnMenuRapido boolean
);

create table DUA_ConfiguracionAcceso (
    ConfiguracionAccesoId serial primary key,
    Nombre citext,
    Aplicacion citext,
    Guid citext,
    IntentosConsecutivos integer not null default 0,
    IntentosNoConsecutivos integer not null default 0,
    LongContrasena integer not null default 0,
    NumCaracteresEspeciales integer not null default 0,
    NumMayusculas integer not null default 0,
    NumNumeros integer not null default 0,
    NotificarBloqueoPorEmail boolean not null default false
);

create table DUA_Region (
    RegionId serial primary key,
    RegionPadreId integer references DUA_Region,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Abreviacion citext,
    Latitud real not null default 0,
    Longitud real not null default 0,
    CodTelefono citext
);

create table DUA_TipoDireccion (
    TipoDireccionId serial primary key,
    Codigo citext,
    Nombre citext
);

create table DUA_TipoTelefono (
    TipoTelefonoId serial primary key,
    Codigo citext,
    Nombre citext
);

create table DUA_Direccion (
    DireccionId serial primary key,
    PersonaId integer references DUA_Persona,
    RegionId integer references DUA_Region,
    TipoDireccionId integer references DUA_TipoDireccion,
    Descripcion citext,
    NombreAvenida citext,
    CodigoPostal citext,
    Acera citext,
    Longitud citext,
    Latitud citext,
    Guid citext,
    Numero citext,
    EsPrincipal boolean
);

create table DUA_TelefonoPersona (
    TelefonoPersonaId serial primary key,
    PersonaId integer references DUA_Persona,
    TipoTelefonoId integer references DUA_TipoTelefono,
    NumeroTelefono citext,
    NumeroFax citext,
    Descripcion citext,
    EsPrincipal boolean
);

create table DUA_SesionUsuario (
    SesionUsuarioId serial primary key,
    UsuarioId integer references DUA_Usuario,
    FechaPrimerAcceso timestamp(3),
    FechaUltimoAcceso timestamp(3),
    IP citext,
    Navegador citext,
    LlaveSesion citext
);

create table DUA_HistorialSesion (
    HistorialSesionId serial primary key,
    SesionUsuarioId integer references DUA_SesionUsuario,
    Descripcion citext,
    URL citext,
    FechaAcceso timestamp(3),
    Accion citext,
    Controlador citext,
    Parametros citext
);
