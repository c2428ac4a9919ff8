using System.IO;
using System.Linq;
using System.Net;
using TortaTec;
using Xunit;
using static Tests.Chain;

namespace Tests
{
	/// <summary>The jobs on Miviria ("znrm") and mobile photos, against the stand-in server.</summary>
	[Collection("Chain")]
	public class MiviriaJobs
	{
		/// <summary>
		/// Lists the service root, requires exactly one account in it, and returns the service name
		/// plus that account's id.
		/// </summary>
		static string[] Account(ApiService api, string service = "znrm") { return Add(P(service), Items(api.Enum(P(service), ItemType.All)).Single().Id); }

		/// <summary>An account with a tab and an album in it.</summary>
		static string[] Album(ApiService api, out string[] tab)
		{
			// Account is called twice here, so the account listing is fetched twice. The tab is
			// created under the account and the album under the tab.
			tab = Add(Account(api), api.CreateFolder(Account(api), "Holidays"));
			return Add(tab, api.CreateFolder(tab, "Beach"));
		}

		static string[] Upload(ApiService api, string[] album, string name, byte[] bytes = null)
		{
			// Without bytes, a 64×48 JPEG is uploaded. The returned path is the album path plus
			// the new photo's id.
			return Add(album, api.CreateFile(album, name, bytes ?? Image(64, 48)));
		}

		[Fact]
		public void Job2_BrowseMiviriaAndMobilePhotos()
		{
			var api = Api(MobileOwner);
			string[] tab;
			var album = Album(api, out tab);
			Assert.Equal("Beach", Items(api.Enum(tab, ItemType.All)).Single().DisplayName);
			Assert.Equal(album.Last(), Items(api.Find(tab, "Beach", ItemType.Folder)).Single().Id);
			var mobile = Items(api.Enum(Account(api, "mobile"), ItemType.All));
			// The mobile names come from mobile.txt with an extension added: beach.png is listed
			// as beach.jpg, and the .mp4 file is listed as a video.
			Assert.Equal(new[] { "beach.jpg", "clip.mp4" }, mobile.Select(i => i.DisplayName));
			api.RemoveFromCache(tab);
			// After the tab's cache is dropped, Get still finds the album under it.
			Assert.Equal("Beach", ((Item)Ok(api.Get(album)).Result).DisplayName);
		}

		[Fact]
		public void Job3_SignInAfterTheLoginPage()
		{
			var api = Api("unlinked-znrm");
			var response = api.Enum(P("znrm"), ItemType.All);
			Assert.Equal(ErrorCode.RequireAuthorization, response.Error.Code);
			// Fetching the sign-in page is what links the account, so afterwards OnAuthorize and
			// RefreshAuthorization both see one account.
			var page = (HttpWebRequest)WebRequest.Create(response.OpenUrl.Url);
			page.KeepAlive = false;
			page.Timeout = 10000;
			page.GetResponse().Close();
			api.OnAuthorize(P("znrm"));
			Assert.Single(Items(api.Enum(P("znrm"), ItemType.All)));
			api.RefreshAuthorization();
			Assert.Single(Items(api.Enum(P("znrm"), ItemType.All)));
		}

		[Fact]
		public void Job4_CreateTabAndAlbum()
		{
			var api = Api("znrm-create");
			string[] tab;
			var album = Album(api, out tab);
			Assert.Equal(ItemType.Folder, ((Item)Ok(api.Get(album)).Result).Type);
			// A folder with an empty name is refused, but the test leaves the error code open.
			Assert.False(api.CreateFolder(tab, "").IsOK);
		}

		[Fact]
		public void Job5_UploadInTransaction()
		{
			var api = Api("znrm-upload");
			string[] tab;
			var album = Album(api, out tab);
			var png = Image(64, 48, System.Drawing.Imaging.ImageFormat.Png);
			// All three uploads sit in one optimistic transaction on the album, and only after
			// Commit does the listing show 3 files.
			Ok(api.BeginTrans(album, TransType.Optimistic));
			var photo = Upload(api, album, "a.png", png);
			var file = Path.GetTempFileName();
			File.WriteAllBytes(file, png);
			Ok(api.File_CreateFile(album, "b.png", file));
			Ok(api.Pipe_CreateFile(album, "c.png", WritePipe(png)));
			Ok(api.Commit(album));
			Assert.Equal(3, Items(api.Enum(album, ItemType.File)).Length);
			// Reading the "Original.png" stream returns the uploaded PNG bytes unchanged.
			Assert.Equal(png, (byte[])Ok(api.GetFileStream(photo, "Original.png")).Result);

			Ok(api.BeginTrans(album, TransType.Optimistic));
			Upload(api, album, "d.png", png);
			Ok(api.Rollback(album));
			// The rollback only discards d.png. a.png was committed earlier, so a new upload under
			// that name fails with AlreadyExist.
			Assert.Equal(ErrorCode.AlreadyExist, api.CreateFile(album, "a.png", png).Error.Code);
		}

		[Fact]
		public void Job6_ReadContent()
		{
			var api = Api("znrm-read");
			string[] tab;
			var album = Album(api, out tab);
			var jpeg = Image(200, 100);
			var photo = Upload(api, album, "big.jpg", jpeg);
			Ok(api.Commit(album));
			Assert.Equal(jpeg.Length, ((byte[])Ok(api.GetFileStream(photo, null)).Result).Length);
			Assert.NotEmpty(ReadPipe((string)Ok(api.Pipe_GetFileStream(photo, null)).Result));
			// A 200×100 JPEG asked for at 50×50 comes back 50 pixels wide. Only the width is
			// checked.
			using (var image = System.Drawing.Image.FromStream(new MemoryStream((byte[])Ok(api.GetImage(photo, 50, 50)).Result)))
				Assert.Equal(50, image.Width);
			Assert.NotEmpty(ReadPipe((string)Ok(api.Pipe_GetImage(photo, 50, 50)).Result));
		}

		[Fact]
		public void Job7_OrganiseMiviriaAndMobilePhotos()
		{
			var api = Api(MobileOwner);
			string[] tab;
			var album = Album(api, out tab);
			var other = Add(tab, api.CreateFolder(tab, "Other"));
			var a = Upload(api, album, "a.jpg");
			var b = Upload(api, album, "b.jpg");
			// Renaming b to a name that is already taken succeeds with a warning that gives the
			// name actually used, "a (2).jpg".
			Assert.Equal("a (2).jpg", Ok(api.Rename(b, "a.jpg")).Warning.Message);
			Assert.Equal(CanDoIt.Yes_OnServer, (CanDoIt)Ok(api.CanMove(a, other, false)).Result);
			Ok(api.Move(a, other));
			Ok(api.Copy(b, other));
			Assert.Equal(2, Items(api.Enum(other, ItemType.File)).Length);
			Ok(api.Delete(b));
			// a was moved out and b was deleted, so the album is empty even though a copy of b
			// lives in "Other".
			Assert.Empty(Items(api.Enum(album, ItemType.File)));

			// The first file under the mobile account is taken. Its copy into the Miviria album is
			// expected to run on the server.
			var beach = Add(Account(api, "mobile"), Items(api.Enum(Account(api, "mobile"), ItemType.File)).First().Id);
			Assert.Equal(CanDoIt.Yes_OnServer, (CanDoIt)Ok(api.CanCopy(beach, album, false)).Result);
			Ok(api.Copy(beach, album));
			Assert.Single(Items(api.Enum(album, ItemType.File)));
		}

		[Fact]
		public void Job8_Sort()
		{
			var api = Api("znrm-sort");
			string[] tab;
			var album = Album(api, out tab);
			var b = Upload(api, album, "b.jpg");
			var a = Upload(api, album, "a.jpg");
			Ok(api.SortByKey(album, "[name]", false));
			// Sorting by "[name]" with false puts a before b, although b was uploaded first.
			Assert.Equal(new[] { a.Last(), b.Last() }, Items(api.Enum(album, ItemType.File)).Select(i => i.Id));
			Ok(api.SortCustom(album, new[] { b.Last(), a.Last() }));
			Assert.Equal(new[] { b.Last(), a.Last() }, Items(api.Enum(album, ItemType.File)).Select(i => i.Id));
			// FixOrderAfterParallelUpload sets the order from the given id list, reversing the
			// custom order just set.
			Ok(api.FixOrderAfterParallelUpload(album, new[] { a.Last(), b.Last() }));
			Assert.Equal(new[] { a.Last(), b.Last() }, Items(api.Enum(album, ItemType.File)).Select(i => i.Id));
			// Sorting the mobile account is only required to succeed.
			Ok(api.SortByKey(Account(api, "mobile"), "[name]", true));
		}

		[Fact]
		public void Job9_CustomOperations()
		{
			var api = Api("znrm-custom");
			string[] tab;
			var album = Album(api, out tab);
			var photo = Upload(api, album, "a.jpg");
			Assert.Contains(((Item)Ok(api.Get(tab)).Result).CustomOperations, o => o.Name == "HideTab");
			Ok(api.CallCustomOp(tab, "HideTab"));
			// Hiding a tab changes the operations it offers from HideTab to ShowTab.
			Assert.Contains(((Item)Ok(api.Get(tab)).Result).CustomOperations, o => o.Name == "ShowTab");
			Ok(api.CallCustomOp(tab, "ShowTab"));
			Ok(api.CallCustomOp(photo, "UpdateAlbumCover"));
			Ok(api.CallCustomOp(album, "AlbumPwd"));
			// An unknown operation name is refused with NotAllowed.
			Assert.Equal(ErrorCode.NotAllowed, api.CallCustomOp(album, "nosuch").Error.Code);
		}

		[Fact]
		public void Job10_ChangesPauseAndResume()
		{
			var api = Api("znrm-changes");
			var account = Account(api);
			var first = Ok(api.GetChanges(new string[0], 0, ItemType.All)).ChangeNumber;
			api.SetChanges(ChangesState.Paused);
			var tab = Add(account, api.CreateFolder(account, "Paused"));
			// While changes are paused, the change number stays at the value read before the
			// pause, so the new tab is not yet visible.
			Assert.Equal(first, api.GetChanges(new string[0], first + 1, ItemType.All).ChangeNumber);
			api.SetChanges(ChangesState.Running);
			// After resuming, the tab's Create change appears, even when only Folder changes are
			// asked for.
			var changes = (Change[])Ok(api.GetChanges(new string[0], first + 1, ItemType.Folder)).Result;
			Assert.Contains(changes, c => c.Path.SequenceEqual(tab) && c.ChangeType == ChangeType.Create);
		}

		[Fact]
		public void Job11_Video()
		{
			var api = Api(MobileOwner);
			var clip = Add(Account(api, "mobile"), Items(api.Enum(Account(api, "mobile"), ItemType.File)).Single(i => i.DisplayName == "clip.mp4").Id);
			Assert.NotEmpty(((Video)Ok(api.GetVideo(clip)).Result).Streams);
			string[] tab;
			var album = Album(api, out tab);
			// A 3000-byte file of zeros named .mp4 is accepted as a video, while a JPEG asked for
			// as a video is refused.
			var video = Upload(api, album, "v.mp4", new byte[3000]);
			Ok(api.GetVideo(video));
			Assert.Equal(ErrorCode.NotAllowed, api.GetVideo(Upload(api, album, "a.jpg")).Error.Code);
		}

		[Fact]
		public void Job12_RefusedOperations()
		{
			var api = Api("znrm-refused");
			string[] tab;
			var photo = Upload(api, Album(api, out tab), "a.jpg");
			Assert.Equal(ErrorCode.NotAllowed, api.UpdateFileStream(photo, new byte[1], null).Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.Pipe_UpdateImage(photo, WritePipe(new byte[1])).Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.DeleteAltStream(photo, "Original.jpg").Error.Code);
			// Metadata that was never set answers NotFound, while the update and delete calls
			// above answer NotAllowed.
			Assert.Equal(ErrorCode.NotFound, api.GetMetadata(photo, "title").Error.Code);
		}
	}
}
