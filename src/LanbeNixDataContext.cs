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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1ItemLocation")]
	public partial class tblA1ItemLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification,
		/// meaning the whole object is about to change; this avoids a new allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1ItemId;
		
		private string _locationId;
		
		private bool _isDisable;
		
		private EntityRef<tblA1Item> _tblA1Item;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ona1ItemIdChanging(int value);
    partial void Ona1ItemIdChanged();
    partial void OnlocationIdChanging(string value);
    partial void OnlocationIdChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    #endregion

		public tblA1ItemLocation()
		{
			this._tblA1Item = default(EntityRef<tblA1Item>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1ItemId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int a1ItemId
		{
			get
			{
				return this._a1ItemId;
			}
			set
			{
				if ((this._a1ItemId != value))
				{
					if (this._tblA1Item.HasLoadedOrAssignedValue)
					{
						// The key can't be changed while an item entity is loaded or assigned,
						// because the id would then disagree with the reference; change the
						// tblA1Item property instead, which keeps both in step.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ona1ItemIdChanging(value);
					// The changing event has to fire before the field is written so that change
					// tracking can capture the original value.
					this.SendPropertyChanging();
					this._a1ItemId = value;
					this.SendPropertyChanged("a1ItemId");
					this.Ona1ItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Part of a composite key with a1ItemId; values are at most 4 characters, and null is not
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_locationId", DbType="NVarChar(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string locationId
		{
			get
			{
				return this._locationId;
			}
			set
			{
				if ((this._locationId != value))
				{
					this.OnlocationIdChanging(value);
					this.SendPropertyChanging();
					this._locationId = value;
					this.SendPropertyChanged("locationId");
					this.OnlocationIdChanged();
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
		
		/// <summary>
		/// Deleting the item cascades to these rows in the database, and setting this reference to
		/// null marks this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1Item_tblA1ItemLocation", Storage="_tblA1Item", ThisKey="a1ItemId", OtherKey="a1ItemId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblA1Item tblA1Item
		{
			get
			{
				return this._tblA1Item.Entity;
			}
			set
			{
				tblA1Item previousValue = this._tblA1Item.Entity;
				// The setter also runs when the reference was never loaded, even if the value
				// looks equal, so a first assignment of null is still recorded and the key is
				// still synced.
				if (((previousValue != value) 
							|| (this._tblA1Item.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the detach callback on
						// the old item, which sets this property to null, finds nothing left to
						// undo and does not loop back here.
						this._tblA1Item.Entity = null;
						previousValue.tblA1ItemLocations.Remove(this);
					}
					this._tblA1Item.Entity = value;
					if ((value != null))
					{
						// Adding to the item's set calls its attach callback, which sets this
						// property back to the same item; the equality check above turns that
						// second call into a no-op.
						value.tblA1ItemLocations.Add(this);
						// The key field is copied straight from the item, bypassing the a1ItemId
						// setter, which would throw now that the reference is assigned.
						this._a1ItemId = value.a1ItemId;
					}
					else
					{
						// Assigning null resets the key to 0; with DeleteOnNull set, this row is
						// deleted on submit rather than saved with a zero key.
						this._a1ItemId = default(int);
					}
					this.SendPropertyChanged("tblA1Item");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1MeasurementCate")]
	public partial class tblA1MeasurementCate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1MeasurementCateId;
		
		private string _a1MeasurementCateName;
		
		private string _createBy;
		
		/// <summary>
		/// Unlike the other tables, this flag is nullable, so null is a third state alongside true
		/// and false.
		/// </summary>
		private System.Nullable<bool> _isDisable;
		
		private EntitySet<tblMeasurementCateLocation> _tblMeasurementCateLocations;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ona1MeasurementCateIdChanging(int value);
    partial void Ona1MeasurementCateIdChanged();
    partial void Ona1MeasurementCateNameChanging(string value);
    partial void Ona1MeasurementCateNameChanged();
    partial void OncreateByChanging(string value);
    partial void OncreateByChanged();
    partial void OnisDisableChanging(System.Nullable<bool> value);
    partial void OnisDisableChanged();
    #endregion

		public tblA1MeasurementCate()
		{
			// The set is given attach and detach callbacks so that adding or removing a location
			// also sets or clears that location's back reference.
			this._tblMeasurementCateLocations = new EntitySet<tblMeasurementCateLocation>(new Action<tblMeasurementCateLocation>(this.attach_tblMeasurementCateLocations), new Action<tblMeasurementCateLocation>(this.detach_tblMeasurementCateLocations));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity on insert and AutoSync copies it back afterwards, so
		/// new objects read 0 until they are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementCateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int a1MeasurementCateId
		{
			get
			{
				return this._a1MeasurementCateId;
			}
			set
			{
				if ((this._a1MeasurementCateId != value))
				{
					this.Ona1MeasurementCateIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementCateId = value;
					this.SendPropertyChanged("a1MeasurementCateId");
					this.Ona1MeasurementCateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementCateName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string a1MeasurementCateName
		{
			get
			{
				return this._a1MeasurementCateName;
			}
			set
			{
				if ((this._a1MeasurementCateName != value))
				{
					this.Ona1MeasurementCateNameChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementCateName = value;
					this.SendPropertyChanged("a1MeasurementCateName");
					this.Ona1MeasurementCateNameChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDisable", DbType="Bit")]
		public System.Nullable<bool> isDisable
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1MeasurementCate_tblMeasurementCateLocation", Storage="_tblMeasurementCateLocations", ThisKey="a1MeasurementCateId", OtherKey="a1MeasurementCateId")]
		public EntitySet<tblMeasurementCateLocation> tblMeasurementCateLocations
		{
			get
			{
				return this._tblMeasurementCateLocations;
			}
			set
			{
				// Assign replaces the contents of the existing set, and each item goes through the
				// attach and detach callbacks, rather than swapping in the new set object.
				this._tblMeasurementCateLocations.Assign(value);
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
		
		private void attach_tblMeasurementCateLocations(tblMeasurementCateLocation entity)
		{
			// The owner reports a change before the child's reference changes so that tracking
			// includes the relationship edit.
			this.SendPropertyChanging();
			entity.tblA1MeasurementCate = this;
		}
		
		private void detach_tblMeasurementCateLocations(tblMeasurementCateLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblA1MeasurementCate = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tbla1MeasurementItem")]
	public partial class tbla1MeasurementItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1MeasurementItemId;
		
		private int _a1MeasurementCateId;
		
		private string _a1MeasurementItemName;
		
		private string _createBy;
		
		private int _score;
		
		private bool _isDisable;
		
		private EntitySet<tblMeasurementItemLocation> _tblMeasurementItemLocations;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ona1MeasurementItemIdChanging(int value);
    partial void Ona1MeasurementItemIdChanged();
    partial void Ona1MeasurementCateIdChanging(int value);
    partial void Ona1MeasurementCateIdChanged();
    partial void Ona1MeasurementItemNameChanging(string value);
    partial void Ona1MeasurementItemNameChanged();
    partial void OncreateByChanging(string value);
    partial void OncreateByChanged();
    partial void OnscoreChanging(int value);
    partial void OnscoreChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    #endregion

		public tbla1MeasurementItem()
		{
			// The attach and detach callbacks keep each location row's tbla1MeasurementItem
			// reference in step with this set.
			this._tblMeasurementItemLocations = new EntitySet<tblMeasurementItemLocation>(new Action<tblMeasurementItemLocation>(this.attach_tblMeasurementItemLocations), new Action<tblMeasurementItemLocation>(this.detach_tblMeasurementItemLocations));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int a1MeasurementItemId
		{
			get
			{
				return this._a1MeasurementItemId;
			}
			set
			{
				if ((this._a1MeasurementItemId != value))
				{
					this.Ona1MeasurementItemIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementItemId = value;
					this.SendPropertyChanged("a1MeasurementItemId");
					this.Ona1MeasurementItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain column with no association on this class, so the value is not checked against
		/// any category here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementCateId", DbType="Int NOT NULL")]
		public int a1MeasurementCateId
		{
			get
			{
				return this._a1MeasurementCateId;
			}
			set
			{
				if ((this._a1MeasurementCateId != value))
				{
					this.Ona1MeasurementCateIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementCateId = value;
					this.SendPropertyChanged("a1MeasurementCateId");
					this.Ona1MeasurementCateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementItemName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string a1MeasurementItemName
		{
			get
			{
				return this._a1MeasurementItemName;
			}
			set
			{
				if ((this._a1MeasurementItemName != value))
				{
					this.Ona1MeasurementItemNameChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementItemName = value;
					this.SendPropertyChanged("a1MeasurementItemName");
					this.Ona1MeasurementItemNameChanged();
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
		
		/// <summary>
		/// Stored as a required integer; nothing in this class limits its range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_score", DbType="Int NOT NULL")]
		public int score
		{
			get
			{
				return this._score;
			}
			set
			{
				if ((this._score != value))
				{
					this.OnscoreChanging(value);
					this.SendPropertyChanging();
					this._score = value;
					this.SendPropertyChanged("score");
					this.OnscoreChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbla1MeasurementItem_tblMeasurementItemLocation", Storage="_tblMeasurementItemLocations", ThisKey="a1MeasurementItemId", OtherKey="a1MeasurementItemId")]
		public EntitySet<tblMeasurementItemLocation> tblMeasurementItemLocations
		{
			get
			{
				return this._tblMeasurementItemLocations;
			}
			set
			{
				this._tblMeasurementItemLocations.Assign(value);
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
		
		private void attach_tblMeasurementItemLocations(tblMeasurementItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.tbla1MeasurementItem = this;
		}
		
		private void detach_tblMeasurementItemLocations(tblMeasurementItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.tbla1MeasurementItem = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblMeasurementCateLocation")]
	public partial class tblMeasurementCateLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1MeasurementCateId;
		
		private string _locationID;
		
		private bool _isDisable;
		
		private EntityRef<tblA1MeasurementCate> _tblA1MeasurementCate;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ona1MeasurementCateIdChanging(int value);
    partial void Ona1MeasurementCateIdChanged();
    partial void OnlocationIDChanging(string value);
    partial void OnlocationIDChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    #endregion

		public tblMeasurementCateLocation()
		{
			this._tblA1MeasurementCate = default(EntityRef<tblA1MeasurementCate>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementCateId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int a1MeasurementCateId
		{
			get
			{
				return this._a1MeasurementCateId;
			}
			set
			{
				if ((this._a1MeasurementCateId != value))
				{
					if (this._tblA1MeasurementCate.HasLoadedOrAssignedValue)
					{
						// The category id can't be changed once a category entity is loaded or
						// assigned, since the id would disagree with the reference; assign
						// tblA1MeasurementCate instead.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ona1MeasurementCateIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementCateId = value;
					this.SendPropertyChanged("a1MeasurementCateId");
					this.Ona1MeasurementCateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Forms the composite key together with a1MeasurementCateId; values are at most 4
		/// characters and must not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_locationID", DbType="NVarChar(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string locationID
		{
			get
			{
				return this._locationID;
			}
			set
			{
				if ((this._locationID != value))
				{
					this.OnlocationIDChanging(value);
					this.SendPropertyChanging();
					this._locationID = value;
					this.SendPropertyChanged("locationID");
					this.OnlocationIDChanged();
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
		
		/// <summary>
		/// The database cascades category deletes to these rows, and a null reference here marks
		/// this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1MeasurementCate_tblMeasurementCateLocation", Storage="_tblA1MeasurementCate", ThisKey="a1MeasurementCateId", OtherKey="a1MeasurementCateId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblA1MeasurementCate tblA1MeasurementCate
		{
			get
			{
				return this._tblA1MeasurementCate.Entity;
			}
			set
			{
				tblA1MeasurementCate previousValue = this._tblA1MeasurementCate.Entity;
				if (((previousValue != value) 
							|| (this._tblA1MeasurementCate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove stops the old category's detach
						// callback, which sets this property to null, from re-entering this setter
						// with work still to do.
						this._tblA1MeasurementCate.Entity = null;
						previousValue.tblMeasurementCateLocations.Remove(this);
					}
					this._tblA1MeasurementCate.Entity = value;
					if ((value != null))
					{
						value.tblMeasurementCateLocations.Add(this);
						// The key field is written directly because the a1MeasurementCateId setter
						// throws once the reference is assigned.
						this._a1MeasurementCateId = value.a1MeasurementCateId;
					}
					else
					{
						// A null category sets the key to 0, and DeleteOnNull makes the row be
						// deleted on submit instead of saved orphaned.
						this._a1MeasurementCateId = default(int);
					}
					this.SendPropertyChanged("tblA1MeasurementCate");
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
