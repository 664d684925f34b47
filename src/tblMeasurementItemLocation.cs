/*
 * Maps a row of kssonlineadm.tblMeasurementItemLocation, keyed by a measurement item id plus a
 * location code, and ties it to its tbla1MeasurementItem. Assigning the tbla1MeasurementItem
 * property moves this row between parents' tblMeasurementItemLocations sets and copies the new
 * parent's key. The parent's attach and detach handlers call back into that property, and the
 * equality guard ends the loop. The id can be set by hand only while no parent is loaded or
 * assigned.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblMeasurementItemLocation")]
	public partial class tblMeasurementItemLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses this empty-name instance, so none names its
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1MeasurementItemId;
		
		private string _locationID;
		
		private bool _isDisable;
		
		private EntityRef<tbla1MeasurementItem> _tbla1MeasurementItem;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ona1MeasurementItemIdChanging(int value);
    partial void Ona1MeasurementItemIdChanged();
    partial void OnlocationIDChanging(string value);
    partial void OnlocationIDChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    #endregion

		public tblMeasurementItemLocation()
		{
			// The reference starts with nothing loaded or assigned, which keeps the id setter
			// usable until a parent is set.
			this._tbla1MeasurementItem = default(EntityRef<tbla1MeasurementItem>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1MeasurementItemId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// When a parent is present, it owns the key. A direct change would contradict
					// it, so the setter throws and the caller must reassign tbla1MeasurementItem
					// instead.
					if (this._tbla1MeasurementItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ona1MeasurementItemIdChanging(value);
					this.SendPropertyChanging();
					this._a1MeasurementItemId = value;
					this.SendPropertyChanged("a1MeasurementItemId");
					this.Ona1MeasurementItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with a1MeasurementItemId this is the key, so a second row for the same item and
		/// location code would clash. No length check against NVarChar(4) happens here.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbla1MeasurementItem_tblMeasurementItemLocation", Storage="_tbla1MeasurementItem", ThisKey="a1MeasurementItemId", OtherKey="a1MeasurementItemId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tbla1MeasurementItem tbla1MeasurementItem
		{
			get
			{
				return this._tbla1MeasurementItem.Entity;
			}
			set
			{
				tbla1MeasurementItem previousValue = this._tbla1MeasurementItem.Entity;
				// When the parent's attach handler re-enters with the same parent, the reference
				// is already assigned and unchanged, so the body is skipped.
				if (((previousValue != value) 
							|| (this._tbla1MeasurementItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity first means the parent's detach handler, which sets this
						// property to null, finds nothing to change and returns.
						this._tbla1MeasurementItem.Entity = null;
						previousValue.tblMeasurementItemLocations.Remove(this);
					}
					this._tbla1MeasurementItem.Entity = value;
					if ((value != null))
					{
						value.tblMeasurementItemLocations.Add(this);
						// The item's current key is taken. For an item with id 9 this row gets 9,
						// and for an item still awaiting insert it gets 0.
						this._a1MeasurementItemId = value.a1MeasurementItemId;
					}
					else
					{
						// A null parent zeroes the key. Because DeleteOnNull is set, the row is
						// deleted at the next SubmitChanges.
						this._a1MeasurementItemId = default(int);
					}
					this.SendPropertyChanged("tbla1MeasurementItem");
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
