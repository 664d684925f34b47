/*
 * Maps a row of kssonlineadm.tblMeasurementCateLocation, keyed by a measurement category id plus a
 * location code, and links it to its tblA1MeasurementCate. The tblA1MeasurementCate property and
 * the parent's tblMeasurementCateLocations set update each other. Assigning the property adds this
 * row to the parent's set, and the parent's attach and detach handlers assign the property back.
 * The guard in the setter stops that round trip. While a parent is attached, the id column can
 * change only through that property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblMeasurementCateLocation")]
	public partial class tblMeasurementCateLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name args instance is shared by every PropertyChanging event from this
		/// class.
		/// </summary>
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
			// A default reference has nothing loaded or assigned, so the id setter below can be
			// used until a parent is set.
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
					// With a parent present, the id must come from that parent. Setting it
					// directly would leave the key and the reference disagreeing, so the setter
					// throws.
					if (this._tblA1MeasurementCate.HasLoadedOrAssignedValue)
					{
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
		/// The property is spelled locationID here, unlike locationId in tblA1ItemLocation. With
		/// the category id it forms the key, so one location code may appear only once per
		/// category.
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
				// During the Add below, the parent's attach handler sets this property to that
				// same parent. previousValue already equals value and the reference is assigned,
				// so that inner call returns at once.
				if (((previousValue != value) 
							|| (this._tblA1MeasurementCate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is nulled before Remove, because the parent's detach handler sets
						// this property to null. With no previous value left, that inner call sees
						// no change and returns.
						this._tblA1MeasurementCate.Entity = null;
						previousValue.tblMeasurementCateLocations.Remove(this);
					}
					this._tblA1MeasurementCate.Entity = value;
					if ((value != null))
					{
						value.tblMeasurementCateLocations.Add(this);
						// The parent's key is copied. A category with id 5 gives 5 here, and a
						// category not yet inserted still has 0.
						this._a1MeasurementCateId = value.a1MeasurementCateId;
					}
					else
					{
						// A null parent leaves the key at 0. Because DeleteOnNull is set, LINQ to
						// SQL deletes such a row at SubmitChanges rather than saving it.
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
