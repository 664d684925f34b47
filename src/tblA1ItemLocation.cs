/*
 * Maps one row of kssonlineadm.tblA1ItemLocation to an object the LINQ to SQL change tracker can
 * follow; the row is keyed by the pair of item id and location code. Each setter ignores an equal
 * value. For any other value it raises PropertyChanging before the field changes and
 * PropertyChanged after, so the tracker sees the old state first. The item id can be set directly
 * only while no tblA1Item is loaded or assigned. Once one is, the tblA1Item property owns the id
 * and copies the parent's key whenever it is assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblA1ItemLocation")]
	public partial class tblA1ItemLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no such event says which property is about to change.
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
			// A default EntityRef has nothing loaded or assigned, so the a1ItemId setter stays
			// open until a parent is set.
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
					// Once a parent object is loaded or assigned, the key has to follow it.
					// Changing the raw id here would split the two, so the setter throws instead.
					if (this._tblA1Item.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ona1ItemIdChanging(value);
					this.SendPropertyChanging();
					this._a1ItemId = value;
					this.SendPropertyChanged("a1ItemId");
					this.Ona1ItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with a1ItemId this forms the key, so adding the same location code twice for
		/// one item would clash. Nothing here checks the four-character limit.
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
				// The second test lets the first assignment run even when both old and new are
				// null, and that run marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblA1Item.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the removal calls back into
						// this setter with null, it finds no previous value and stops instead of
						// recursing.
						this._tblA1Item.Entity = null;
						previousValue.tblA1ItemLocations.Remove(this);
					}
					this._tblA1Item.Entity = value;
					if ((value != null))
					{
						value.tblA1ItemLocations.Add(this);
						// The parent's key is copied at assignment time. For example, a parent
						// whose a1ItemId is 12 gives this row 12.
						this._a1ItemId = value.a1ItemId;
					}
					else
					{
						// Clearing the parent resets the key to 0. Because the association sets
						// DeleteOnNull, LINQ to SQL deletes a row left without its parent at
						// SubmitChanges.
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
}
#pragma warning restore 1591
