/*
 * Goods entity with one stored column, ID. It gives the Entity base class and Gateway what they
 * call: its configuration, fetched from MetaDataManager and kept in the static field, its values
 * as an array, and filling from a data reader or DataRow by position. The nested __Columns class,
 * reached through the static _ or through __Alias, hands out a PropertyItem for ID that carries
 * the entity and property configurations for building conditions.
 */
using System;
using System.Data;
using NBear.Common;

namespace Entities
{
    // Maps to the Goods table. The other entities name only its ID, the key that their relations
    // point at, so that is its one stored column.
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.Goods"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Goods"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
    public class Goods : Entity
    {
        // Shared by every Goods instance. It is filled on the first call to GetEntityConfiguration.
        protected static EntityConfiguration _GoodsEntityConfiguration;

        protected int _ID;

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The change is raised before the field is written, with the old value passed in
                // explicitly, and it fires even when value equals the current ID.
                OnPropertyChanged("ID", _ID, value);
                _ID = value;
            }
        }

        public override EntityConfiguration GetEntityConfiguration()
        {
            // While the lookup returns null the field stays null, so the next call asks
            // MetaDataManager again.
            if (_GoodsEntityConfiguration == null)
            {
                _GoodsEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.Goods");
            }

            return _GoodsEntityConfiguration;
        }

        // Goods has no query properties, so there is nothing to reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        public override object[] GetPropertyValues()
        {
            // Position 0 is ID, the same position SetPropertyValues reads, and this is the order
            // that Entity.Equals, GetHashCode and Gateway rely on.
            return new object[] { _ID };
        }

        // A NULL column leaves the field unchanged.
        public override void SetPropertyValues(IDataReader reader)
        {
            if (!reader.IsDBNull(0))
            {
                _ID = reader.GetInt32(0);
            }

            ReloadQueries(false);
        }

        public override void SetPropertyValues(DataRow row)
        {
            if (!row.IsNull(0))
            {
                // The cast unboxes, so the column must hold an Int32; a boxed long here throws
                // InvalidCastException.
                _ID = (int)row[0];
            }

            ReloadQueries(false);
        }

        //query interface for condition query
        public class __Columns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Entities.Goods");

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
                    // Without an alias, every call returns the one shared item; with an alias,
                    // each call builds a new item from the same configurations.
                    return aliasName == null ? _ID : new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);
                }
            }
        }
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
        public static __Columns _ = new __Columns();
    }
}
