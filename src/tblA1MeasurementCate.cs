/*
 * Maps a row of kssonlineadm.tblA1MeasurementCate, a named record with an identity key, and owns
 * the set of its tblMeasurementCateLocation rows. The set and each location's tblA1MeasurementCate
 * property keep each other in step. Adding to or removing from the set runs the attach or detach
 * handler at the end, which sets the location's reference, and that setter then copies this
 * object's key into the location. Setters skip equal values and otherwise notify before and after
 * each change, so the change tracker records the old value first.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1MeasurementCate")]
	public partial class tblA1MeasurementCate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same empty-name args object is reused for every PropertyChanging event this class
		/// raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The database fills this on insert, and AutoSync.OnInsert reads it back after
		/// SubmitChanges. A new object therefore reads 0 until it has been inserted.
		/// </summary>
		private int _a1MeasurementCateId;
		
		private string _a1MeasurementCateName;
		
		private string _createBy;
		
		/// <summary>
		/// This flag has three states, and null differs from false. Setting false on a row read as
		/// null counts as a change and raises both events.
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
			// The set gets the two handlers below, so every add or remove through it also updates
			// the location's side of the link.
			this._tblMeasurementCateLocations = new EntitySet<tblMeasurementCateLocation>(new Action<tblMeasurementCateLocation>(this.attach_tblMeasurementCateLocations), new Action<tblMeasurementCateLocation>(this.detach_tblMeasurementCateLocations));
			OnCreated();
		}
		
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
		
		/// <summary>
		/// The foreign key is not on this side. The locations hold a1MeasurementCateId, and this
		/// set stands for the rows whose value matches this object's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1MeasurementCate_tblMeasurementCateLocation", Storage="_tblMeasurementCateLocations", ThisKey="a1MeasurementCateId", OtherKey="a1MeasurementCateId")]
		public EntitySet<tblMeasurementCateLocation> tblMeasurementCateLocations
		{
			get
			{
				return this._tblMeasurementCateLocations;
			}
			set
			{
				// Assign changes the set's contents rather than replacing the set object, so the
				// attach and detach handlers stay wired.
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
			// A change is announced on this object before the location's reference, and with it
			// the location's key, is changed.
			this.SendPropertyChanging();
			// This goes through the location's setter, which also copies the key. A category with
			// id 5 gives the location 5, while a category not yet inserted passes 0 at this point.
			entity.tblA1MeasurementCate = this;
		}
		
		private void detach_tblMeasurementCateLocations(tblMeasurementCateLocation entity)
		{
			this.SendPropertyChanging();
			// Nulling the reference also zeroes the location's key. Because that association sets
			// DeleteOnNull, a location removed from this set is deleted at the next SubmitChanges.
			entity.tblA1MeasurementCate = null;
		}
	}
}
#pragma warning restore 1591
