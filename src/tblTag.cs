/*
 * Maps a row of kssonlineadm.tblTag, holding an identity tagId and the tagCateId of its
 * tblTagCate. The tagCateId column is tied to the tblTagCate association. Assigning the
 * association sets tagCateId from the category's key, and once a category is attached or loaded,
 * setting tagCateId directly throws. Each real change is announced before and after to the change
 * tracker.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblTag")]
	public partial class tblTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared instance with an empty property name is used for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tagId;
		
		private int _tagCateId;
		
		private EntityRef<tblTagCate> _tblTagCate;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OntagIdChanging(int value);
    partial void OntagIdChanged();
    partial void OntagCateIdChanging(int value);
    partial void OntagCateIdChanged();
    #endregion
		
		public tblTag()
		{
			this._tblTagCate = default(EntityRef<tblTagCate>);
			OnCreated();
		}
		
		/// <summary>
		/// The database identity supplies this value on insert, and AutoSync.OnInsert reads it
		/// back. A new tag holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int tagId
		{
			get
			{
				return this._tagId;
			}
			set
			{
				if ((this._tagId != value))
				{
					this.OntagIdChanging(value);
					this.SendPropertyChanging();
					this._tagId = value;
					this.SendPropertyChanged("tagId");
					this.OntagIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagCateId", DbType="Int NOT NULL")]
		public int tagCateId
		{
			get
			{
				return this._tagCateId;
			}
			set
			{
				if ((this._tagCateId != value))
				{
					// A loaded or assigned category decides tagCateId, so a direct change is
					// refused here.
					if (this._tblTagCate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OntagCateIdChanging(value);
					this.SendPropertyChanging();
					this._tagCateId = value;
					this.SendPropertyChanged("tagCateId");
					this.OntagCateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, unlike the location tables. Clearing the category
		/// leaves the tag tracked with tagCateId 0 instead of marking it for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblTagCate_tblTag", Storage="_tblTagCate", ThisKey="tagCateId", OtherKey="tagCateId", IsForeignKey=true)]
		public tblTagCate tblTagCate
		{
			get
			{
				return this._tblTagCate.Entity;
			}
			set
			{
				tblTagCate previousValue = this._tblTagCate.Entity;
				// The second test makes the first assignment run even for null, so the reference
				// becomes assigned.
				if (((previousValue != value) 
							|| (this._tblTagCate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter with null sees no previous value and stops.
						this._tblTagCate.Entity = null;
						previousValue.tblTags.Remove(this);
					}
					this._tblTagCate.Entity = value;
					if ((value != null))
					{
						value.tblTags.Add(this);
						// The category's key is copied now. A category with tagCateId 3 gives this
						// tag 3.
						this._tagCateId = value.tagCateId;
					}
					else
					{
						this._tagCateId = default(int);
					}
					this.SendPropertyChanged("tblTagCate");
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
