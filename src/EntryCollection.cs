using System;
using System.Collections.Generic;
using System.Collections;
using Framework.DataServices.Model;

namespace BolaoNet.Model
{
    /// <summary>
    /// A strongly typed collection of EntityBaseData objects.
    /// </summary>
    [Serializable]
    public class EntryCollection : CollectionBase
    {
        /// <summary>
        /// Adds items one by one, keeping list order; a null list throws on enumeration.
        /// </summary>
        public EntryCollection(IList<EntityBaseData> list)
        {
            foreach (EntityBaseData item in list)
                Add(item);
        }

        public EntryCollection()
        {
        }

        /// <summary>
        /// Indexer property to allow access to a given element by index.
        /// </summary>        
        public EntityBaseData this[int index]
        {
            // The cast throws if an element is not an EntityBaseData; an out-of-range index
            // throws.
            get { return ((EntityBaseData)(List[index])); }
            set { List[index] = value; }
        }

        public int Add(EntityBaseData value)
        {
            return (List.Add(value));
        }

        public int IndexOf(EntityBaseData value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, EntityBaseData value)
        {
            List.Insert(index, value);
        }
        
        /// <summary>
        /// Removes only the first matching entry, using Equals on the entity.
        /// </summary>
        public void Remove(EntityBaseData value)
        {
            List.Remove(value);
        }

        public bool Contains(EntityBaseData value)
        {
            return (List.Contains(value));
        }


        /// <summary>
        /// Empty hooks add no checks, so the base list accepts duplicate entries; null is still
        /// refused by the base validation.
        /// </summary>
        protected override void OnInsert(int index, Object value)
        {
        }

        protected override void OnRemove(int index, Object value)
        {
        }

        /// <summary>
        /// Clear runs no checks beyond the base behavior.
        /// </summary>
        protected override void OnClear()
        {
            base.OnClear();
        }

        protected override void OnSet(int index, Object oldValue, Object newValue)
        {
        }
    }
}
