/*
 * Maps one category row as a change-tracked LINQ to SQL entity with an identity key, a name, a
 * creator, a disable flag, an optional creation time and a one-to-many set of location rows. A
 * column setter does nothing when the value is unchanged. Otherwise it runs the Changing hook,
 * PropertyChanging, the field write, PropertyChanged and the Changed hook, in that order. The
 * constructor wires attach and detach callbacks so that each location's back-reference follows its
 * membership in the set.
 */
#pragma warning disable 1591

namespace LanbeNix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1Cate")]
	public partial class tblA1Cate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty property name is reused for every PropertyChanging
		/// raise, so a write allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1CateId;
		
		private string _a1CateName;
		
		private string _createBy;
		
		private bool _isDisable;
		
		private System.Nullable<System.DateTime> _created;
		
		private EntitySet<tblA1CateLocation> _tblA1CateLocations;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ona1CateIdChanging(int value);
    partial void Ona1CateIdChanged();
    partial void Ona1CateNameChanging(string value);
    partial void Ona1CateNameChanged();
    partial void OncreateByChanging(string value);
    partial void OncreateByChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    partial void OncreatedChanging(System.Nullable<System.DateTime> value);
    partial void OncreatedChanged();
    #endregion
		
		public tblA1Cate()
		{
			// These callbacks run when a location enters or leaves the set, so the child's
			// tblA1Cate reference is updated whichever side makes the change.
			this._tblA1CateLocations = new EntitySet<tblA1CateLocation>(new Action<tblA1CateLocation>(this.attach_tblA1CateLocations), new Action<tblA1CateLocation>(this.detach_tblA1CateLocations));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity and it is read back after an insert. A new object
		/// keeps 0 until it is submitted, unless code sets the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1CateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int a1CateId
		{
			get
			{
				return this._a1CateId;
			}
			set
			{
				// An equal value returns early, so writing the same value again raises no hooks or
				// events.
				if ((this._a1CateId != value))
				{
					this.Ona1CateIdChanging(value);
					// PropertyChanging has to fire before the field changes so that a listener
					// such as the change tracker can take the old state first.
					this.SendPropertyChanging();
					this._a1CateId = value;
					this.SendPropertyChanged("a1CateId");
					this.Ona1CateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check for null; the only null rules here are CanBeNull=false and the
		/// NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1CateName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string a1CateName
		{
			get
			{
				return this._a1CateName;
			}
			set
			{
				if ((this._a1CateName != value))
				{
					this.Ona1CateNameChanging(value);
					this.SendPropertyChanging();
					this._a1CateName = value;
					this.SendPropertyChanged("a1CateName");
					this.Ona1CateNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createBy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string createBy
		{
			get
			{
				return this._createBy;
			}
			set
			{
				if ((this._createBy != value))
				{
					this.OncreateByChanging(value);
					this.SendPropertyChanging();
					this._createBy = value;
					this.SendPropertyChanged("createBy");
					this.OncreateByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDisable", DbType="Bit NOT NULL")]
		public bool isDisable
		{
			get
			{
				return this._isDisable;
			}
			set
			{
				if ((this._isDisable != value))
				{
					this.OnisDisableChanging(value);
					this.SendPropertyChanging();
					this._isDisable = value;
					this.SendPropertyChanged("isDisable");
					this.OnisDisableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_created", DbType="DateTime")]
		public System.Nullable<System.DateTime> created
		{
			get
			{
				return this._created;
			}
			set
			{
				// Nullable comparison treats null and null as equal but null and a date as
				// different, so clearing a set date raises the events.
				if ((this._created != value))
				{
					this.OncreatedChanging(value);
					this.SendPropertyChanging();
					this._created = value;
					this.SendPropertyChanged("created");
					this.OncreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1Cate_tblA1CateLocation", Storage="_tblA1CateLocations", ThisKey="a1CateId", OtherKey="a1CateId")]
		public EntitySet<tblA1CateLocation> tblA1CateLocations
		{
			get
			{
				return this._tblA1CateLocations;
			}
			// Assign replaces the set's contents, and items going in or out pass through the
			// attach and detach callbacks.
			set
			{
				this._tblA1CateLocations.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Copying the handler to a local keeps the null check and the call on the same
			// delegate if a subscriber detaches in between.
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Covers a location added straight to tblA1CateLocations by pointing its reference back at
		/// this category.
		/// </summary>
		private void attach_tblA1CateLocations(tblA1CateLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblA1Cate = this;
		}
		
		/// <summary>
		/// Clearing the reference sets the location's a1CateId to 0. Because that association is
		/// DeleteOnNull, the removed location is deleted on submit and not left without a parent.
		/// </summary>
		private void detach_tblA1CateLocations(tblA1CateLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblA1Cate = null;
		}
	}
}
#pragma warning restore 1591
