#pragma warning disable 1591

namespace LanbeNix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using global::LanbeNix.Properties;
	using System.Data;


	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="QUAVARIAOnlieDB")]
	public partial class KSSDBDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance built without an explicit mapping source, so the attribute
		/// mapping on the entity classes is built once and not once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region 可扩展性方法定义
    /// <summary>
    /// Partial hook with no body here; when no other part implements it, the calls to it compile
    /// away.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes the connection string from the application settings, not from the caller.
		/// </summary>
		public KSSDBDataContext() : 
				base(global::LanbeNix.Properties.Settings.Default.QUAVARIAOnlieDBConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public KSSDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public KSSDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets a caller supply its own mapping, which replaces the shared attribute mapping for
		/// this context only.
		/// </summary>
		public KSSDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public KSSDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable when read. Queries start from the returned table, and
		/// InsertOnSubmit and DeleteOnSubmit on it queue changes until SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<tblTagCate> tblTagCates
		{
			get
			{
				return this.GetTable<tblTagCate>();
			}
		}
		
		public System.Data.Linq.Table<tblA1Cate> tblA1Cates
		{
			get
			{
				return this.GetTable<tblA1Cate>();
			}
		}
		
		public System.Data.Linq.Table<tblA1CateLocation> tblA1CateLocations
		{
			get
			{
				return this.GetTable<tblA1CateLocation>();
			}
		}
		
		public System.Data.Linq.Table<tblA1Item> tblA1Items
		{
			get
			{
				return this.GetTable<tblA1Item>();
			}
		}
		
		public System.Data.Linq.Table<tblA1ItemLocation> tblA1ItemLocations
		{
			get
			{
				return this.GetTable<tblA1ItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<tblA1MeasurementCate> tblA1MeasurementCates
		{
			get
			{
				return this.GetTable<tblA1MeasurementCate>();
			}
		}
		
		public System.Data.Linq.Table<tbla1MeasurementItem> tbla1MeasurementItems
		{
			get
			{
				return this.GetTable<tbla1MeasurementItem>();
			}
		}
		
		public System.Data.Linq.Table<tblMeasurementCateLocation> tblMeasurementCateLocations
		{
			get
			{
				return this.GetTable<tblMeasurementCateLocation>();
			}
		}
		
		public System.Data.Linq.Table<tblMeasurementItemLocation> tblMeasurementItemLocations
		{
			get
			{
				return this.GetTable<tblMeasurementItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<tblTag> tblTags
		{
			get
			{
				return this.GetTable<tblTag>();
			}
		}
		
		public System.Data.Linq.Table<tblLog> tblLogs
		{
			get
			{
				return this.GetTable<tblLog>();
			}
		}
		
		public System.Data.Linq.Table<tblDoc> tblDocs
		{
			get
			{
				return this.GetTable<tblDoc>();
			}
		}
	}
}
#pragma warning restore 1591
