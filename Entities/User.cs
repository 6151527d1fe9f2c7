/*
 * Maps the User table to an NBear entity with seven scalar columns and three collection properties
 * that are loaded by query. SellRecords and UserMessage are foreign-key queries that match Owner
 * and UserID against this user's ID, and BuyGoods is a many-to-many query through UserGoods.
 * Scalar setters report changes through OnPropertyChanged. SetPropertyValues fills the fields by
 * column ordinal and then calls ReloadQueries(false), which queries only the properties
 * MetaDataManager does not mark as lazy. The collection getters run their query on first access
 * when the property is not yet loaded, and GetPropertyValues covers only the seven columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using NBear.Common;

namespace Entities
{
    // In the embedded XML, ID is the read-only primary key, HeadPic is nvarchar(255), and all
    // three collection properties are marked isLazyLoad. SellRecords and UserMessage are also
    // isContained; BuyGoods is not.
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.User"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""User"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""UserName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserName"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Password"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Password"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""College"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""College"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""dorm"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""dorm"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Credit"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Credit"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HeadPic"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""HeadPic"" mappingColumnType=""System.String"" sqlType=""nvarchar(255)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SellRecords"" type=""Entities.SellRecordArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Owner} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Entities.SellRecord"" relatedForeignKey=""Owner"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SellRecords"" mappingColumnType=""Entities.SellRecordArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""BuyGoods"" type=""Entities.GoodsArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Entities.Goods"" relationType=""Entities.UserGoods"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BuyGoods"" mappingColumnType=""Entities.GoodsArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UserMessage"" type=""Entities.MessageArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{UserID} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Entities.Message"" relatedForeignKey=""UserID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserMessage"" mappingColumnType=""Entities.MessageArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class User : Entity
    {
        #region Private Members

        #region Entity's properties

        // Filled on the first GetEntityConfiguration call and shared by every User instance.
        protected static EntityConfiguration _UserEntityConfiguration;

        // SetPropertyValues assigns the scalar fields directly, so loading from the database never
        // goes through OnPropertyChanged.
        protected int _ID;
        protected string _UserName;
        protected string _Password;
        protected string _College;
        protected string _dorm;
        protected int _Credit;
        protected string _HeadPic;
        // Each collection field stays null until its getter or ReloadQueries assigns it. None of
        // them maps to a column, and none appears in GetPropertyValues.
        protected SellRecordArrayList _SellRecords;
        protected GoodsArrayList _BuyGoods;
        protected MessageArrayList _UserMessage;

        #endregion

        #endregion

        #region Operators
        // The object casts keep the null tests as reference comparisons, so this operator does not
        // call itself; for two non-null operands, Equals decides.
        public static bool operator ==(User left, User right)
        {
            return (object)left == null ? (object)right == null : left.Equals(right);
        }

        public static bool operator !=(User left, User right)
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
                // The old value is read before the assignment, so OnPropertyChanged receives both
                // the old and the new value; the same order holds in every scalar setter below.
                OnPropertyChanged("ID", _ID, value);
                _ID = value;
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnPropertyChanged("UserName", _UserName, value);
                _UserName = value;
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

        public string College
        {
            get
            {
                return _College;
            }
            set
            {
                OnPropertyChanged("College", _College, value);
                _College = value;
            }
        }

        public string dorm
        {
            get
            {
                return _dorm;
            }
            set
            {
                OnPropertyChanged("dorm", _dorm, value);
                _dorm = value;
            }
        }

        public int Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                OnPropertyChanged("Credit", _Credit, value);
                _Credit = value;
            }
        }

        public string HeadPic
        {
            get
            {
                return _HeadPic;
            }
            set
            {
                OnPropertyChanged("HeadPic", _HeadPic, value);
                _HeadPic = value;
            }
        }

        // Holds the SellRecord rows whose Owner column equals this user's ID, according to the
        // configured queryWhere.
        public SellRecordArrayList SellRecords
        {
            get
            {
                // If the property is not loaded yet, reading it runs the query now. The returned
                // array is cast to SellRecord[] and copied into a new list, and
                // OnQueryPropertyChanged receives the previous list, possibly null, followed by
                // the new one.
                if (!IsQueryPropertyLoaded("SellRecords"))
                {
                    SellRecordArrayList _dataSellRecords = new SellRecordArrayList();
                    _dataSellRecords.AddRange((SellRecord[])Query(typeof(SellRecord), "SellRecords", this));
                    OnQueryPropertyChanged("SellRecords", _SellRecords, _dataSellRecords);
                    _SellRecords = _dataSellRecords;
                }

                // This branch is reached when the property counts as loaded but no list is stored.
                // An empty list is created and bound through BindArrayListEventHandlers, so the
                // getter never returns null.
                if (_SellRecords == null)
                {
                    SellRecordArrayList _dataSellRecords = new SellRecordArrayList();
                    BindArrayListEventHandlers("SellRecords", _dataSellRecords);
                    _SellRecords = _dataSellRecords;
                }

                return _SellRecords;
            }
            set
            {
                // The getter runs first to supply the old value, so assigning SellRecords can
                // trigger the query load before the new list replaces the result.
                OnQueryPropertyChanged("SellRecords", this.SellRecords, value);
                _SellRecords = value;
            }
        }

        // Holds the Goods linked to this user through the UserGoods relation type, loaded by the
        // many-to-many query. The getter uses the same load-then-ensure-non-null steps as
        // SellRecords.
        public GoodsArrayList BuyGoods
        {
            get
            {
                if (!IsQueryPropertyLoaded("BuyGoods"))
                {
                    GoodsArrayList _dataBuyGoods = new GoodsArrayList();
                    _dataBuyGoods.AddRange((Goods[])Query(typeof(Goods), "BuyGoods", this));
                    OnQueryPropertyChanged("BuyGoods", _BuyGoods, _dataBuyGoods);
                    _BuyGoods = _dataBuyGoods;
                }

                if (_BuyGoods == null)
                {
                    GoodsArrayList _dataBuyGoods = new GoodsArrayList();
                    BindArrayListEventHandlers("BuyGoods", _dataBuyGoods);
                    _BuyGoods = _dataBuyGoods;
                }

                return _BuyGoods;
            }
            set
            {
                // Reading this.BuyGoods for the old value can run the many-to-many query before
                // the assignment.
                OnQueryPropertyChanged("BuyGoods", this.BuyGoods, value);
                _BuyGoods = value;
            }
        }

        // Holds the Message rows whose UserID equals this user's ID; it is loaded and defaulted
        // the same way as SellRecords.
        public MessageArrayList UserMessage
        {
            get
            {
                if (!IsQueryPropertyLoaded("UserMessage"))
                {
                    MessageArrayList _dataUserMessage = new MessageArrayList();
                    _dataUserMessage.AddRange((Message[])Query(typeof(Message), "UserMessage", this));
                    OnQueryPropertyChanged("UserMessage", _UserMessage, _dataUserMessage);
                    _UserMessage = _dataUserMessage;
                }

                if (_UserMessage == null)
                {
                    MessageArrayList _dataUserMessage = new MessageArrayList();
                    BindArrayListEventHandlers("UserMessage", _dataUserMessage);
                    _UserMessage = _dataUserMessage;
                }

                return _UserMessage;
            }
            set
            {
                // As in the other setters, the old value comes from the getter, which may query
                // the database first.
                OnQueryPropertyChanged("UserMessage", this.UserMessage, value);
                _UserMessage = value;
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
            if (_UserEntityConfiguration == null)
            {
                _UserEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.User");
            }

            return _UserEntityConfiguration;
        }

        // With true, all three queries run and replace the stored lists. With false, a property is
        // queried only when MetaDataManager does not report it as lazy-loaded for Entities.User.
        // Each replacement goes through OnQueryPropertyChanged with the old list first, and the
        // three properties are handled independently in a fixed order.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
            if (includeLazyLoadQueries || !MetaDataManager.IsLazyLoad("Entities.User", "SellRecords"))
            {
                SellRecordArrayList _dataSellRecords = new SellRecordArrayList();
                // The property name selects which configured query runs, this entity is passed as
                // its source, and the returned array is cast to the element type before it is
                // copied into the list.
                _dataSellRecords.AddRange((SellRecord[])Query(typeof(SellRecord), "SellRecords", this));
                OnQueryPropertyChanged("SellRecords", _SellRecords, _dataSellRecords);
                _SellRecords = _dataSellRecords;
            }
            if (includeLazyLoadQueries || !MetaDataManager.IsLazyLoad("Entities.User", "BuyGoods"))
            {
                GoodsArrayList _dataBuyGoods = new GoodsArrayList();
                _dataBuyGoods.AddRange((Goods[])Query(typeof(Goods), "BuyGoods", this));
                OnQueryPropertyChanged("BuyGoods", _BuyGoods, _dataBuyGoods);
                _BuyGoods = _dataBuyGoods;
            }
            if (includeLazyLoadQueries || !MetaDataManager.IsLazyLoad("Entities.User", "UserMessage"))
            {
                MessageArrayList _dataUserMessage = new MessageArrayList();
                _dataUserMessage.AddRange((Message[])Query(typeof(Message), "UserMessage", this));
                OnQueryPropertyChanged("UserMessage", _UserMessage, _dataUserMessage);
                _UserMessage = _dataUserMessage;
            }
        }

        // Returns the seven column values in the order ID, UserName, Password, College, dorm,
        // Credit, HeadPic; the three collection properties are left out because they are loaded by
        // query rather than stored in columns.
        public override object[] GetPropertyValues()
        {
            return new object[] {
                _ID,
                _UserName,
                _Password,
                _College,
                _dorm,
                _Credit,
                _HeadPic
            };
        }

        // Expects the columns ID, UserName, Password, College, dorm, Credit and HeadPic at
        // ordinals 0 to 6. A DBNull column leaves its field unchanged, so a null Credit on a fresh
        // instance stays 0. ReloadQueries(false) runs only after all seven fields are set, so any
        // query that depends on ID sees the loaded value.
        public override void SetPropertyValues(IDataReader reader)
        {
            if (!reader.IsDBNull(0))
            {
                _ID = reader.GetInt32(0);
            }
            if (!reader.IsDBNull(1))
            {
                _UserName = reader.GetString(1);
            }
            if (!reader.IsDBNull(2))
            {
                _Password = reader.GetString(2);
            }
            if (!reader.IsDBNull(3))
            {
                _College = reader.GetString(3);
            }
            if (!reader.IsDBNull(4))
            {
                _dorm = reader.GetString(4);
            }
            if (!reader.IsDBNull(5))
            {
                _Credit = reader.GetInt32(5);
            }
            if (!reader.IsDBNull(6))
            {
                _HeadPic = reader.GetString(6);
            }

            ReloadQueries(false);
        }

        // Uses the same ordinal layout as the reader overload. The casts unbox, so columns 0 and 5
        // must hold boxed Int32 values exactly and the others strings, or an InvalidCastException
        // is thrown.
        public override void SetPropertyValues(DataRow row)
        {
            if (!row.IsNull(0))
            {
                _ID = (int)row[0];
            }
            if (!row.IsNull(1))
            {
                _UserName = (string)row[1];
            }
            if (!row.IsNull(2))
            {
                _Password = (string)row[2];
            }
            if (!row.IsNull(3))
            {
                _College = (string)row[3];
            }
            if (!row.IsNull(4))
            {
                _dorm = (string)row[4];
            }
            if (!row.IsNull(5))
            {
                _Credit = (int)row[5];
            }
            if (!row.IsNull(6))
            {
                _HeadPic = (string)row[6];
            }

            // Runs after the fields are filled, so non-lazy queries use the freshly loaded ID.
            ReloadQueries(false);
        }

        #endregion

        #region Object Override Methods

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Distinct instances are equal only when both are attached and share an ID. The this ==
        // obj test compares references because obj is typed object, so the User operator is not
        // used and there is no recursion.
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (!typeof(User).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            else if (this == obj)
            {
                return true;
            }
            else return isAttached && ((User)obj).isAttached && ID == ((User)obj).ID ;
        }

        #endregion

        #region Static Query Inteface

        //query interface for condition query
        public class __Columns
        {
            /// <summary>
            /// When this is null, the getters return the cached items below; once an alias is
            /// given, every access builds a new PropertyItem.
            /// </summary>
            protected string aliasName;
            /// <summary>
            /// There is one PropertyItem per scalar column. The collection properties have no
            /// entry, so conditions can reference only these seven columns.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Entities.User");
            protected PropertyItem _UserName = new PropertyItem("UserName", "Entities.User");
            protected PropertyItem _Password = new PropertyItem("Password", "Entities.User");
            protected PropertyItem _College = new PropertyItem("College", "Entities.User");
            protected PropertyItem _dorm = new PropertyItem("dorm", "Entities.User");
            protected PropertyItem _Credit = new PropertyItem("Credit", "Entities.User");
            protected PropertyItem _HeadPic = new PropertyItem("HeadPic", "Entities.User");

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
                    // The aliased item copies the cached item's entity and property configuration
                    // and adds the alias; for example, __Alias("u").Credit gives a Credit item
                    // qualified by "u".
                    return aliasName == null ? _ID : new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem UserName
            {
                get
                {
                    return aliasName == null ? _UserName : new PropertyItem("UserName", _UserName.EntityConfiguration, _UserName.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem Password
            {
                get
                {
                    return aliasName == null ? _Password : new PropertyItem("Password", _Password.EntityConfiguration, _Password.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem College
            {
                get
                {
                    return aliasName == null ? _College : new PropertyItem("College", _College.EntityConfiguration, _College.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem dorm
            {
                get
                {
                    return aliasName == null ? _dorm : new PropertyItem("dorm", _dorm.EntityConfiguration, _dorm.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem Credit
            {
                get
                {
                    return aliasName == null ? _Credit : new PropertyItem("Credit", _Credit.EntityConfiguration, _Credit.PropertyConfiguration, aliasName);
                }
            }
            public PropertyItem HeadPic
            {
                get
                {
                    return aliasName == null ? _HeadPic : new PropertyItem("HeadPic", _HeadPic.EntityConfiguration, _HeadPic.PropertyConfiguration, aliasName);
                }
            }
        }
        // Returns a new column set for the given alias on each call; nothing is reused between
        // calls.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
        // Shared unaliased column set used for plain condition queries on User.
        public static __Columns _ = new __Columns();

        #endregion

    }
}
