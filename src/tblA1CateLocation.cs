/*
 * Maps a category-to-location link, keyed by the pair a1CateId and locationId, as a change-tracked
 * entity with a disable flag. The tblA1Cate reference and the parent's tblA1CateLocations set are
 * kept consistent from both sides. This setter edits the old and new parent sets, and those sets
 * call back into this setter through their attach and detach hooks.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1CateLocation")]
	public partial class tblA1CateLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _a1CateId;
		
		private string _locationId;
		
		private bool _isDisable;
		
		private EntityRef<tblA1Cate> _tblA1Cate;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ona1CateIdChanging(int value);
    partial void Ona1CateIdChanged();
    partial void OnlocationIdChanging(string value);
    partial void OnlocationIdChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    #endregion
		
		public tblA1CateLocation()
		{
			// The object starts with no loaded or assigned parent, so a1CateId can be set directly
			// until a parent is first loaded or assigned.
			this._tblA1Cate = default(EntityRef<tblA1Cate>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_a1CateId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a parent is present, changing the key alone would disagree with the
					// reference, so the setter throws and the parent has to be changed through
					// tblA1Cate.
					if (this._tblA1Cate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ona1CateIdChanging(value);
					this.SendPropertyChanging();
					this._a1CateId = value;
					this.SendPropertyChanged("a1CateId");
					this.Ona1CateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key; the column type limits it to four characters.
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
		/// DeleteOnNull means that setting this to null, including by removing the row from its
		/// parent's set, marks the row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblA1Cate_tblA1CateLocation", Storage="_tblA1Cate", ThisKey="a1CateId", OtherKey="a1CateId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblA1Cate tblA1Cate
		{
			get
			{
				return this._tblA1Cate.Entity;
			}
			set
			{
				tblA1Cate previousValue = this._tblA1Cate.Entity;
				// The branch also runs for an unchanged value when nothing has been loaded or
				// assigned yet, so a first assignment of null is still recorded and zeroes the
				// key.
				if (((previousValue != value) 
							|| (this._tblA1Cate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so the detach callback's nested
						// set to null finds null already assigned and stops instead of recursing.
						this._tblA1Cate.Entity = null;
						previousValue.tblA1CateLocations.Remove(this);
					}
					// The reference is set before Add for the same reason: the attach callback
					// assigns this same parent and finds nothing to do. For example, moving from
					// category 3 to category 7 leaves 3's set, joins 7's and sets a1CateId to 7.
					this._tblA1Cate.Entity = value;
					if ((value != null))
					{
						value.tblA1CateLocations.Add(this);
						// The field is written directly because the a1CateId setter would now
						// throw. No a1CateId change event is raised.
						this._a1CateId = value.a1CateId;
					}
					else
					{
						this._a1CateId = default(int);
					}
					this.SendPropertyChanged("tblA1Cate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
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
	}
}
#pragma warning restore 1591
