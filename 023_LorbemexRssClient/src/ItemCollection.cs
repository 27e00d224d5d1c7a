/*
 * Keys items by Item.Key, so channel lookups and removals go by guid hash, and finds the oldest
 * item when the channel is full.
 */
using System;
using System.Collections.ObjectModel;

namespace Lorbemex.Rss.Client
{
    [Serializable]
    public class ItemCollection : KeyedCollection<int, Item>
    {
        protected override int GetKeyForItem(Item item)
        {
            return item.Key;
        }

        internal bool ContainsKey(int key)
        {
            return base.Contains(key);
        }

        /// <summary>
        /// Linear scan that returns null when empty; on equal dates it keeps the earliest in
        /// collection order.
        /// </summary>
        internal Item LookupOldestByPubDate()
        {
            if (this.Items.Count == 0)
            {
                return null;
            }
            Item oldest = this.Items[0];
            foreach (Item item in this.Items)
            {
                if (item.PubDate < oldest.PubDate)
                {
                    oldest = item;
                }
            }
            return oldest;
        }
    }
}
