using System.IO;
using System.Linq;
using TortaTec;
using Xunit;
using static Tests.Chain;

namespace Tests
{
	/// <summary>The jobs on the Facebook service, against the stand-in Graph.</summary>
	[Collection("Chain")]
	public class FacebookJobs
	{
		/// <summary>
		/// Single throws unless the "facebook" listing holds exactly one account, so each token
		/// must map to exactly one Graph account.
		/// </summary>
		static string[] Account(ApiService api)
		{
			return new[] { "facebook", ((Item[])Ok(api.Enum(P("facebook"), ItemType.All)).Result).Single().Id };
		}

		[Fact]
		public void Job2_BrowseRootAndAccount()
		{
			var api = Api("fb-browse");
			// The root item's Type may carry other flags, so it is masked with Root before the
			// comparison.
			Assert.Equal(ItemType.Root, ((Item)Ok(api.Get(new string[0])).Result).Type & ItemType.Root);
			var services = (Item[])Ok(api.Enum(new string[0], ItemType.All)).Result;
			// The services are compared in order, so the root listing must keep the order znrm,
			// mobile, facebook.
			Assert.Equal(new[] { "znrm", "mobile", "facebook" }, services.Select(s => s.Id));
			var account = Account(api);
			var album = (Item)Ok(api.CreateFolder(account, "Browse")).Result;
			// Dropping the cached account listing makes Find look the new album up again instead
			// of reading a listing cached before the create.
			api.RemoveFromCache(account);
			var found = (Item[])Ok(api.Find(account, "Browse", ItemType.Folder)).Result;
			Assert.Equal(album.Id, found.Single().Id);
			Assert.Equal(ErrorCode.InvalidPath, api.Get(P("nosuch")).Error.Code);
		}

		[Fact]
		public void Job3_UnlinkedAccountSignsIn()
		{
			var api = Api("unlinked-fb");
			// For a token with no linked account, the listing fails with RequireAuthorization and
			// carries a sign-in URL that holds the token.
			var response = api.Enum(P("facebook"), ItemType.All);
			Assert.Equal(ErrorCode.RequireAuthorization, response.Error.Code);
			Assert.Contains("token=unlinked-fb", response.OpenUrl.Url);
			api.OnAuthorize(P("facebook"));
			// The account stays unlinked after OnAuthorize, and after RefreshAuthorization a
			// listing still offers a sign-in URL.
			Assert.Equal(ErrorCode.RequireAuthorization, api.Enum(P("facebook"), ItemType.All).Error.Code);
			api.RefreshAuthorization();
			Assert.NotNull(api.Enum(P("facebook"), ItemType.All).OpenUrl);
			// Linked, but without the user_photos permission.
			Assert.Equal(ErrorCode.RequireAuthorization, Api("declined-photos").Enum(P("facebook"), ItemType.All).Error.Code);
		}

		[Fact]
		public void Job4To7_AlbumUploadReadDelete()
		{
			var api = Api("fb-album");
			var account = Account(api);
			// The album path is the account path plus the id of the new album.
			var album = account.Concat(new[] { ((Item)Ok(api.CreateFolder(account, "Trip")).Result).Id }).ToArray();
			var jpeg = Image(120, 80);
			var photo = album.Concat(new[] { ((Item)Ok(api.CreateFile(album, "a.jpg", jpeg)).Result).Id }).ToArray();
			var file = Path.GetTempFileName();
			File.WriteAllBytes(file, jpeg);
			Ok(api.File_CreateFile(album, "b.jpg", file));
			Ok(api.Pipe_CreateFile(album, "c.jpg", WritePipe(jpeg)));
			// Each of the three upload routes (bytes, a temp file path, a pipe) adds one photo, so
			// the album holds 3.
			Assert.Equal(3, ((Item[])Ok(api.Enum(album, ItemType.File)).Result).Length);
			Assert.Equal(photo.Last(), ((Item)Ok(api.Get(photo)).Result).Id);

			Assert.Equal(jpeg, (byte[])Ok(api.GetFileStream(photo, null)).Result);
			Assert.Equal(jpeg, ReadPipe((string)Ok(api.Pipe_GetFileStream(photo, null)).Result));
			Assert.NotEmpty((byte[])Ok(api.GetImage(photo, 60, 40)).Result);
			Assert.NotEmpty(ReadPipe((string)Ok(api.Pipe_GetImage(photo, 60, 40)).Result));
			Assert.NotEmpty((byte[])Ok(api.GetIconStream("resx:everyone")).Result);

			Assert.Equal(ErrorCode.NotAllowed, api.Rename(photo, "x.jpg").Error.Code);
			// The change number is read before the delete, so asking from before + 1 returns only
			// the changes made after that point.
			var before = api.GetChanges(new string[0], 0, ItemType.All).ChangeNumber;
			Ok(api.Delete(photo));
			var changes = (Change[])Ok(api.GetChanges(new string[0], before + 1, ItemType.All)).Result;
			Assert.Contains(changes, c => c.Path.SequenceEqual(photo) && c.ChangeType == ChangeType.Delete);
			// After the delete, only b.jpg and c.jpg are left.
			Assert.Equal(2, ((Item[])Ok(api.Enum(album, ItemType.File)).Result).Length);
		}

		[Fact]
		public void Job12_RefusedOperations()
		{
			var api = Api("fb-refused");
			// The album path ends in the id "0". Each update, metadata, stream-deletion and
			// transaction call on it must answer NotAllowed.
			var album = Account(api).Concat(new[] { "0" }).ToArray();
			Assert.Equal(ErrorCode.NotAllowed, api.UpdateFileStream(album, new byte[1], null).Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.UpdateImage(album, System.Drawing.RotateFlipType.Rotate90FlipNone, false).Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.UpdateMetadata(album, "title", "{}").Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.DeleteAllStreams(album).Error.Code);
			Assert.Equal(ErrorCode.NotAllowed, api.BeginTrans(album, TransType.Optimistic).Error.Code);
		}
	}
}
