/*
 * Maps a row of kssonlineadm.tbla1MeasurementItem and owns the set of its
 * tblMeasurementItemLocation rows. The row holds an identity key, a measurement category id, a
 * name, a creator, an integer score and a disable flag. The set and each location's
 * tbla1MeasurementItem property stay in step through the attach and detach handlers at the end,
 * which set the location's reference and, through it, the location's key. Setters skip equal
 * values and otherwise notify before and after the change, so the tracker sees the old value
 * first.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tbla1MeasurementItem")]
	public partial class tbla1MeasurementItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one empty-name args object is reused for every PropertyChanging event.
		/// </summary>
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
			// The set is built with the handlers below, so each add or remove through it also sets
			// or clears the location's reference.
			this._tblMeasurementItemLocations = new EntitySet<tblMeasurementItemLocation>(new Action<tblMeasurementItemLocation>(this.attach_tblMeasurementItemLocations), new Action<tblMeasurementItemLocation>(this.detach_tblMeasurementItemLocations));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this value on insert, and AutoSync.OnInsert copies it back. A new
		/// item reads 0 until SubmitChanges inserts it.
		/// </summary>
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
					// The partial hook sees the incoming value before PropertyChanging fires and
					// before the field is written.
					this.Ona1MeasurementItemIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementItemId = value;
					this.SendPropertyChanged("a1MeasurementItemId");
					this.Ona1MeasurementItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain column with no association or guard in this class. It can be set at any
		/// time, and nothing here checks it against a tblA1MeasurementCate key.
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
		
		/// <summary>
		/// The column is declared not null, but a new object starts with a null name, so it has to
		/// be set before SubmitChanges.
		/// </summary>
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
		/// Any int is accepted here; no range is checked before the value is stored.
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
		
		/// <summary>
		/// This flag is non-nullable, unlike tblA1MeasurementCate.isDisable, so a new item starts
		/// as false.
		/// </summary>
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
		/// The locations carry the foreign key. This set covers the rows whose a1MeasurementItemId
		/// equals this item's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbla1MeasurementItem_tblMeasurementItemLocation", Storage="_tblMeasurementItemLocations", ThisKey="a1MeasurementItemId", OtherKey="a1MeasurementItemId")]
		public EntitySet<tblMeasurementItemLocation> tblMeasurementItemLocations
		{
			get
			{
				return this._tblMeasurementItemLocations;
			}
			set
			{
				// Assign changes what the set holds but keeps the same set object, so the attach
				// and detach handlers stay in place.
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
			// A change is announced on this item before the location's reference, and therefore
			// its key, is updated.
			this.SendPropertyChanging();
			// The location's setter copies this item's key. An item with id 9 gives the location
			// 9, and an item not yet inserted gives 0 at this point.
			entity.tbla1MeasurementItem = this;
		}
		
		private void detach_tblMeasurementItemLocations(tblMeasurementItemLocation entity)
		{
			this.SendPropertyChanging();
			// Nulling the reference zeroes the location's key. The location's association sets
			// DeleteOnNull, so a location removed from this set is deleted at the next
			// SubmitChanges.
			entity.tbla1MeasurementItem = null;
		}
	}
}
#pragma warning restore 1591
