/*
 * Unit-tests the change list, the item cache and the pause counting of WcfApiService on their own,
 * with no servers. Changes are numbered 1, 2, 3 … in the order they are added. The tests trace
 * which numbers come back for a path, a number range and a type filter. Adding a change to a list
 * that has a cache evicts the changed item and its parent from that cache.
 */
using System;
using System.Linq;
using WcfServiceLibrary;
using Xunit;

namespace Tests.Rules
{
    public class ChangeRules
    {
        /// <summary>
        /// With a count, the folder has that many files and 0 subfolders, so the cache knows how
        /// many children make it complete. Without a count, both are null.
        /// </summary>
        static Item Folder(string id, uint? index, long? count = null) { return new Item { Id = id, Index = index, Files = count, Folders = count == null ? (long?)null : 0, Type = ItemType.Folder }; }

        [Fact]
        public void GetChangesFiltersByPathTypeAndNumberAndTurnsUnknownAllIntoUnknownUnderThePath()
        {
            var list = new ChangeList();
            list.Add(new[] { "znrm", "1", "2" }, ItemType.File, ChangeType.Create);
            list.Add(new[] { "znrm", "1" }, ItemType.Folder, ChangeType.Rename);
            list.Add(new[] { "facebook", "1" }, ItemType.Folder, ChangeType.Create);
            list.Add(new[] { "znrm" }, ItemType.Folder, ChangeType.UnknownAll);
            list.Add(new[] { "znrm", "3" }, ItemType.Folder | ItemType.File, ChangeType.Delete);

            var path = new[] { "znrm", "1" };
            // For znrm/1 up to number 4: 1 lies under the path, 2 is the path itself, 3 is under
            // facebook and is left out, and 4 is an UnknownAll on an ancestor. 5 lies above the
            // upper bound of 4.
            Assert.Equal(new long[] { 1, 2, 4 }, list.GetChanges(path, 0, 4).Select(a => a.Number));
            // The UnknownAll on znrm is reported to a facebook query as a plain Unknown at the
            // queried path.
            var unknown = list.GetChanges(new[] { "facebook" }, 4, 4).Single();
            Assert.Equal(ChangeType.Unknown, unknown.ChangeType);
            Assert.Equal(new[] { "facebook" }, unknown.Path);

            // The start number is inclusive, so querying from 2 keeps change 2.
            Assert.Equal(new long[] { 2, 4 }, list.GetChanges(path, 2, 4).Select(a => a.Number));
            // With the File filter, 1 (File) and 5 (Folder|File) remain. 2 is a Folder, and the
            // Unknown entries are filtered out here.
            Assert.Equal(new long[] { 1, 5 }, list.GetChanges(new[] { "znrm" }, 0, filter: ItemType.File).Where(a => a.ChangeType != ChangeType.Unknown).Select(a => a.Number));
        }

        [Fact]
        public void AddTrimsByCountAndAgeAndRemoveDropsEverythingUnderThePath()
        {
            var list = new ChangeList { MaxCount = 3 };
            // This change is stamped six minutes old, so it is aged out when the next change is
            // added, and only number 2 remains.
            list.Add(new Change { Path = new[] { "znrm", "old" }, ItemType = ItemType.Folder, InsertTime = DateTime.Now.AddMinutes(-6).Ticks });
            list.Add(new[] { "znrm", "1" }, ItemType.Folder, ChangeType.Create);
            Assert.Equal(new long[] { 2 }, list.GetChanges(null, 0).Select(a => a.Number));

            list.Add(new[] { "znrm", "1", "2" }, ItemType.File, ChangeType.Create);
            list.Add(new[] { "znrm", "10" }, ItemType.Folder, ChangeType.Create);
            list.Add(new[] { "mobile", "1" }, ItemType.Folder, ChangeType.Create);
            // With five changes added and MaxCount 3, only the newest three remain: 3, 4 and 5.
            Assert.Equal(new long[] { 3, 4, 5 }, list.GetChanges(null, 0).Select(a => a.Number));

            list.Remove(new[] { "znrm", "1" });
            // Remove drops change 3 (znrm/1/2), but znrm/10 is kept: it shares a string prefix
            // with znrm/1 but is not under it. Number stays at 5.
            Assert.Equal(new long[] { 4, 5 }, list.GetChanges(null, 0).Select(a => a.Number));
            Assert.Equal(5, list.Number);
        }

        [Fact]
        public void CacheListsOnlyCompleteFoldersAndChangesDropTheItemAndItsParent()
        {
            var cache = new Cache();
            var list = new ChangeList { Cache = cache };
            string[] album = { "znrm", "1", "2" };
            cache.Add("en-US", album, Folder("2", null, 2));
            cache.Add("en-US", album.PathAdd("b"), Folder("b", 1));
            // The album expects 2 children, so with only b cached its listing counts as incomplete
            // and Enum returns null.
            Assert.Null(cache.Enum("en-US", album));
            cache.Add("en-US", album.PathAdd("a"), Folder("a", 0));
            // With both children cached, the listing is ordered by Index: a (0) before b (1).
            Assert.Equal(new[] { "a", "b" }, cache.Enum("en-US", album).Select(a => a.Id));
            // Entries are kept per culture, so the same album under de-DE is not found.
            Assert.Null(cache.Enum("de-DE", album));
            Assert.Null(cache.Get("en-US", new[] { "znrm", "9", "2" }));

            cache.Add("en-US", new[] { "znrm", "1" }, Folder("1", 0, 1));
            list.Add(album.PathAdd("a"), ItemType.Folder, ChangeType.Rename);
            // A rename of album/a evicts the album as its parent, but the grandparent znrm/1 stays
            // cached.
            Assert.Null(cache.Get("en-US", album));
            Assert.NotNull(cache.Get("en-US", new[] { "znrm", "1" }));

            list.Add(new[] { "znrm" }, ItemType.Folder, ChangeType.UnknownAll);
            Assert.Null(cache.Get("en-US", new[] { "znrm", "1" }));
            // The UnknownAll on znrm evicts znrm/1, yet en-US is still listed as a culture.
            Assert.Equal(new[] { "en-US" }, cache.Cultures);
        }

        [Fact]
        public void PausedChangesAreHeldBackUntilEveryPauseIsUndone()
        {
            var service = new WcfApiService();
            // The changes are static and shared by every WcfApiService, so a new Guid path keeps
            // other tests' changes out of the query.
            var path = new[] { "znrm", Guid.NewGuid().ToString() };
            long start = WcfApiService.Changes.Number;
            WcfApiService.Changes.Add(path, ItemType.Folder, ChangeType.Create);
            service.SetChanges(ChangesState.Paused);
            service.SetChanges(ChangesState.Paused);
            WcfApiService.Changes.Add(path.PathAdd("x"), ItemType.File, ChangeType.Create);

            service.SetChanges(ChangesState.Running);
            // Two pauses were set and only one was undone, so the query still returns only the
            // first change, and ChangeNumber stops at its number.
            var paused = service.GetChanges(path, start, ItemType.All);
            Assert.Single(paused.Result);
            Assert.Equal(paused.Result[0].Number, paused.ChangeNumber);

            service.SetChanges(ChangesState.Running);
            // The second Running undoes the last pause, and the held-back change to x appears,
            // giving 2.
            Assert.Equal(2, service.GetChanges(path, start, ItemType.All).Result.Length);
        }
    }
}
