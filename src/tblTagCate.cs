/*
 * Maps a tag category row with an identity key, a name, an optional creator, a disable flag and an
 * optional creation time, plus a one-to-many set of tag rows. A column setter skips unchanged
 * values. Otherwise it runs the Changing hook, PropertyChanging, the write, PropertyChanged and
 * the Changed hook, in that order. The tag set keeps each tag's tblTagCate reference in step
 * through attach and detach callbacks.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="kssonlineadm.tblTagCate")]
	public partial class tblTagCate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same empty-named args object is reused for every PropertyChanging raise, so a write
		/// allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tagCateId;
		
		private string _tagCateName;
		
		private string _createBy;
		
		private bool _isDisable;
		
		private System.Nullable<System.DateTime> _created;
		
		private EntitySet<tblTag> _tblTags;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OntagCateIdChanging(int value);
    partial void OntagCateIdChanged();
    partial void OntagCateNameChanging(string value);
    partial void OntagCateNameChanged();
    partial void OncreateByChanging(string value);
    partial void OncreateByChanged();
    partial void OnisDisableChanging(bool value);
    partial void OnisDisableChanged();
    partial void OncreatedChanging(System.Nullable<System.DateTime> value);
    partial void OncreatedChanged();
    #endregion
		
		public tblTagCate()
		{
			// The callbacks run whenever a tag joins or leaves the set, so the tag's reference
			// follows its membership.
			this._tblTags = new EntitySet<tblTag>(new Action<tblTag>(this.attach_tblTags), new Action<tblTag>(this.detach_tblTags));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity and it is read back after insert. A new object
		/// keeps 0 until it is submitted, unless code sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagCateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int tagCateId
		{
			get
			{
				return this._tagCateId;
			}
			set
			{
				// An equal value returns early, so writing the same value again raises no hooks or
				// events.
				if ((this._tagCateId != value))
				{
					this.OntagCateIdChanging(value);
					this.SendPropertyChanging();
					this._tagCateId = value;
					this.SendPropertyChanged("tagCateId");
					this.OntagCateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagCateName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string tagCateName
		{
			get
			{
				return this._tagCateName;
			}
			set
			{
				if ((this._tagCateName != value))
				{
					this.OntagCateNameChanging(value);
					this.SendPropertyChanging();
					this._tagCateName = value;
					this.SendPropertyChanged("tagCateName");
					this.OntagCateNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike createBy on the A1 category and item, this column allows null, so null is a valid
		/// value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createBy", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblTagCate_tblTag", Storage="_tblTags", ThisKey="tagCateId", OtherKey="tagCateId")]
		public EntitySet<tblTag> tblTags
		{
			get
			{
				return this._tblTags;
			}
			set
			{
				// Assign replaces the contents, and each tag moving in or out goes through the
				// attach and detach callbacks.
				this._tblTags.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Copying to a local keeps the check and the call on one delegate if a subscriber
			// detaches meanwhile.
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
		/// Raises PropertyChanging on this category, then passes this category to the tag's
		/// tblTagCate setter so the reference matches the set.
		/// </summary>
		private void attach_tblTags(tblTag entity)
		{
			this.SendPropertyChanging();
			entity.tblTagCate = this;
		}
		
		/// <summary>
		/// Passes null to the tag's tblTagCate setter, which breaks its back-reference once the tag
		/// leaves this set.
		/// </summary>
		private void detach_tblTags(tblTag entity)
		{
			this.SendPropertyChanging();
			entity.tblTagCate = null;
		}
	}
}
#pragma warning restore 1591
