namespace DORRARIO.AccesoDatos.Entidades
{
    using System;
    using FluentNHibernate.Mapping;
    using DORRARIO.AccesoDatos.Entidades;

	/// <summary>
	/// Maps TipoUnidad to dbo.TipoUnidad. FluentNHibernate finds this class by scanning, so it
	/// needs a public parameterless constructor.
	/// </summary>
	public class TipoUnidadMap : ClassMap<TipoUnidad> 
    {
		public TipoUnidadMap()
		{
			base.Schema("dbo");
			
			base.Table("TipoUnidad");
			
			base.LazyLoad();
			
			// The key is an identity column, so the database assigns Id on insert. A new entity
			// gets its Id only once it is flushed.
			base.Id(x => x.Id)
				.Column("TipoUnidadId")
				.GeneratedBy.Identity();

            base.Map(x => x.Guid)
                .Column("Guid");

            base.Map(x => x.Codigo)
                .Column("Codigo");

            base.Map(x => x.Nombre)
                .Column("Nombre");

            base.Map(x => x.Descripcion)
                .Column("Descripcion");

			base.Map(x => x.NumJerarquia)
				.Column("NumJerarquia");
		}
			
	}
	
}
