// This project's replacement for NBear: a typed list of entities that tells the entity owning it
// of the items added to it and removed from it.
using System;
using System.Collections.ObjectModel;

namespace NBear.Common
{
    internal interface IOwnedArrayList
    {
        void Bind(Entity owner, string propertyName);
    }

    [Serializable]
    public class EntityArrayList<T> : Collection<T>, IOwnedArrayList
    {
        private Entity owner;
        private string propertyName;

        void IOwnedArrayList.Bind(Entity owner, string propertyName)
        {
            this.owner = owner;
            this.propertyName = propertyName;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        private void OnChanged(object oldItem, object newItem)
        {
            if (owner != null)
            {
                owner.OnPropertyChanged(propertyName, oldItem, newItem);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged(null, item);
        }

        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            base.SetItem(index, item);
            OnChanged(oldItem, item);
        }

        protected override void RemoveItem(int index)
        {
            T oldItem = this[index];
            base.RemoveItem(index);
            OnChanged(oldItem, null);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }
}
