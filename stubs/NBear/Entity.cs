// This project's replacement for NBear: the base class of every entity. It tracks change
// notifications and which query properties have loaded, and runs the relation queries of an
// entity that a Gateway loaded.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using NBear.Data;

namespace NBear.Common
{
    public delegate void PropertyChangedHandler(string propertyName, object oldValue, object newValue);

    [Serializable]
    public abstract class Entity
    {
        // True for an entity that a Gateway loaded, directly or through a relation.
        protected bool isAttached;
        [NonSerialized]
        private Gateway gateway;
        private readonly HashSet<string> loadedQueries = new HashSet<string>();

        [field: NonSerialized]
        public event PropertyChangedHandler PropertyChanged;

        public abstract EntityConfiguration GetEntityConfiguration();
        public abstract void ReloadQueries(bool includeLazyLoadQueries);
        public abstract object[] GetPropertyValues();
        public abstract void SetPropertyValues(IDataReader reader);
        public abstract void SetPropertyValues(DataRow row);

        internal void Attach(Gateway gateway)
        {
            this.gateway = gateway;
            isAttached = true;
        }

        protected internal void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(propertyName, oldValue, newValue);
            }
        }

        // An entity that is not attached queries nothing, so its query properties count as loaded.
        protected bool IsQueryPropertyLoaded(string propertyName)
        {
            return !isAttached || loadedQueries.Contains(propertyName);
        }

        protected void SetPropertyUnloaded(string propertyName)
        {
            loadedQueries.Remove(propertyName);
        }

        // The first load of a query property is not a change; any later value is.
        protected void OnQueryPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            bool wasLoaded = IsQueryPropertyLoaded(propertyName);
            loadedQueries.Add(propertyName);
            BindArrayListEventHandlers(propertyName, newValue);
            if (wasLoaded)
            {
                OnPropertyChanged(propertyName, oldValue, newValue);
            }
        }

        protected void OnQueryOnePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            OnQueryPropertyChanged(propertyName, oldValue, newValue);
        }

        protected void BindArrayListEventHandlers(string propertyName, object list)
        {
            IOwnedArrayList ownedList = list as IOwnedArrayList;
            if (ownedList != null)
            {
                ownedList.Bind(this, propertyName);
            }
        }

        // An array of exactly returnType, read through the configuration of baseEntity's property.
        protected Array Query(Type returnType, string propertyName, Entity baseEntity)
        {
            if (!isAttached)
            {
                return Array.CreateInstance(returnType, 0);
            }
            return gateway.Query(returnType, propertyName, baseEntity);
        }

        protected object QueryOne(Type returnType, string propertyName, Entity baseEntity)
        {
            Array result = Query(returnType, propertyName, baseEntity);
            return result.Length > 0 ? result.GetValue(0) : null;
        }

        protected DateTime GetDateTime(IDataReader reader, int index)
        {
            return ToDateTime(reader.GetValue(index));
        }

        protected DateTime GetDateTime(DataRow row, int index)
        {
            return ToDateTime(row[index]);
        }

        private static DateTime ToDateTime(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
        }

        // Two entities of the same type are equal when all their column values are.
        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            object[] values = GetPropertyValues();
            object[] otherValues = ((Entity)obj).GetPropertyValues();
            for (int i = 0; i < values.Length; i++)
            {
                if (!object.Equals(values[i], otherValues[i]))
                {
                    return false;
                }
            }
            return true;
        }

        // Hashes the primary key columns, or every column where there is no primary key, so that
        // entities equal by key or by value share a hash code.
        public override int GetHashCode()
        {
            List<PropertyConfiguration> columns = GetEntityConfiguration().GetColumns();
            bool hasKey = columns.Exists(c => c.IsPrimaryKey);
            object[] values = GetPropertyValues();
            int hash = 17;
            for (int i = 0; i < values.Length; i++)
            {
                if ((!hasKey || columns[i].IsPrimaryKey) && values[i] != null)
                {
                    hash = hash * 31 + values[i].GetHashCode();
                }
            }
            return hash;
        }
    }
}
