/*
 * Maps the TipoUnidad entity to the dbo.TipoUnidad table with Fluent NHibernate, pairing each
 * property with a column of the same name except the key.
 */
namespace DORRARIO.AccesoDatos.Entidades
{
    using System;
    using FluentNHibernate.Mapping;
    using DORRARIO.AccesoDatos.Entidades;

	public class TipoUnidadMap : ClassMap<TipoUnidad> 
    {
		public TipoUnidadMap()
		{
			Schema("dbo");
			
			Table("TipoUnidad");
			
			LazyLoad();
			
			// The identity generator leaves the key to the database, which assigns it when the row
			// is inserted.
			Id(x => x.Id)
				.Column("TipoUnidadId")
				.GeneratedBy.Identity();

            Map(x => x.Guid)
                .Column("Guid");

            Map(x => x.Codigo)
                .Column("Codigo");

            Map(x => x.Nombre)
                .Column("Nombre");

            Map(x => x.Descripcion)
                .Column("Descripcion");

			Map(x => x.NumJerarquia)
				.Column("NumJerarquia");
		}
			
	}
	
}
