namespace LanbeNix.Properties
{
	
	
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		
		/// <summary>
		/// SQL Server on this machine, default port, SQL authentication.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=QUAVARIAOnlieDB;User ID=kssonlineadm")]
		public string QUAVARIAOnlieDBConnectionString
		{
			get
			{
				return ((string)(this["QUAVARIAOnlieDBConnectionString"]));
			}
		}
	}
}
