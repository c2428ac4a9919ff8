/*
 * Keeps Item objects in one tree per culture, each node keyed by one path segment, so an item is
 * stored and found by culture plus a path of ids. Add builds missing nodes on the way down, while
 * Get and Enum only walk nodes that already exist. Remove cuts a subtree out of every culture at
 * once. All reads and writes of the tree go through Helper.Lock on the same Items dictionary.
 * ToItems turns a path into the chain of items along it, taking the first element from
 * Helper.Services instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WcfServiceLibrary
{
    internal class CacheItem
    {
        public Item Value;
        public Dictionary<string, CacheItem> Items = new Dictionary<string, CacheItem>();

        /// <summary>
        /// Walks one segment per call and recurses on the rest. With createIfNotExists false it
        /// returns null at the first missing segment, for example for ["a","b"] when "a" has no
        /// child "b".
        /// </summary>
        public CacheItem Find(string[] path, bool createIfNotExists)
        {
            string id = path.First();
            CacheItem item = null;
            if (Items.ContainsKey(id))
                item = Items[id];
            else if (createIfNotExists)
            {
                item = new CacheItem();
                Items.Add(id, item);
            }

            if (item != null)
            {
                if (path.Length == 1)
                    return item;
                else
                    return item.Find(path.Skip(1).ToArray(), createIfNotExists);
            }

            return null;
        }
    }

    public class Cache
    {
        public string[] Cultures
        {
            get
            {
                string[] cultures = null;
                // The keys are copied to an array inside the lock, so callers get a snapshot that
                // later Add calls do not change.
                Helper.Lock(Items, () => { cultures = Items.Keys.ToArray(); });

                return cultures;
            }
        }

        private Dictionary<string, CacheItem> Items = new Dictionary<string, CacheItem>();

        public void Add(string culture, string[] path, Item item)
        {
            Helper.Lock(Items, () =>
            {
                CacheItem parent = null;
                if (Items.ContainsKey(culture))
                    parent = Items[culture];
                else
                {
                    parent = new CacheItem();
                    Items.Add(culture, parent);
                }

                // Intermediate nodes that Find creates have a null Value until an item is added
                // for their own path.
                parent.Find(path, true).Value = item;
            });
        }

        public Item Get(string culture, string[] path)
        {
            Item item = null;
            Helper.Lock(Items, () =>
            {
                if (Items.ContainsKey(culture))
                {
                    CacheItem node = Items[culture].Find(path, false);
                    item = node != null ? node.Value : null;
                }
            });
            return item;
        }

        public Item[] ToItems(string culture, string[] path)
        {
            // Get service item path
            List<Item> ret = new List<Item>();
            // For ["svc","a","b"] the loop adds Get(["svc","a","b"]), then Get(["svc","a"]), then
            // the service "svc". After Reverse the result is [service, a, b]. An entry is null
            // where nothing is cached or no service matches.
            while (path.Length > 0)
            {
                if (path.Length == 1)
                {
                    // Last path element is service
                    ret.Add(Helper.Services.SingleOrDefault(a => a.Id == path.Last()));
                }
                else
                {
                    // Get last cached element
                    ret.Add(Get(culture, path));
                }
                path = path.Take(path.Length - 1).ToArray();
            }
            ret.Reverse();

            return ret.ToArray();
        }

        public Item[] Enum(string culture, string[] path)
        {
            Item[] list = null;
            Helper.Lock(Items, () =>
            {
                if (Items.ContainsKey(culture))
                {
                    CacheItem parent = Items[culture].Find(path, false);
                    if (parent != null && parent.Value != null && parent.Value.Count != null)
                    {
                        IEnumerable<Item> children = parent.Items.Where(a => a.Value != null && a.Value.Value != null).Select(a => a.Value.Value).Where(a => a.Index != null);
                        // The list is returned only when every child that the parent's Count
                        // announces is cached with an Index. Otherwise the result stays null, so a
                        // partly filled level is never returned.
                        if (children.Count() == (int)parent.Value.Count.Value)
                            list = children.OrderBy(a => a.Index.Value).ToArray();
                    }
                }
            });
            return list;
        }

        public void Remove(string[] path)
        {
            Helper.Lock(Items, () =>
            {
                foreach (string culture in Items.Keys)
                {
                    // A null path clears every culture's tree but keeps the culture keys, so
                    // Cultures still lists them.
                    if (path == null)
                        Items[culture].Items.Clear();
                    else if (path.Length == 1)
                        Items[culture].Items.Remove(path.First());
                    else
                    {
                        CacheItem parent = Items[culture].Find(path.Take(path.Length - 1).ToArray(), false);
                        if (parent != null)
                        {
                            parent.Items.Remove(path.Last());
                        }
                    }
                }
            });
        }
    }
}
