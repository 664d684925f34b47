/*
 * Maps kssonlineadm.tblDoc, whose only mapped column is an identity key, to an object that
 * announces changes to that key to the LINQ to SQL change tracker.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblDoc")]
	public partial class tblDoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses this instance, so each one carries an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _docId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OndocIdChanging(int value);
    partial void OndocIdChanged();
    #endregion
		
		public tblDoc()
		{
			// OnCreated is a partial method. If no other part of this class gives it a body, the
			// call is removed and construction does nothing more.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this value on insert, and AutoSync.OnInsert copies it back. A new
		/// object reads 0 until SubmitChanges has inserted it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_docId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int docId
		{
			get
			{
				return this._docId;
			}
			set
			{
				// An equal value returns early, so setting the same id fires no events.
				if ((this._docId != value))
				{
					this.OndocIdChanging(value);
					this.SendPropertyChanging();
					this._docId = value;
					this.SendPropertyChanged("docId");
					this.OndocIdChanged();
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
