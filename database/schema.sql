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

-- DORRARIO: personnel, units, postings.
create table Fuerza (
    FuerzaId serial primary key,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext
);

create table Arma (
    ArmaId serial primary key,
    FuerzaId integer references Fuerza,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext
);

create table Grado (
    GradoId serial primary key,
    FuerzaId integer references Fuerza,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext,
    NivelJerarquico integer not null default 0,
    NumAniosCambiaDestino integer not null default 0
);

create table Especialidad (
    EspecialidadId serial primary key,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext,
    NumJerarquia integer not null default 0,
    EsEspecialidadMilitar boolean not null default false,
    EsEspecialidad boolean not null default false,
    EsCurso boolean not null default false,
    EsCursoMilitar boolean not null default false,
    EsProfesionCivil boolean not null default false
);

create table TipoCargoComando (
    TipoCargoComandoId serial primary key,
    EsParaComando boolean not null default false,
    Codigo citext,
    Nombre citext,
    TipoComandoEnum integer not null default 0
);

create table TipoUnidad (
    TipoUnidadId serial primary key,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext,
    NumJerarquia integer not null default 0
);

create table RegionUnidad (
    RegionUnidadId serial primary key,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext,
    PoligonoGeografico citext
);

create table CategoriaUnidad (
    CategoriaUnidadId serial primary key,
    RegionUnidadId integer references RegionUnidad,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Descripcion citext,
    Categoria citext
);

create table UnidadMilitar (
    UnidadMilitarId serial primary key,
    CategoriaUnidadId integer references CategoriaUnidad,
    RegionId integer references DUA_Region,
    FuerzaId integer references Fuerza,
    TipoUnidadId integer references TipoUnidad,
    UnidadPadreId integer references UnidadMilitar,
    Guid citext,
    Codigo citext,
    Nombre citext,
    NombreLegal citext,
    Direccion citext,
    Telefonos citext,
    Email citext,
    Descripcion citext,
    Latitud real,
    Longitud real,
    AceptaEntradas boolean not null default false
);

create table Gestion (
    GestionId serial primary key,
    Guid citext,
    Codigo citext,
    Nombre citext,
    Activo boolean not null default false,
    Observaciones citext
);

create table Persona (
    PersonaId integer primary key references DUA_Persona,
    PersonaConyugeId integer references Persona,
    Codigo citext,
    CI citext,
    CIMilitar citext,
    Nombre1 citext,
    Nombre2 citext,
    ApellidoPaterno citext,
    ApellidoMaterno citext,
    Genero citext,
    FechaNacimiento timestamp(3),
    LugarNacimiento citext,
    Estatura numeric(6,2),
    Peso numeric(6,2),
    Etnia citext,
    Raza citext,
    Email citext,
    FechaEgreso timestamp(3),
    NumAntiguedadEgreso integer,
    EsPersonaCivil boolean not null default false
);

create table PersonaArma (
    PersonaArmaId serial primary key,
    ArmaId integer references Arma,
    PersonaId integer references Persona,
    EsActual boolean not null default false,
    MotivoActualizacion citext,
    Descripcion citext,
    FechaCreacion timestamp(3),
    FechaActualizacion timestamp(3),
    ActualizadoPor citext
);

create table HistorialAscenso (
    HistorialAscensoId serial primary key,
    GradoId integer references Grado,
    PersonaId integer references Persona,
    Guid citext,
    FechaAscenso timestamp(3),
    FechaRegistro timestamp(3),
    Descripcion citext,
    Motivo citext,
    RegistradoPor citext,
    NumAntiguedad integer not null default 0
);

create table HistorialEspecialidad (
    HistorialEspecialidadId serial primary key,
    EspecialidadId integer references Especialidad,
    PersonaId integer references Persona,
    Guid citext,
    FechaDesde timestamp(3),
    FechaHasta timestamp(3),
    FechaRegistro timestamp(3),
    RegistradoPor citext,
    Descripcion citext
);

create table RequerimientoConfig (
    RequerimientoConfigId serial primary key,
    ArmaId integer references Arma,
    EspecialidadId integer references Especialidad,
    GestionId integer references Gestion,
    GradoId integer references Grado,
    TipoCargoComandoId integer references TipoCargoComando,
    UnidadMilitarId integer references UnidadMilitar,
    Guid citext,
    FechaRegistro timestamp(3),
    NumPersonas integer not null default 0,
    AutorizadoPor citext,
    RegistradoPor citext,
    PromocionDesde timestamp(3),
    PromocionHasta timestamp(3)
);

create table DestinoAsignado (
    DestinoAsignadoId serial primary key,
    GestionId integer references Gestion,
    PersonaId integer references Persona,
    RequerimientoConfigId integer references RequerimientoConfig,
    Guid citext,
    FechaRegistro timestamp(3),
    FechaAsignacion timestamp(3),
    RegistradoPor citext,
    Observaciones citext
);

create table EvaluacionDestino (
    EvaluacionDestinoId serial primary key,
    DestinoAsignadoId integer references DestinoAsignado,
    Guid citext,
    Descripcion citext,
    NotaEvaluacion numeric(6,2),
    Observaciones citext,
    FechaEvaluacion timestamp(3),
    FechaRegistro timestamp(3)
);

create table HistorialAntecedente (
    HistorialAntecedenteId serial primary key,
    DestinoAsignadoId integer references DestinoAsignado,
    PersonaId integer references Persona,
    Guid citext,
    PuntosMeritoDemerito numeric(6,2),
    Descripcion citext,
    FechaRegistro timestamp(3),
    FechaPenalizado timestamp(3),
    RegistradoPor citext
);

create table Comando (
    ComandoId serial primary key,
    GestionId integer references Gestion,
    PersonaId integer references Persona,
    TipoCargoComandoId integer references TipoCargoComando,
    UnidadMilitarId integer references UnidadMilitar,
    Guid citext,
    FechaRegistro timestamp(3),
    FechaAsignacion timestamp(3),
    RegistradoPor citext,
    OrdenEmitidaPor citext,
    EsPredeterminado boolean not null default false
);

create table Media (
    MediaId serial primary key,
    GuidSolicitante citext,
    Recurso bytea,
    FechaCreacion timestamp(3),
    TituloRecurso citext,
    Descripcion citext,
    TipoFichero citext
);

create table SmtpConfig (
    SmtpConfigId serial primary key,
    HostName citext,
    AdministratorEmail citext,
    DefaultUserName citext,
    DefaultUserPassword citext,
    IsSSLEnabled boolean not null default false
);

-- The two report procedures, as functions (EXEC p a, b runs as select * from p(a, b)).

-- Staffing requirements of a period, for the units listed (comma-separated ids; '' = all units):
-- what each requirement asks for and how many postings fill it.
create function siodge_reporte_requerimientoconfig(p_gestionid integer, p_unidadids text)
returns table (GradoCodigo text, GradoNombre text, EspecialidadCodigo text, EspecialidadNombre text,
               ArmaCodigo text, ArmaNombre text, TipoUnidadCodigo text, TipoUnidadNombre text,
               UMCodigo text, UMNombre text, CargoCodigo text, CargoNombre text,
               NumProgramadas integer, NumDestinadas integer,
               PromocionDesde timestamp(3), PromocionHasta timestamp(3))
language sql stable as $$
    select g.Codigo, g.Nombre, e.Codigo, e.Nombre, a.Codigo, a.Nombre, tu.Codigo, tu.Nombre,
           um.Codigo, um.Nombre, tc.Codigo, tc.Nombre, rc.NumPersonas,
           (select count(*) from DestinoAsignado da where da.RequerimientoConfigId = rc.RequerimientoConfigId)::integer,
           rc.PromocionDesde, rc.PromocionHasta
    from RequerimientoConfig rc
    inner join UnidadMilitar um on um.UnidadMilitarId = rc.UnidadMilitarId
    inner join Arma a on a.ArmaId = rc.ArmaId
    inner join Grado g on g.GradoId = rc.GradoId
    left join TipoUnidad tu on tu.TipoUnidadId = um.TipoUnidadId
    left join Especialidad e on e.EspecialidadId = rc.EspecialidadId
    left join TipoCargoComando tc on tc.TipoCargoComandoId = rc.TipoCargoComandoId
    where rc.GestionId = p_gestionid
      and (coalesce(p_unidadids, '') = '' or rc.UnidadMilitarId = any (string_to_array(p_unidadids, ',')::integer[]))
    order by um.Nombre, g.NivelJerarquico, a.Nombre
$$;

-- Postings of a period: who was posted, with which grade and branch, to which unit and post.
create function siodge_reporte_destinoAsignado(p_gestionid integer)
returns table (GestionCodigo text, CI text, NombreCompleto text, GradoNombre text, ArmaNombre text,
               UMCodigo text, UMNombre text, CargoNombre text, FechaAsignacion timestamp(3), Observaciones text)
language sql stable as $$
    select ge.Codigo, p.CI,
           concat_ws(' ', p.ApellidoPaterno, p.ApellidoMaterno, p.Nombre1, p.Nombre2),
           g.Nombre, a.Nombre, um.Codigo, um.Nombre, tc.Nombre, da.FechaAsignacion, da.Observaciones
    from DestinoAsignado da
    inner join Gestion ge on ge.GestionId = da.GestionId
    inner join Persona p on p.PersonaId = da.PersonaId
    left join RequerimientoConfig rc on rc.RequerimientoConfigId = da.RequerimientoConfigId
    left join Grado g on g.GradoId = rc.GradoId
    left join Arma a on a.ArmaId = rc.ArmaId
    left join UnidadMilitar um on um.UnidadMilitarId = rc.UnidadMilitarId
    left join TipoCargoComando tc on tc.TipoCargoComandoId = rc.TipoCargoComandoId
    where da.GestionId = p_gestionid
    order by um.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.Nombre1
$$;
