/*
 * Maps the user-to-goods link as an entity whose compound primary key is UserID plus GoodsID, each
 * tied by the embedded configuration to the ID of a User or Goods record. Property setters report
 * each change to the base entity. Rows are loaded into the fields by column position from a reader
 * or a DataRow. Equality compares both keys, and only for attached entities. The nested __Columns
 * class returns query column items, with or without an alias.
 */
using System;
using NBear.Common;
using System.Data;

namespace Entities
{
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.UserGoods"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""UserGoods"" batchSize=""10"">
  <Properties>
    <Property name=""UserID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""GoodsID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Entities.Goods"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""GoodsID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class UserGoods : Entity
    {
        /// <summary>
        /// Shared by all instances and filled on the first GetEntityConfiguration call.
        /// </summary>
        protected static EntityConfiguration _UserGoodsEntityConfiguration;
        /// <summary>
        /// Unaliased column accessor; call __Alias for an aliased one.
        /// </summary>
        public static __Columns _ = new __Columns();
        protected int _UserID;
        protected int _GoodsID;
        
        public static Boolean operator ==(UserGoods left, UserGoods right)
        {
            // Casting to object stops this operator from calling itself: two nulls are equal, and
            // null against non-null is not.
            return (object)left == null ? (object)right == null : left.Equals(right);
        }

        public static Boolean operator !=(UserGoods left, UserGoods right)
        {
            return (object)left == null ? (object)right != null : !left.Equals(right);
        }

        public Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // The base is told the old and new values before the field is overwritten, so
                // _UserID still holds the old value during the call.
                base.OnPropertyChanged("UserID", _UserID, value);
                _UserID = value;
            }
        }

        public Int32 GoodsID
        {
            get
            {
                return _GoodsID;
            }
            set
            {
                base.OnPropertyChanged("GoodsID", _GoodsID, value);
                _GoodsID = value;
            }
        }

        public override EntityConfiguration GetEntityConfiguration()
        {
            if (_UserGoodsEntityConfiguration == null)
            {
                // Looked up by the full type name, then kept so later calls skip the lookup.
                _UserGoodsEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.UserGoods");
            }
            return _UserGoodsEntityConfiguration;
        }

        public override void ReloadQueries(Boolean includeLazyLoadQueries)
        {
        }

        public override Object[] GetPropertyValues()
        {
            // UserID comes first and GoodsID second, matching the column positions that
            // SetPropertyValues reads.
            return new Object[]{_UserID,_GoodsID};
        }

        public override void SetPropertyValues(IDataReader reader)
        {
            // Column 0 is UserID and column 1 is GoodsID. A database null leaves the field as it
            // was, so a fresh entity keeps 0. Fields are set directly, so OnPropertyChanged is not
            // raised.
            if (!reader.IsDBNull(0)) _UserID = reader.GetInt32(0);
            if (!reader.IsDBNull(1)) _GoodsID = reader.GetInt32(1);
            // This class's override is empty, so the call does nothing unless a subclass overrides
            // it.
            ReloadQueries(false);
        }

        public override void SetPropertyValues(DataRow row)
        {
            // The unboxing cast throws unless the cell holds an Int32.
            if (!row.IsNull(0)) _UserID = (Int32)row[0];
            if (!row.IsNull(1)) _GoodsID = (Int32)row[1];
            ReloadQueries(false);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Accepts UserGoods and any subclass.
            if (!typeof(UserGoods).IsAssignableFrom(obj.GetType())) return false;
            if ((object)this == obj) return true;
            // Separate instances are equal only if both are attached and both keys match. Two
            // detached objects with UserID 5 and GoodsID 7 compare false.
            return this.isAttached && ((UserGoods)obj).isAttached &&
                UserID.Equals(((UserGoods)obj).UserID) &&
                GoodsID.Equals(((UserGoods)obj).GoodsID);
        }
        
        /// <summary>
        /// Returns a new column set whose items carry the given alias.
        /// </summary>
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
        
        /// <summary>
        /// Supplies PropertyItem objects naming this entity's columns.
        /// </summary>
        public class __Columns
        {
            protected String aliasName;
            protected PropertyItem _UserID = new PropertyItem("UserID", "Entities.UserGoods");
            protected PropertyItem _GoodsID = new PropertyItem("GoodsID", "Entities.UserGoods");
            
            public __Columns()
            {
            }
            
            public __Columns(String aliasName)
            {
                this.aliasName = aliasName;
            }
            
            public PropertyItem UserID
            {
                get
                {
                    // With an alias set, each read builds a new item from the unaliased item's
                    // configurations.
                    return aliasName == null ? _UserID : new PropertyItem("UserID", _UserID.EntityConfiguration, _UserID.PropertyConfiguration, aliasName);
                }
            }

            public PropertyItem GoodsID
            {
                get
                {
                    return aliasName == null ? _GoodsID : new PropertyItem("GoodsID", _GoodsID.EntityConfiguration, _GoodsID.PropertyConfiguration, aliasName);
                }
            }
        }
    }
}
