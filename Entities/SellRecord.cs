/*
 * Maps a sales record to the SellRecord table through NBear, using the embedded XML configuration
 * of eleven columns, including the nullable foreign keys Owner_ID and Products_ID that resolve to
 * User and Goods. Setters report each old and new value to the base Entity before storing, while
 * loading from a data reader or DataRow writes backing fields directly by column position and then
 * calls ReloadQueries(false). The related objects are fetched on first access unless the metadata
 * says to load them eagerly. The nested __Columns class supplies PropertyItem handles for building
 * queries, optionally under a table alias, and equality of distinct instances rests on ID only
 * when both are attached.
 */
using System;
using NBear.Common;
namespace Entities {
    /// <summary>
    /// 销售记录表
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.SellRecord"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SellRecord"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Reciever"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Reciever"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecieveLou"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecieveLou"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecieveFang"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecieveFang"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Phone"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Phone"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CreateTime"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""CreateTime"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""BuyerSay"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""BuyerSay"" mappingColumnType=""System.String"" sqlType=""nvarchar(150)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OtherInfo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OtherInfo"" mappingColumnType=""System.String"" sqlType=""nvarchar(300)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""State"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""State"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Owner"" type=""Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @Owner"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Owner_ID"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Products"" type=""Entities.Goods"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @Products"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Entities.Goods"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Products_ID"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable]
    public class SellRecord : Entity {
        // Null-safe equality: casting to object keeps the null checks from re-entering this
        // operator. Two nulls are equal, null against non-null is not, and otherwise the result
        // comes from Equals, which also requires both records to be attached.
        public static bool operator ==(SellRecord left, SellRecord right) {
            return (((object) left == null) ? ((object) right == null) : left.Equals(right));
        }
        public static bool operator !=(SellRecord left, SellRecord right) {
            // Defined through == so the two operators cannot disagree.
            return !(left == right);
        }
        /// <summary>
        /// 记录编号
        /// </summary>
        public int ID {
            get {
                return _ID;
            }
            set {
                // The change is reported before the field is overwritten so that OnPropertyChanged
                // receives both the old and the new value.
                OnPropertyChanged("ID", _ID, value);
                _ID = value;
            }
        }
        // Protected backing field; SetPropertyValues writes it directly, so values loaded from the
        // database raise no change notification.
        protected int _ID;
        /// <summary>
        /// 接收人
        /// </summary>
        public string Reciever {
            get {
                return _Reciever;
            }
            set {
                OnPropertyChanged("Reciever", _Reciever, value);
                _Reciever = value;
            }
        }
        protected string _Reciever;
        /// <summary>
        /// 所在楼
        /// </summary>
        public string RecieveLou {
            get {
                return _RecieveLou;
            }
            set {
                OnPropertyChanged("RecieveLou", _RecieveLou, value);
                _RecieveLou = value;
            }
        }
        protected string _RecieveLou;
        /// <summary>
        /// 所在房间
        /// </summary>
        public string RecieveFang {
            get {
                return _RecieveFang;
            }
            set {
                OnPropertyChanged("RecieveFang", _RecieveFang, value);
                _RecieveFang = value;
            }
        }
        protected string _RecieveFang;
        /// <summary>
        /// 联系方式
        /// </summary>
        public string Phone {
            get {
                return _Phone;
            }
            set {
                OnPropertyChanged("Phone", _Phone, value);
                _Phone = value;
            }
        }
        protected string _Phone;
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreateTime {
            get {
                return _CreateTime;
            }
            set {
                // Because DateTime is a value type, a NULL CreateTime column on load leaves this
                // field at its previous value, which for a new instance is DateTime.MinValue.
                OnPropertyChanged("CreateTime", _CreateTime, value);
                _CreateTime = value;
            }
        }
        protected System.DateTime _CreateTime;
        /// <summary>
        /// 客户留言
        /// </summary>
        public string BuyerSay {
            get {
                return _BuyerSay;
            }
            set {
                OnPropertyChanged("BuyerSay", _BuyerSay, value);
                _BuyerSay = value;
            }
        }
        protected string _BuyerSay;
        /// <summary>
        /// 其它信息
        /// </summary>
        public string OtherInfo {
            get {
                return _OtherInfo;
            }
            set {
                OnPropertyChanged("OtherInfo", _OtherInfo, value);
                _OtherInfo = value;
            }
        }
        protected string _OtherInfo;
        /// <summary>
        /// 状态
        /// </summary>
        public string State {
            get {
                return _State;
            }
            set {
                OnPropertyChanged("State", _State, value);
                _State = value;
            }
        }
        protected string _State;
        #region | Query |
        // Raw foreign key for the Owner relation. The change is reported under the property name
        // "Owner", which the configuration maps to the Owner_ID column.
        public System.Nullable<int> OwnerID {
            get {
                return _Owner_ID;
            }
            set {
                OnPropertyChanged("Owner", _Owner_ID, value);
                _Owner_ID = value;
                // Marks the cached User stale so the next read of Owner queries again with the new
                // key instead of returning the User that matched the old key.
                SetPropertyUnloaded("Owner");
            }
        }
        protected System.Nullable<int> _Owner_ID;
        public User Owner {
            get {
                // Lazy load: QueryOne runs the configured condition "{ID} = @Owner", finding the
                // User whose ID equals this record's Owner_ID. The result may be null, and it is
                // reported as a query-property change before being cached.
                if (!IsQueryPropertyLoaded("Owner")) {
                    User _propertyValue = (User) QueryOne(typeof(User), "Owner", this);
                    OnQueryOnePropertyChanged("Owner", _Owner, _propertyValue);
                    _Owner = _propertyValue;
                }
                return _Owner;
            }
            set {
                // Reads the Owner getter rather than _Owner so that the old value is loaded first
                // if needed, which may run a query. The foreign key is then kept in step with the
                // object: assigning a User with ID 7 sets _Owner_ID to 7.
                OnQueryOnePropertyChanged("Owner", Owner, value);
                _Owner = value;
                // Assigning null clears the foreign key as well, so the record is saved with no
                // owner.
                if (value == null) {
                    OnPropertyChanged("Owner", _Owner_ID, null);
                    _Owner_ID = null;
                }
                else {
                    OnPropertyChanged("Owner", _Owner_ID, value.ID);
                    _Owner_ID = value.ID;
                }
            }
        }
        protected User _Owner;
        // Raw foreign key for Products, reported under the name "Products". Changing it marks the
        // cached Goods unloaded so the next read re-queries.
        public System.Nullable<int> ProductsID {
            get {
                return _Products_ID;
            }
            set {
                OnPropertyChanged("Products", _Products_ID, value);
                _Products_ID = value;
                SetPropertyUnloaded("Products");
            }
        }
        protected System.Nullable<int> _Products_ID;
        public Goods Products {
            get {
                // Same lazy pattern as Owner: the Goods whose ID equals _Products_ID is queried
                // once and cached until marked unloaded.
                if (!IsQueryPropertyLoaded("Products")) {
                    Goods _propertyValue = (Goods) QueryOne(typeof(Goods), "Products", this);
                    OnQueryOnePropertyChanged("Products", _Products, _propertyValue);
                    _Products = _propertyValue;
                }
                return _Products;
            }
            set {
                // Going through the getter supplies the current Goods as the old value. Assigning
                // null clears _Products_ID, and any other value copies its ID into the key.
                OnQueryOnePropertyChanged("Products", Products, value);
                _Products = value;
                if (value == null) {
                    OnPropertyChanged("Products", _Products_ID, null);
                    _Products_ID = null;
                }
                else {
                    OnPropertyChanged("Products", _Products_ID, value.ID);
                    _Products_ID = value.ID;
                }
            }
        }
        protected Goods _Products;
        #endregion

        #region | EntityConfiguration |
        // Shared by all SellRecord instances: the first call fetches the configuration by type
        // name from MetaDataManager, and later calls reuse it.
        protected static EntityConfiguration _SellRecordEntityConfiguration;
        public override EntityConfiguration GetEntityConfiguration() {
            if (_SellRecordEntityConfiguration == null) {
                _SellRecordEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.SellRecord");
            }
            return _SellRecordEntityConfiguration;
        }
        #endregion

        #region | ReloadQueries |
        // Refreshes each relation from its current foreign key. A relation is queried when the
        // caller asks for lazy queries too, or when the metadata says it is not lazy. The embedded
        // configuration marks both Owner and Products as lazy-load.
        public override void ReloadQueries(bool includeLazyLoadQueries) {
            if (includeLazyLoadQueries || !MetaDataManager.IsLazyLoad("Entities.SellRecord", "Owner")) {
                User _propertyValue = (User) QueryOne(typeof(User), "Owner", this);
                OnQueryOnePropertyChanged("Owner", _Owner, _propertyValue);
                _Owner = _propertyValue;
            }
            if (includeLazyLoadQueries || !MetaDataManager.IsLazyLoad("Entities.SellRecord", "Products")) {
                Goods _propertyValue = (Goods) QueryOne(typeof(Goods), "Products", this);
                OnQueryOnePropertyChanged("Products", _Products, _propertyValue);
                _Products = _propertyValue;
            }
        }
        #endregion

        #region | SetPropertyValues |
        /// <summary>
        /// Property raw values in order: 'ID', 'Reciever', 'RecieveLou', 'RecieveFang', 'Phone', 'CreateTime', 'BuyerSay', 'OtherInfo', 'State', 'Owner_ID', 'Products_ID'.
        /// </summary>
        public override object[] GetPropertyValues() {
            // The order here is the contract for the ordinal reads in both SetPropertyValues
            // overloads and follows the property order in the configuration. Slots 9 and 10 hold
            // raw foreign-key values, not the related objects, so a missing relation is stored as
            // null.
            object[] values = new object[11];
            values[0] = _ID;
            values[1] = _Reciever;
            values[2] = _RecieveLou;
            values[3] = _RecieveFang;
            values[4] = _Phone;
            values[5] = _CreateTime;
            values[6] = _BuyerSay;
            values[7] = _OtherInfo;
            values[8] = _State;
            values[9] = _Owner_ID;
            values[10] = _Products_ID;
            return values;
        }
        public override void SetPropertyValues(System.Data.IDataReader reader) {
            // Columns are read by position, so the query must return them in the order listed
            // above. NULL columns are skipped, leaving each field at its prior value instead of
            // resetting it.
            if (!reader.IsDBNull(0)) {
                _ID = reader.GetInt32(0);
            }
            if (!reader.IsDBNull(1)) {
                _Reciever = reader.GetString(1);
            }
            if (!reader.IsDBNull(2)) {
                _RecieveLou = reader.GetString(2);
            }
            if (!reader.IsDBNull(3)) {
                _RecieveFang = reader.GetString(3);
            }
            if (!reader.IsDBNull(4)) {
                _Phone = reader.GetString(4);
            }
            if (!reader.IsDBNull(5)) {
                _CreateTime = GetDateTime(reader, 5);
            }
            if (!reader.IsDBNull(6)) {
                _BuyerSay = reader.GetString(6);
            }
            if (!reader.IsDBNull(7)) {
                _OtherInfo = reader.GetString(7);
            }
            if (!reader.IsDBNull(8)) {
                _State = reader.GetString(8);
            }
            if (!reader.IsDBNull(9)) {
                // GetInt32 fills the nullable key. Because NULL is skipped rather than assigned, a
                // NULL key leaves any earlier value in place.
                _Owner_ID = reader.GetInt32(9);
            }
            if (!reader.IsDBNull(10)) {
                _Products_ID = reader.GetInt32(10);
            }
            // This must run after the key fields are set, because the relation queries read
            // _Owner_ID and _Products_ID. Passing false loads only the relations the metadata
            // marks as not lazy.
            ReloadQueries(false);
        }
        public override void SetPropertyValues(System.Data.DataRow row) {
            if (!row.IsNull(0)) {
                // Unboxing casts require the column's runtime type to match exactly: an ID column
                // surfaced as a long or decimal would throw InvalidCastException rather than
                // convert.
                _ID = (int) row[0];
            }
            if (!row.IsNull(1)) {
                _Reciever = (string) row[1];
            }
            if (!row.IsNull(2)) {
                _RecieveLou = (string) row[2];
            }
            if (!row.IsNull(3)) {
                _RecieveFang = (string) row[3];
            }
            if (!row.IsNull(4)) {
                _Phone = (string) row[4];
            }
            if (!row.IsNull(5)) {
                _CreateTime = GetDateTime(row, 5);
            }
            if (!row.IsNull(6)) {
                _BuyerSay = (string) row[6];
            }
            if (!row.IsNull(7)) {
                _OtherInfo = (string) row[7];
            }
            if (!row.IsNull(8)) {
                _State = (string) row[8];
            }
            if (!row.IsNull(9)) {
                // As with the reader overload, a NULL key is skipped, so it does not clear an
                // existing _Owner_ID.
                _Owner_ID = (int) row[9];
            }
            if (!row.IsNull(10)) {
                _Products_ID = (int) row[10];
            }
            // Runs after all fields are populated, for the same reason as in the reader overload.
            ReloadQueries(false);
        }
        #endregion

        #region | Equals & GetHashCode |
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            // Accepts SellRecord and any subclass; any other type is never equal.
            if (!typeof(SellRecord).IsAssignableFrom(obj.GetType())) {
                return false;
            }
            // Since obj is typed as object, this comparison uses reference equality, not the
            // SellRecord operator, so there is no recursion. The same instance is equal to itself
            // even when detached.
            if (this == obj) {
                return true;
            }
            // Distinct instances are equal only when both are attached and share an ID. Two
            // detached records with the same ID, for example two unsaved ones both holding 0, are
            // therefore not equal.
            return 
				(
				(isAttached && ((SellRecord) obj).isAttached)
				&& (
					(this.ID == ((SellRecord) obj).ID)
				)
			);
        }
        #endregion

        #region | Alias |
        // Returns a column set whose PropertyItems carry the given alias, for queries that
        // reference SellRecord more than once.
        public static __Columns __Alias(string aliasName) {
            return new __Columns(aliasName);
        }
        // Typed handles to this entity's columns for building query expressions. Without an alias,
        // each property returns one cached PropertyItem per __Columns instance; with an alias,
        // each read builds a new PropertyItem that reuses the cached item's entity and property
        // configuration.
        public class __Columns {
            protected string aliasName;
            public __Columns() {
            }
            public __Columns(string aliasName) {
                this.aliasName = aliasName;
            }
            protected PropertyItem _ID = new PropertyItem("ID", "Entities.SellRecord");
            public PropertyItem ID {
                get {
                    // The null alias selects the cached item; any non-null alias, including an
                    // empty string, produces a fresh aliased item.
                    if (aliasName == null) return _ID;
                    else return new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _Reciever = new PropertyItem("Reciever", "Entities.SellRecord");
            public PropertyItem Reciever {
                get {
                    if (aliasName == null) return _Reciever;
                    else return new PropertyItem("Reciever", _Reciever.EntityConfiguration, _Reciever.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _RecieveLou = new PropertyItem("RecieveLou", "Entities.SellRecord");
            public PropertyItem RecieveLou {
                get {
                    if (aliasName == null) return _RecieveLou;
                    else return new PropertyItem("RecieveLou", _RecieveLou.EntityConfiguration, _RecieveLou.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _RecieveFang = new PropertyItem("RecieveFang", "Entities.SellRecord");
            public PropertyItem RecieveFang {
                get {
                    if (aliasName == null) return _RecieveFang;
                    else return new PropertyItem("RecieveFang", _RecieveFang.EntityConfiguration, _RecieveFang.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _Phone = new PropertyItem("Phone", "Entities.SellRecord");
            public PropertyItem Phone {
                get {
                    if (aliasName == null) return _Phone;
                    else return new PropertyItem("Phone", _Phone.EntityConfiguration, _Phone.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _CreateTime = new PropertyItem("CreateTime", "Entities.SellRecord");
            public PropertyItem CreateTime {
                get {
                    if (aliasName == null) return _CreateTime;
                    else return new PropertyItem("CreateTime", _CreateTime.EntityConfiguration, _CreateTime.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _BuyerSay = new PropertyItem("BuyerSay", "Entities.SellRecord");
            public PropertyItem BuyerSay {
                get {
                    if (aliasName == null) return _BuyerSay;
                    else return new PropertyItem("BuyerSay", _BuyerSay.EntityConfiguration, _BuyerSay.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _OtherInfo = new PropertyItem("OtherInfo", "Entities.SellRecord");
            public PropertyItem OtherInfo {
                get {
                    if (aliasName == null) return _OtherInfo;
                    else return new PropertyItem("OtherInfo", _OtherInfo.EntityConfiguration, _OtherInfo.PropertyConfiguration, aliasName);
                }
            }
            protected PropertyItem _State = new PropertyItem("State", "Entities.SellRecord");
            public PropertyItem State {
                get {
                    if (aliasName == null) return _State;
                    else return new PropertyItem("State", _State.EntityConfiguration, _State.PropertyConfiguration, aliasName);
                }
            }
            public User.__Columns Owner {
                get {
                    return new User.__Columns(string.Format("{0}_/*{1}*/", aliasName, "Owner"));
                }
            }
            /// <summary>
            /// The foreign-key column is addressed by the property name "Owner", which the
            /// configuration maps to the Owner_ID column, not by the C# name OwnerID.
            /// </summary>
            protected PropertyItem _OwnerID = new PropertyItem("Owner", "Entities.SellRecord");
            public PropertyItem OwnerID {
                get {
                    if (aliasName == null) return _OwnerID;
                    else return new PropertyItem("Owner", _OwnerID.EntityConfiguration, _OwnerID.PropertyConfiguration, aliasName);
                }
            }
            public Goods.__Columns Products {
                get {
                    return new Goods.__Columns(string.Format("{0}_/*{1}*/", aliasName, "Products"));
                }
            }
            /// <summary>
            /// Refers to the Products_ID column through the configured property name "Products".
            /// </summary>
            protected PropertyItem _ProductsID = new PropertyItem("Products", "Entities.SellRecord");
            public PropertyItem ProductsID {
                get {
                    if (aliasName == null) return _ProductsID;
                    else return new PropertyItem("Products", _ProductsID.EntityConfiguration, _ProductsID.PropertyConfiguration, aliasName);
                }
            }
        }
        // Shared unaliased column set, used as SellRecord._.ID and so on when building conditions.
        public static __Columns _ = new __Columns();
        #endregion
    }
}
