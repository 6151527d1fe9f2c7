#pragma warning disable 1591

namespace Entities
{
	using System;
	using System.Text;
	using NBear.Common;

	/// <summary>
	/// Entity type "Message"
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.Message"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Message"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Content"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""LastUpdate"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""LastUpdate"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""GoodsID"" type=""Entities.Goods"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @GoodsID"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Entities.Goods"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""GoodsID_ID"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UserID"" type=""Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @UserID"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserID_ID"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Message: Entity
	{
#region Private Static Field

		// This is filled on first call to GetEntityConfiguration and shared by all instances.
		protected static EntityConfiguration _MessageEntityConfiguration;
#endregion

#region Private Instance Field

		protected Int32 _ID;
		protected String _Content;
		protected DateTime _LastUpdate;
		protected Goods _GoodsID;
		// This holds the raw foreign key, which is null when no Goods is linked. It is kept in
		// step with _GoodsID by the GoodsID setter.
		protected Nullable<Int32> _GoodsID_ID;
		protected User _UserID;
		// This holds the raw foreign key, which is null when no User is linked. It is kept in step
		// with _UserID by the UserID setter.
		protected Nullable<Int32> _UserID_ID;
#endregion

#region Public Static Equal And UnEqual Method

		public static bool operator ==(Message left, Message right)
		{
			// The operands are cast to Object so the null checks do not recurse into this
			// operator.
			return (Object)left == null ? (Object)right == null : left.Equals(right);
		}

		public static bool operator !=(Message left, Message right)
		{
			// This is the exact negation of ==, including the case where both sides are null.
			return (Object)left == null ? (Object)right != null : !left.Equals(right);
		}
#endregion

#region Public Instance Property

		/// <summary>
		/// [Property Config] Name: "ID"; Type: "System.Int32"; IsInherited: "False"; IsReadOnly: "True"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "ID"; MappingColumnType: "System.Int32"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>Int32</value>
		public Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				this.OnPropertyChanged("ID", this._ID, value);
				this._ID = value;
			}
		}
		/// <summary>
		/// [Property Config] Name: "Content"; Type: "System.String"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "Content"; MappingColumnType: "System.String"; SqlType: "ntext"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>String</value>
		public String Content
		{
			get
			{
				return _Content;
			}
			set
			{
				this.OnPropertyChanged("Content", this._Content, value);
				this._Content = value;
			}
		}
		/// <summary>
		/// [Property Config] Name: "LastUpdate"; Type: "System.DateTime"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "LastUpdate"; MappingColumnType: "System.DateTime"; SqlType: "datetime"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>DateTime</value>
		public DateTime LastUpdate
		{
			get
			{
				return _LastUpdate;
			}
			set
			{
				this.OnPropertyChanged("LastUpdate", this._LastUpdate, value);
				this._LastUpdate = value;
			}
		}
		/// <summary>
		/// [Property Config] Name: "GoodsID"; Type: "Entities.Goods"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @GoodsID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.Goods"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "GoodsID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>Int32</value>
		public Nullable<Int32> GoodsIDID
		{
			get
			{
				return _GoodsID_ID;
			}
			set
			{
				// The change is recorded under "GoodsID", the name that maps to column GoodsID_ID.
				// This is the same name the object-valued GoodsID setter reports.
				this.OnPropertyChanged("GoodsID", this._GoodsID_ID, value);
				this._GoodsID_ID = value;
				// Changing the raw key marks the GoodsID relation unloaded, so the next read of
				// GoodsID queries by the new key instead of returning the old cached Goods.
				this.SetPropertyUnloaded("GoodsID");
			}
		}
		/// <summary>
		/// [Property Config] Name: "GoodsID"; Type: "Entities.Goods"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @GoodsID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.Goods"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "GoodsID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>Entities.Goods</value>
		public Goods GoodsID
		{
			get
			{
				if (IsQueryPropertyLoaded("GoodsID") == false)
				{
					// Not loaded yet, so the related Goods is fetched through the "{ID} =
					// @GoodsID" query using the stored foreign key. The result is cached in
					// _GoodsID until SetPropertyUnloaded("GoodsID") marks it stale again.
					Goods _value = (Goods)QueryOne(typeof(Goods), "GoodsID", this);
					this.OnQueryOnePropertyChanged("GoodsID", this._GoodsID, _value);
					this._GoodsID = _value;
				}
				return _GoodsID;
			}
			set
			{
				// The old value is read through the GoodsID getter, not the field, so an unloaded
				// relation is queried first and the change event gets the real previous object.
				this.OnQueryOnePropertyChanged("GoodsID", this.GoodsID, value);
				this._GoodsID = value;
				// Setting null clears both the object and its foreign key, so the GoodsID_ID
				// column is written as NULL on save.
				if (value == null)
				{
					this.OnPropertyChanged("GoodsID", this._GoodsID_ID, null);
					_GoodsID_ID = null;
					return ;
				}
				// The key is copied from value.ID at assignment time. If the Goods is new and its
				// ID is still 0, the stored key stays 0 even after that Goods gets a real ID.
				this.OnPropertyChanged("GoodsID", this._GoodsID_ID, value.ID);
				_GoodsID_ID = value.ID;
			}
		}
		/// <summary>
		/// [Property Config] Name: "UserID"; Type: "Entities.User"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @UserID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.User"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "UserID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>Int32</value>
		public Nullable<Int32> UserIDID
		{
			get
			{
				return _UserID_ID;
			}
			set
			{
				this.OnPropertyChanged("UserID", this._UserID_ID, value);
				this._UserID_ID = value;
				// Same as GoodsIDID: a new raw key drops the cached User so the next UserID read
				// reloads it.
				this.SetPropertyUnloaded("UserID");
			}
		}
		/// <summary>
		/// [Property Config] Name: "UserID"; Type: "Entities.User"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @UserID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.User"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "UserID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
		/// </summary>
		/// <value>Entities.User</value>
		public User UserID
		{
			get
			{
				if (IsQueryPropertyLoaded("UserID") == false)
				{
					User _value = (User)QueryOne(typeof(User), "UserID", this);
					this.OnQueryOnePropertyChanged("UserID", this._UserID, _value);
					this._UserID = _value;
				}
				return _UserID;
			}
			set
			{
				// As with GoodsID, the getter is used so a lazy User is loaded before it is
				// reported as the old value.
				this.OnQueryOnePropertyChanged("UserID", this.UserID, value);
				this._UserID = value;
				if (value == null)
				{
					this.OnPropertyChanged("UserID", this._UserID_ID, null);
					_UserID_ID = null;
					return ;
				}
				// The user's ID is copied at assignment time, so it is 0 for a User that has not
				// been saved yet.
				this.OnPropertyChanged("UserID", this._UserID_ID, value.ID);
				_UserID_ID = value.ID;
			}
		}
#endregion

#region Public Instance Method

		public override EntityConfiguration GetEntityConfiguration()
		{
			// The configuration is looked up once and cached in a static field shared by all
			// Message instances. The check is not locked, so concurrent first calls may each
			// perform the lookup.
			if (_MessageEntityConfiguration == null)
			{
				_MessageEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.Message");
			}
			return _MessageEntityConfiguration;
		}

		public override void ReloadQueries(Boolean includeLazyLoadQueries)
		{
			// Lazy relations are skipped unless includeLazyLoadQueries is true. Both relations are
			// configured isLazyLoad="true", so a call with false loads neither of them.
			if (includeLazyLoadQueries || MetaDataManager.IsLazyLoad("Entities.Message", "GoodsID") == false)
			{
				Goods _value = (Goods)QueryOne(typeof(Goods), "GoodsID", this);
				this.OnQueryOnePropertyChanged("GoodsID", this._GoodsID, _value);
				this._GoodsID = _value;
			};
			if (includeLazyLoadQueries || MetaDataManager.IsLazyLoad("Entities.Message", "UserID") == false)
			{
				User _value = (User)QueryOne(typeof(User), "UserID", this);
				this.OnQueryOnePropertyChanged("UserID", this._UserID, _value);
				this._UserID = _value;
			};
		}

		public override Object[] GetPropertyValues()
		{
			// The order must match the column order that SetPropertyUnloaded and the readers
			// assume: ID, Content, LastUpdate, GoodsID_ID, UserID_ID. Reordering this array or the
			// config properties breaks the mapping.
			return new Object[]{_ID, _Content, _LastUpdate, _GoodsID_ID, _UserID_ID};
		}

		public override void SetPropertyValues(global::System.Data.IDataReader reader)
		{
			// The readers use ordinals 0 to 4, so the result set must come back in the column
			// order of GetPropertyValues. A NULL column leaves the field at its previous value,
			// not reset to the default.
			if (!reader.IsDBNull(0)) _ID = reader.GetInt32(0);
			if (!reader.IsDBNull(1)) _Content = reader.GetString(1);
			if (!reader.IsDBNull(2)) _LastUpdate = GetDateTime(reader, 2);
			if (!reader.IsDBNull(3)) _GoodsID_ID = reader.GetInt32(3);
			if (!reader.IsDBNull(4)) _UserID_ID = reader.GetInt32(4);
			// Passing false keeps the lazy relations unloaded after a row is read. They are
			// queried only on first access to GoodsID or UserID.
			ReloadQueries(false);
		}

		public override void SetPropertyValues(global::System.Data.DataRow row)
		{
			// The same ordinal contract as the IDataReader overload applies here. The casts throw
			// if the column's CLR type is not exactly Int32 or String.
			if (!row.IsNull(0)) _ID = (Int32)row[0];
			if (!row.IsNull(1)) _Content = (String)row[1];
			if (!row.IsNull(2)) _LastUpdate = GetDateTime(row, 2);
			if (!row.IsNull(3)) _GoodsID_ID = (Int32)row[3];
			if (!row.IsNull(4)) _UserID_ID = (Int32)row[4];
			ReloadQueries(false);
		}


		// This defers to the base, keeping hashing consistent with base.Equals for attached
		// entities.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Two different instances are equal only when both are attached, and then the base
		// comparison decides. A detached Message equals nothing but itself.
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// IsAssignableFrom accepts subclasses of Message, so a derived entity can compare
			// equal to a Message when both are attached.
			if (!typeof(Message).IsAssignableFrom(obj.GetType()))
				return false;

			if ((Object)this == obj)
				return true;

			if (isAttached && ((Message)obj).isAttached)
				return base.Equals(obj);

			return false;
		}
#endregion

#region Statically Typed Columns

		/// <summary>
		/// Creates an aliased instance of <see cref="Message.__Columns"/>.
		/// </summary>
		/// <param name="aliasName">Alias name.</param>
		public static __Columns __Alias(string aliasName)
		{
			return new __Columns(aliasName);
		}

		// This is the shared unaliased column set. Its PropertyItem fields are reused on every
		// access rather than recreated.
		public static __Columns @_ = new __Columns();
		public class __Columns
		{
#region Private Instance Fields

			protected string aliasName;
			protected PropertyItem _ID = new PropertyItem("ID", "Entities.Message");
			protected PropertyItem _Content = new PropertyItem("Content", "Entities.Message");
			protected PropertyItem _LastUpdate = new PropertyItem("LastUpdate", "Entities.Message");
			/// <summary>
			/// The item is named "GoodsID", the property name, rather than the column name
			/// GoodsID_ID. The framework maps it to the column.
			/// </summary>
			protected PropertyItem _GoodsIDID = new PropertyItem("GoodsID", "Entities.Message");
			protected PropertyItem _UserIDID = new PropertyItem("UserID", "Entities.Message");
#endregion

#region Constructors

			public __Columns()
			{
			}

			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
			}
#endregion

#region Predefined Property

			/// <summary>
			/// [Property Config] Name: "ID"; Type: "System.Int32"; IsInherited: "False"; IsReadOnly: "True"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "ID"; MappingColumnType: "System.Int32"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public PropertyItem ID
			{
				get
				{
					// Without an alias, the cached item is returned. With an alias, a new item is
					// built on each access that carries the same configuration but is qualified by
					// the alias.
					if (aliasName == null)
					{
						return _ID;
					}
					return new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);;
				}
			}
			/// <summary>
			/// [Property Config] Name: "Content"; Type: "System.String"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "Content"; MappingColumnType: "System.String"; SqlType: "ntext"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public PropertyItem Content
			{
				get
				{
					if (aliasName == null)
					{
						return _Content;
					}
					return new PropertyItem("Content", _Content.EntityConfiguration, _Content.PropertyConfiguration, aliasName);;
				}
			}
			/// <summary>
			/// [Property Config] Name: "LastUpdate"; Type: "System.DateTime"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "False"; IsFriendKey: "False"; IsLazyLoad: "False"; IsRelationKey: "False"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "LastUpdate"; MappingColumnType: "System.DateTime"; SqlType: "datetime"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public PropertyItem LastUpdate
			{
				get
				{
					if (aliasName == null)
					{
						return _LastUpdate;
					}
					return new PropertyItem("LastUpdate", _LastUpdate.EntityConfiguration, _LastUpdate.PropertyConfiguration, aliasName);;
				}
			}
			/// <summary>
			/// [Property Config] Name: "GoodsID"; Type: "Entities.Goods"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @GoodsID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.Goods"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "GoodsID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public Goods.__Columns GoodsID
			{
				get
				{
					return new Goods.__Columns(aliasName + "_/*" + "GoodsID" + "*/");
				}
			}
			/// <summary>
			/// [Property Config] Name: "GoodsID"; Type: "Entities.Goods"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @GoodsID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.Goods"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "GoodsID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public PropertyItem GoodsIDID
			{
				get
				{
					if (aliasName == null)
					{
						return _GoodsIDID;
					}
					return new PropertyItem("GoodsID", _GoodsIDID.EntityConfiguration, _GoodsIDID.PropertyConfiguration, aliasName);;
				}
			}
			/// <summary>
			/// [Property Config] Name: "UserID"; Type: "Entities.User"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @UserID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.User"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "UserID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public User.__Columns UserID
			{
				get
				{
					return new User.__Columns(aliasName + "_/*" + "UserID" + "*/");
				}
			}
			/// <summary>
			/// [Property Config] Name: "UserID"; Type: "Entities.User"; IsInherited: "False"; IsReadOnly: "False"; IsCompoundUnit: "False"; IsContained: "False"; IsQuery: "True"; IsFriendKey: "False"; IsLazyLoad: "True"; QueryWhere: "{ID} = @UserID"; QueryType: "FkReverseQuery"; IsRelationKey: "False"; RelatedType: "Entities.User"; RelatedForeignKey: "ID"; IsIndexProperty: "False"; IsIndexPropertyDesc: "False"; IsSerializationIgnore: "False"; MappingName: "UserID_ID"; MappingColumnType: "System.Nullable`1[System.Int32]"; SqlType: "int"; IsPrimaryKey: "False"; IsNotNull: "False"; 
			/// </summary>
			public PropertyItem UserIDID
			{
				get
				{
					if (aliasName == null)
					{
						return _UserIDID;
					}
					return new PropertyItem("UserID", _UserIDID.EntityConfiguration, _UserIDID.PropertyConfiguration, aliasName);;
				}
			}
#endregion

		}
#endregion

	}
}
