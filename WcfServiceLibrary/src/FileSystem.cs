/*
 * Keeps a bounded, time-limited log of path changes numbered in rising sequence for polling by
 * number range. Adding trims the log under a lock, clears affected Cache entries and signals a
 * named system event; queries walk backwards from the newest entry and return matches oldest
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using ValmeRa;

namespace WcfServiceLibrary
{
	[DataContract]
	public class Change
	{
		[DataMember]
		public string[] Path;

		[DataMember]
		public long ChangeTime;
		public long InsertTime;

		[DataMember]
		public long Number;

		[DataMember]
		public ChangeType ChangeType;

		[DataMember]
		public ItemType ItemType;
	}

	public class ChangeList
	{
		public Cache Cache { get; set; }
		public int MaxCount = 10000;
		public long MaxAge = TimeSpan.FromMinutes(5).Ticks;

		LinkedList<Change> changes = new LinkedList<Change>();
		private long number = 0;
		static System.Threading.EventWaitHandle zpsEvent;

		public int Count { get { return changes.Count; } }

		public long Number { get { return number; } }

		public void Add(Change item)
		{
			Helper.Lock(changes, () =>
			{
				// Numbering and appending share the lock, so list order matches number order.
				item.Number = ++number;
				changes.AddLast(item);

				// Cut the old ones
				var now = DateTime.Now.Ticks;
				// Trims from the oldest end while over MaxCount or the head is older than MaxAge,
				// measured by InsertTime.
				while (changes.Count > 0 && (changes.Count > MaxCount || now - changes.First.Value.InsertTime > MaxAge))
					changes.RemoveFirst();
			});

			if (Cache != null)
			{
				// UnknownAll passes null; other changes clear the changed path and its parent.
				if (item.ChangeType == ChangeType.UnknownAll)
					Cache.Remove(null);
				else
				{
					Cache.Remove(item.Path);
					Cache.Remove(Helper.PathParent(item.Path));
				}
			}

			FireEvent();
		}

		private void FireEvent()
		{
			try
			{
				if (zpsEvent == null)
					zpsEvent = EventWaitHandle.OpenExisting("{077E2B3B-3570-443B-A7AD-9D24D87402BA}");
				zpsEvent.Set();
			}
			catch
			{
				// Clearing the handle makes the next call try to open the event again.
				zpsEvent = null;
			}
		}

		public void Add(string[] path, ItemType itemType, ChangeType changeType, DateTime? dateTime = null)
		{
			Add(new Change()
			{
				Path = path,
				ChangeType = changeType,
				ItemType = itemType,
				ChangeTime = (dateTime ?? DateTime.Now).Ticks,
				InsertTime = DateTime.Now.Ticks
			});
		}

		public void Remove(string[] path)
		{
			Helper.Lock(changes, () =>
			{
				for (var node = changes.First; node != null; )
				{
					if (Helper.PathContains(node.Value.Path, path))
					{
						var removed = node;
						node = node.Next;
						changes.Remove(removed);
					}
					else
						node = node.Next;
				}
			});
		}

		public Change[] GetChanges(string[] path, long firstNumber, long lastNumber = Int64.MaxValue, ItemType filter = ItemType.All)
		{
			Change[] result = new Change[0];

			if (changes.Count > 0)
			{
				Helper.Lock(changes, () =>
				{
					// Add changes in reversed order to the List
					var list = new List<Change>();
					for (var node = changes.Last; node != null; node = node.Previous)
					{
						// Numbers rise towards the tail, so the first one below firstNumber ends
						// the walk: for entries 5 to 9 and range 7 to 8, 9 is skipped, 8 and 7
						// kept, 6 stops.
						if (node.Value.Number < firstNumber)
							break;
						if (node.Value.Number > lastNumber)
							continue;
						// UnknownAll entries skip path and filter checks and come back as Unknown
						// with the queried path.
						if (node.Value.ChangeType == ChangeType.UnknownAll)
							list.Add(new Change() { ChangeTime = node.Value.ChangeTime, ChangeType = ChangeType.Unknown,  InsertTime = node.Value.InsertTime, ItemType = node.Value.ItemType, Number = node.Value.Number, Path = path });
						else
							if (Helper.PathContains(node.Value.Path, path) && (node.Value.ItemType & filter) > 0)
								list.Add(node.Value);
					}

					// Reverse list
					list.Reverse();

					// Convert to an array
					result = list.ToArray();
				});
			}

			return result;
		}
	}
}
