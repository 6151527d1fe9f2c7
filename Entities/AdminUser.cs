/*
 * Maps the AdminUser table to an NBear entity with an integer primary key ID and string columns
 * Name, Password and Level, as described by the embedded XML configuration. The property setters
 * pass each change to OnPropertyChanged before storing the value. The SetPropertyValues overloads
 * instead fill the backing fields straight from a data reader or DataRow by column ordinal.
 * GetPropertyValues returns the same four fields in the same order, so the ordinals, that array
 * and the configuration's property order must stay aligned. The nested __Columns class supplies
 * PropertyItem handles for building condition queries, optionally under a table alias.
 */
using System;
using System.Data;
using System.Text;
using NBear.Common;

namespace Entities
{
    /// <summary>
    /// Typed collection of AdminUser entities built on EntityArrayList; it adds no members of its
    /// own.
    /// </summary>
    [Serializable]
    public class AdminUserArrayList : EntityArrayList<AdminUser>
    {
    }

    // The embedded XML maps the entity to the AdminUser table: ID is the read-only, not-null
    // primary key, and the three strings are nullable nvarchar(50) columns.
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.AdminUser"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""AdminUser"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Password"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Password"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Level"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Level"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class AdminUser : Entity
    {
        #region Private Members

        #region Entity's properties

        // Null until the first GetEntityConfiguration call fills it; being static, one
        // configuration is shared by every AdminUser instance.
        protected static EntityConfiguration _AdminUserEntityConfiguration;

        // SetPropertyValues writes these fields directly and skips OnPropertyChanged; only the
        // public setters go through the change call.
        protected int _ID;
        protected string _Name;
        protected string _Password;
        protected string _Level;

        #endregion

        #endregion

        #region Operators
        // Casting to object makes the null checks reference comparisons rather than a recursive
        // call to this operator. Two nulls are equal, a single null is not, and otherwise Equals
        // decides.
        public static bool operator ==(AdminUser left, AdminUser right)
        {
            return (object)left == null ? (object)right == null : left.Equals(right);
        }

        public static bool operator !=(AdminUser left, AdminUser right)
        {
            return !(left == right);
        }

        #endregion

        #region Public Properties

        #region Entity's properties

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // OnPropertyChanged gets the old value because it runs before the field is
                // overwritten; swapping these two lines would pass the new value twice.
                OnPropertyChanged("ID", _ID, value);
                _ID = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnPropertyChanged("Name", _Name, value);
                _Name = value;
            }
        }

        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPropertyChanged("Password", _Password, value);
                _Password = value;
            }
        }

        public string Level
        {
            get
            {
                return _Level;
            }
            set
            {
                OnPropertyChanged("Level", _Level, value);
                _Level = value;
            }
        }

        #endregion

        #endregion

        #region Entity State Methods

        /// <summary>
        /// Gets the current entity's configuration.
        /// </summary>
        /// <returns>the configuration instance</returns>
        public override EntityConfiguration GetEntityConfiguration()
        {
            // The configuration is looked up by entity name once, then reused from the static
            // field on later calls.
            if (_AdminUserEntityConfiguration == null)
            {
                _AdminUserEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.AdminUser");
            }

            return _AdminUserEntityConfiguration;
        }

        // Empty because the configuration declares no query properties for AdminUser;
        // SetPropertyValues still calls it after loading the fields.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        // The order ID, Name, Password, Level matches the ordinals 0 to 3 that SetPropertyValues
        // reads.
        public override object[] GetPropertyValues()
        {
            return new object[] {
                _ID,
                _Name,
                _Password,
                _Level
            };
        }

        // Columns are read by position, so the reader must supply ID, Name, Password and Level at
        // ordinals 0 to 3. A DBNull column leaves its field as it was; for example, a null Level
        // keeps whatever _Level already held, which is null on a fresh instance.
        public override void SetPropertyValues(IDataReader reader)
        {
            if (!reader.IsDBNull(0))
            {
                _ID = reader.GetInt32(0);
            }
            if (!reader.IsDBNull(1))
            {
                _Name = reader.GetString(1);
            }
            if (!reader.IsDBNull(2))
            {
                _Password = reader.GetString(2);
            }
            if (!reader.IsDBNull(3))
            {
                _Level = reader.GetString(3);
            }

            ReloadQueries(false);
        }

        // Uses the same ordinal layout as the reader overload. The casts unbox, so column 0 must
        // hold a boxed Int32 exactly, or an InvalidCastException is thrown.
        public override void SetPropertyValues(DataRow row)
        {
            if (!row.IsNull(0))
            {
                _ID = (int)row[0];
            }
            if (!row.IsNull(1))
            {
                _Name = (string)row[1];
            }
            if (!row.IsNull(2))
            {
                _Password = (string)row[2];
            }
            if (!row.IsNull(3))
            {
                _Level = (string)row[3];
            }

            ReloadQueries(false);
        }

        #endregion

        #region Object Override Methods

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Distinct instances are equal only when both are attached and share an ID, so two
        // unattached instances with ID 5 compare unequal. The this == obj test compares
        // references, because obj is typed object, so the AdminUser operator is not chosen and the
        // call does not recurse.
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (!typeof(AdminUser).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            else if (this == obj)
            {
                return true;
            }
            else return isAttached && ((AdminUser)obj).isAttached && ID == ((AdminUser)obj).ID ;
        }

        #endregion

        #region Static Query Inteface

        //query interface for condition query
        public class __Columns
        {
            /// <summary>
            /// When this is null, the getters return the prebuilt items below; when it is set, each
            /// getter builds a new aliased item on every access.
            /// </summary>
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Entities.AdminUser");
            protected PropertyItem _Name = new PropertyItem("Name", "Entities.AdminUser");
            protected PropertyItem _Password = new PropertyItem("Password", "Entities.AdminUser");
            protected PropertyItem _Level = new PropertyItem("Level", "Entities.AdminUser");

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
            }


            public PropertyItem ID
            {
                get
                {
                    // With an alias, a new PropertyItem reuses the cached item's entity and
                    // property configuration and adds the alias; for example, __Alias("a").ID
                    // yields an ID item qualified by "a".
                    return aliasName == null ? _ID : new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem Name
            {
                get
                {
                    return aliasName == null ? _Name : new PropertyItem("Name", _Name.EntityConfiguration, _Name.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem Password
            {
                get
                {
                    return aliasName == null ? _Password : new PropertyItem("Password", _Password.EntityConfiguration, _Password.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem Level
            {
                get
                {
                    return aliasName == null ? _Level : new PropertyItem("Level", _Level.EntityConfiguration, _Level.PropertyConfiguration, aliasName);
                }
            }
        }
        // Each call returns a new column set bound to the given alias; nothing is cached.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
        // Shared unaliased column set whose getters return the same PropertyItem instances on
        // every access.
        public static __Columns _ = new __Columns();

        #endregion

    }
}
