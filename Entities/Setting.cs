/*
 * Setting is an entity mapped to the Setting table, with five columns and ID as the primary key.
 * Its embedded XML configuration is the attribute above the class. Rows enter through the two
 * SetPropertyValues overloads, which read columns by position 0 to 4, and leave through
 * GetPropertyValues in the same order. Property setters report the old and new value through
 * OnPropertyChanged before storing. The configuration is fetched once and cached in a static field
 * shared by all instances. The nested __Columns type supplies PropertyItem objects for building
 * queries: plain through the static _ field, or tagged with a table alias through __Alias.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using NBear.Common;

namespace Entities
{
    /// <summary>
    /// Entity类 Setting。
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Entities.Setting"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Setting"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Int32"" isInherited=""false"" isReadOnly=""true"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Bulletin"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Bulletin"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SiteName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SiteName"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""AdminName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AdminName"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""AdminHeadPic"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AdminHeadPic"" mappingColumnType=""System.String"" sqlType=""nvarchar(50)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]	//设置嵌入式实体配置
	public class Setting : Entity
	{
		// Shared by every Setting instance; it stays null until the first GetEntityConfiguration
		// call fills it.
		protected static EntityConfiguration _SettingEntityConfiguration = null;
		//记录本实体的属性信息
		protected int _ID;
		// The string fields stay null until set or loaded from a non-null column.
		protected string _Bulletin;
		protected string _SiteName;
		protected string _AdminName;
		protected string _AdminHeadPic;


        /// <summary>
        /// 判断两个entity是否相等
        /// </summary>
        public static bool operator ==(Setting left, Setting right)
        {
            // The casts to object make these null tests compare references rather than call this
            // operator again. With left null the result is true only if right is also null;
            // otherwise Equals decides.
            return (System.Object)left != null ? left.Equals(right) : (System.Object)right == null;
        }
        /// <summary>
        /// 判断两个entity是否不相等
        /// </summary>
        public static bool operator !=(Setting left, Setting right)
        {
            // Exactly the negation of ==, so the two operators always disagree.
            return !((System.Object)left != null ? left.Equals(right) : (System.Object)right == null);
        }


       	/// <summary>
       	/// ID。
        /// </summary>
        
        public int ID
        {
            set
            {
                // The notification runs before the field is overwritten, so it can still receive
                // the previous value alongside the new one; swapping these two lines would lose
                // the old value.
                OnPropertyChanged("ID", this._ID, value);
                this._ID = value;
            }
            get
            {
                return this._ID;
            }
        }
       	/// <summary>
       	/// Bulletin。
        /// </summary>
        
        public string Bulletin
        {
            set
            {
                // Same notify-then-store order as ID, and likewise in the setters below.
                OnPropertyChanged("Bulletin", this._Bulletin, value);
                this._Bulletin = value;
            }
            get
            {
                return this._Bulletin;
            }
        }
       	/// <summary>
       	/// SiteName。
        /// </summary>
        
        public string SiteName
        {
            set
            {
                OnPropertyChanged("SiteName", this._SiteName, value);
                this._SiteName = value;
            }
            get
            {
                return this._SiteName;
            }
        }
       	/// <summary>
       	/// AdminName。
        /// </summary>
        
        public string AdminName
        {
            set
            {
                OnPropertyChanged("AdminName", this._AdminName, value);
                this._AdminName = value;
            }
            get
            {
                return this._AdminName;
            }
        }
       	/// <summary>
       	/// AdminHeadPic。
        /// </summary>
        
        public string AdminHeadPic
        {
            set
            {
                OnPropertyChanged("AdminHeadPic", this._AdminHeadPic, value);
                this._AdminHeadPic = value;
            }
            get
            {
                return this._AdminHeadPic;
            }
        }

		 
		/// <summary>
		/// 获取表示本实体配置信息的EntityConfiguration对象
		/// </summary>
        /// <returns>entity对象的EntityConfiguration配置信息对象</returns>
		public override EntityConfiguration GetEntityConfiguration()
		{
			if (_SettingEntityConfiguration == null)
			{
				// Looked up by the full type name, which matches the name attribute of the
				// embedded configuration; later calls return the cached object without a lookup.
				_SettingEntityConfiguration = MetaDataManager.GetEntityConfiguration("Entities.Setting");
			}
			return _SettingEntityConfiguration;
		}
		/// <summary>
        /// 清空所有属性值并重新加载所有属性的所有查询对象
        /// </summary>
        /// <param name="includeLazyLoadQueries">是否从数据库中重置加载那些具有LazyLoad属性的查询</param>
		public override void ReloadQueries(bool includeLazyLoadQueries)
        {
		}

		/// <summary>
		/// 获取本实体的属性值数组
		/// </summary>
		public override object[] GetPropertyValues()
		{
			// The order here must match the column positions used by SetPropertyValues and the
			// order of Properties in the embedded configuration; ID is boxed as an int.
			return	new object[]
			{
				_ID,
				_Bulletin,
				_SiteName,
				_AdminName,
				_AdminHeadPic
			};
		}
		/// <summary>
		/// 加载本实体的属性值数组
        /// <para>
        /// 注意，本方法不会关闭或销毁IDataReader
        /// </para>
		/// </summary>
        /// <param name="reader">IDataReader数据表读取器</param>
		public override void SetPropertyValues(IDataReader reader)
		{
            // Columns are read by position, so the query must return ID, Bulletin, SiteName,
            // AdminName and AdminHeadPic in that order. A DBNull column leaves the field
            // untouched: loading a row with a null Bulletin into a reused instance keeps the
            // earlier Bulletin text.
            if (!reader.IsDBNull(0))	//设置ID属性值
			    _ID = reader.GetInt32(0);
            if (!reader.IsDBNull(1))	//设置Bulletin属性值
			    _Bulletin = reader.GetString(1);
            if (!reader.IsDBNull(2))	//设置SiteName属性值
			    _SiteName = reader.GetString(2);
            if (!reader.IsDBNull(3))	//设置AdminName属性值
			    _AdminName = reader.GetString(3);
            if (!reader.IsDBNull(4))	//设置AdminHeadPic属性值
			    _AdminHeadPic = reader.GetString(4);
			// ReloadQueries has an empty body in this class; false excludes lazy-load queries.
			ReloadQueries(false);
		}
        /// <summary>
        /// 加载本实体的属性值数组
        /// </summary>
        /// <param name="row">数据行</param>
        public override void SetPropertyValues(DataRow row)
        {
            // Same positional layout and null-skipping as the reader overload; the direct casts
            // throw InvalidCastException if a column holds another type.
            if (!row.IsNull(0)) //设置ID属性值
                _ID = (int)row[0];
            if (!row.IsNull(1)) //设置Bulletin属性值
                _Bulletin = (string)row[1];
            if (!row.IsNull(2)) //设置SiteName属性值
                _SiteName = (string)row[2];
            if (!row.IsNull(3)) //设置AdminName属性值
                _AdminName = (string)row[3];
            if (!row.IsNull(4)) //设置AdminHeadPic属性值
                _AdminHeadPic = (string)row[4];
            // Ends the same way as the reader overload, with lazy-load queries excluded.
            ReloadQueries(false);
        }

        /// <summary>
        /// 获取本实体对象的hashcode
        /// </summary>
        public override int GetHashCode()
        {
			// The base class hashes the primary key, ID, so settings that Equals calls equal share
			// a hash code.
			return base.GetHashCode ();
        }

       /// <summary>
        /// 判断两个实体对象是否相当
        /// </summary>
        /// <param name="obj">要比较的另一个实体对象</param>
        public override bool Equals(object obj)
        {  
            // A null argument is never equal; this is also the path the == operator takes when
            // only right is null.
            if (obj == null)
            {
                return false;
            }
            // IsAssignableFrom accepts Setting and any subclass, so an instance of a derived class
            // can compare equal to a Setting.
            if (!typeof(Setting).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            
            // The same reference counts as equal even when the entity is not attached.
            if ((object)this == obj)
            {
                return true;
            }
            else
            {
                // Distinct objects are equal only when both carry the isAttached flag and share an
                // ID. For example, two newly created, unattached Settings with ID 0 compare
                // unequal.
                return this.isAttached && ((Setting)obj).isAttached && this.ID == ((Setting)obj).ID;
            }
        }

		/// <summary>
		/// 创建具有别名的同类实体表达式对象用来进行复合查询
		/// </summary>
		/// <param name="aliasName">别名
		///</param>
		public static __Columns __Alias(string aliasName)
		{
			// Each call builds a fresh column set whose property getters tag every item with this
			// alias.
			return new __Columns(aliasName);
		}
		
		/// <summary>
		/// 创建基于Setting的属性项表达式对象用来构建复杂查询
		/// </summary>
		public static __Columns _ = new __Columns();
		// Holds one template PropertyItem per column of Setting and hands out either the templates
		// themselves or aliased copies, depending on aliasName.
		public class __Columns
		{
		/// <summary>
		/// Null for the static _ instance, which selects the unaliased path in every getter.
		/// </summary>
		protected string aliasName;

        /// <summary>
        /// Built for each __Columns instance and bound to the type name Entities.Setting; the
        /// aliased getters copy their entity and property configuration from these.
        /// </summary>
        protected PropertyItem _ID = new PropertyItem("ID", "Entities.Setting");
        protected PropertyItem _Bulletin = new PropertyItem("Bulletin", "Entities.Setting");
        protected PropertyItem _SiteName = new PropertyItem("SiteName", "Entities.Setting");
        protected PropertyItem _AdminName = new PropertyItem("AdminName", "Entities.Setting");
        protected PropertyItem _AdminHeadPic = new PropertyItem("AdminHeadPic", "Entities.Setting");

        /// <summary>
        /// With no alias, repeated reads of a property return the same PropertyItem object.
        /// </summary>
        public __Columns(){}
		
		public __Columns(string aliasName)
		{
			// Passing null here gives the same behaviour as the parameterless constructor, since
			// the getters test only for null.
			this.aliasName = aliasName;
		}
		

        public PropertyItem ID
        {
            get
            {
                if (aliasName == null)
	            {
                    return _ID;
	            }
                // Every read creates a new item carrying the template's configuration plus the
                // alias. For example, __Alias("s").ID yields an ID item qualified by s, so two
                // aliases of Setting can appear in one query.
                return new PropertyItem("ID", _ID.EntityConfiguration, _ID.PropertyConfiguration, aliasName);
            }
        }

        public PropertyItem Bulletin
        {
            get
            {
                if (aliasName == null)
	            {
                    return _Bulletin;
	            }
                return new PropertyItem("Bulletin", _Bulletin.EntityConfiguration, _Bulletin.PropertyConfiguration, aliasName);
            }
        }

        public PropertyItem SiteName
        {
            get
            {
                if (aliasName == null)
	            {
                    return _SiteName;
	            }
                return new PropertyItem("SiteName", _SiteName.EntityConfiguration, _SiteName.PropertyConfiguration, aliasName);
            }
        }

        public PropertyItem AdminName
        {
            get
            {
                if (aliasName == null)
	            {
                    return _AdminName;
	            }
                return new PropertyItem("AdminName", _AdminName.EntityConfiguration, _AdminName.PropertyConfiguration, aliasName);
            }
        }

        public PropertyItem AdminHeadPic
        {
            get
            {
                if (aliasName == null)
	            {
                    return _AdminHeadPic;
	            }
                // Same pattern as ID: the template is returned when there is no alias, and a new
                // aliased copy otherwise.
                return new PropertyItem("AdminHeadPic", _AdminHeadPic.EntityConfiguration, _AdminHeadPic.PropertyConfiguration, aliasName);
            }
        }

		}
    }
}
