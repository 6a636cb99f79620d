#pragma warning disable 1591

namespace Datenzugriff
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;


	[Database(Name="MediaBase")]
	public class MediaBaseDataContext : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public MediaBaseDataContext() : 
				base(global::Datenzugriff.Properties.Settings.Default.MediaBaseConnectionString, mappingSource)
		{
		}
		
		public MediaBaseDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public Table<Buch> Buch
		{
			get
			{
				return this.GetTable<Buch>();
			}
		}
		
		public Table<DVD> DVD
		{
			get
			{
				return this.GetTable<DVD>();
			}
		}
		
		[Function(Name="dbo.USP_MedienAnzeigen")]
		public ISingleResult<USP_MedienAnzeigenResult> USP_MedienAnzeigen()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<USP_MedienAnzeigenResult>)(result.ReturnValue));
		}
	}
}
