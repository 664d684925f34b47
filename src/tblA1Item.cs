/*
 * Maps an item row with an identity key, a category id, a name, a creator, a disable flag and an
 * optional creation time, plus a one-to-many set of item-location rows. A column setter skips
 * unchanged values. Otherwise it raises the Changing hook, PropertyChanging, the write,
 * PropertyChanged and the Changed hook, in that order. The location set keeps each child's
 * tblA1Item reference in step through the attach and detach callbacks wired in the constructor.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1Item")]
	public partial class tblA1Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name serves every PropertyChanging
		/// raise, so no allocation happens per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1ItemId;
		
		/// <summary>
		/// A plain column with no association in this class. Unlike tblA1CateLocation's key, it can
		/// be changed freely, and nothing here checks it against a category row.
		/// </summary>
		private int _a1CateId;
		
		private string _a1ItemName;
		
		private string _createBy;
		
		private bool _isDisable;
		
		private System.Nullable<System.DateTime> _created;
		
		private EntitySet<tblA1ItemLocation> _tblA1ItemLocations;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ona1ItemIdChanging(int value);
    partial void Ona1ItemIdChanged();
    partial void Ona1CateIdChanging(int value);
    partial void Ona1CateIdChanged();
    partial void Ona1ItemNameChanging(string value);
    partial void Ona1ItemNameChanged();
    partial void OncreateByChanging(string value);
    partial void OncreateByChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    partial void OncreatedChanging(System.Nullable<System.DateTime> value);
    partial void OncreatedChanged();
    #endregion
		
		public tblA1Item()
		{
			// The callbacks fire as location rows are added to or removed from the set, including
			// through Assign, so each child's reference follows its membership.
			this._tblA1ItemLocations = new EntitySet<tblA1ItemLocation>(new Action<tblA1ItemLocation>(this.attach_tblA1ItemLocations), new Action<tblA1ItemLocation>(this.detach_tblA1ItemLocations));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity and it is read back after an insert. Until the
		/// object is submitted it holds 0, unless code assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1ItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int a1ItemId
		{
			get
			{
				return this._a1ItemId;
			}
			set
			{
				// An unchanged value returns without hooks or events, so writing the same value
				// again does not mark the entity as changed.
				if ((this._a1ItemId != value))
				{
					this.Ona1ItemIdChanging(value);
					// PropertyChanging comes before the write so a listener such as the change
					// tracker can record the old state.
					this.SendPropertyChanging();
					this._a1ItemId = value;
					this.SendPropertyChanged("a1ItemId");
					this.Ona1ItemIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1CateId", DbType="Int NOT NULL")]
		public int a1CateId
		{
			get
			{
				return this._a1CateId;
			}
			set
			{
				if ((this._a1CateId != value))
				{
					this.Ona1CateIdChanging(value);
					this.SendPropertyChanging();
					this._a1CateId = value;
					this.SendPropertyChanged("a1CateId");
					this.Ona1CateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Null is not checked here; CanBeNull=false and the NOT NULL column are the only null
		/// rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1ItemName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string a1ItemName
		{
			get
			{
				return this._a1ItemName;
			}
			set
			{
				if ((this._a1ItemName != value))
				{
					this.Ona1ItemNameChanging(value);
					this.SendPropertyChanging();
					this._a1ItemName = value;
					this.SendPropertyChanged("a1ItemName");
					this.Ona1ItemNameChanged();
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
				// Null compared with null counts as equal, and null compared with a date counts as
				// different, so clearing a date raises events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1Item_tblA1ItemLocation", Storage="_tblA1ItemLocations", ThisKey="a1ItemId", OtherKey="a1ItemId")]
		public EntitySet<tblA1ItemLocation> tblA1ItemLocations
		{
			get
			{
				return this._tblA1ItemLocations;
			}
			set
			{
				// Assign swaps the whole contents, and each item moving in or out passes through
				// the callbacks below.
				this._tblA1ItemLocations.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The local copy keeps the null check and the call on one delegate if a subscriber
			// leaves in between.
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
		/// Raises PropertyChanging on this item, then passes this item to the location's tblA1Item
		/// setter so the back-reference matches the set.
		/// </summary>
		private void attach_tblA1ItemLocations(tblA1ItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblA1Item = this;
		}
		
		/// <summary>
		/// Passes null to the location's tblA1Item setter, which breaks its back-reference once the
		/// location leaves this set.
		/// </summary>
		private void detach_tblA1ItemLocations(tblA1ItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblA1Item = null;
		}
	}
}
#pragma warning restore 1591
