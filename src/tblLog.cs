/*
 * Maps kssonlineadm.tblLog, a table with a single identity key column, to an object that notifies
 * the LINQ to SQL change tracker when that key changes.
 */
#pragma warning disable 1591

namespace LanbeNix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblLog")]
	public partial class tblLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name args object is shared by every PropertyChanging event, so listeners learn
		/// that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _logId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnlogIdChanging(int value);
    partial void OnlogIdChanged();
    #endregion
		
		public tblLog()
		{
			// This hook runs only if another part of this partial class implements it. Otherwise
			// the language drops the call.
			OnCreated();
		}
		
		/// <summary>
		/// The key comes from the database identity on insert and is read back through
		/// AutoSync.OnInsert. Before that, a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int logId
		{
			get
			{
				return this._logId;
			}
			set
			{
				if ((this._logId != value))
				{
					this.OnlogIdChanging(value);
					// PropertyChanging fires before the field is written, so a listener still sees
					// the old logId.
					this.SendPropertyChanging();
					this._logId = value;
					this.SendPropertyChanged("logId");
					this.OnlogIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
