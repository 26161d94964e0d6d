/*
 * Maps the UnidadMilitar entity to the dbo.UnidadMilitar table with Fluent NHibernate. Five
 * many-to-one references read related entities through foreign-key columns, and the remaining
 * properties map to columns of the same name.
 */
namespace DORRARIO.AccesoDatos.Entidades
{
    using System;
    using FluentNHibernate.Mapping;
    using Braradex.DUA.AccesoDatos.Entidades;
    using DORRARIO.AccesoDatos.Entidades;

	public class UnidadMilitarMap : ClassMap<UnidadMilitar> {

		public UnidadMilitarMap()
		{
			Schema("dbo");
			
			Table("UnidadMilitar");

            // With lazy loading on, NHibernate may hand out proxies of this entity, which needs
            // its mapped members to be virtual.
            LazyLoad();
			
			// Each References call is a many-to-one link: the named column holds the related row's
			// key, and NHibernate loads that entity from it.
			References(x => x.CategoriaUnidad)
				.Column("CategoriaUnidadId");

            References(x => x.Region)
                .Column("RegionId");

            References(x => x.Fuerza)
                .Column("FuerzaId");

            References(x => x.TipoUnidad)
                .Column("TipoUnidadId");

            References(x => x.UnidadPadre)
                .Column("UnidadPadreId"); 
			
            // As in TipoUnidadMap, the database assigns this key on insert.
            Id(x => x.Id)
				.Column("UnidadMilitarId")
				.GeneratedBy.Identity();

            Map(x => x.Guid)
              .Column("Guid");

            Map(x => x.Codigo)
              .Column("Codigo");

            Map(x => x.Nombre)
              .Column("Nombre");

            Map(x => x.NombreLegal)
                .Column("NombreLegal");

            Map(x => x.Direccion)
                .Column("Direccion");

            Map(x => x.Telefonos)
                .Column("Telefonos");

            Map(x => x.Email)
                .Column("Email");

            Map(x => x.Descripcion)
                .Column("Descripcion");

            Map(x => x.Latitud)
                .Column("Latitud");

            Map(x => x.Longitud)
                .Column("Longitud");

            Map(x => x.AceptaEntradas)
                .Column("AceptaEntradas");

		}
			
	}
	
}
