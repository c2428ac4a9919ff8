// Stand-in for the remote Miviria "cloudconnector2" server, written from its callers (WcfServiceLibrary's MiviriaService,
// MobilePhotosService): the SOAP operations of IApiService3, answered from MiviriaStore. Login
// opens a session held in the cookie ZNRM_SID (ZNRM_HA_SRV names the server, as the callers read it);
// the other operations act for the session's account. A failure is Success = false with a Code the
// callers check (E_MIVIRIA_...); a rename that had to change the name answers W_MIVIRIA_RENAMED with
// the name given, and Code is "" on every other success.
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WcfServiceLibrary.Miviria2;

namespace Servers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class MiviriaApi : IApiService3
    {
        readonly MiviriaStore s;
        public MiviriaApi(MiviriaStore store) { s = store; }

        static string Session()
        {
            object p;
            OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out p);
            return Miviria.Cookie(p == null ? null : ((HttpRequestMessageProperty)p).Headers["Cookie"], "ZNRM_SID");
        }

        /// <summary>Runs f for the session's account under the store's lock, and answers its result.</summary>
        T Do<T>(Func<int, object> f, bool login = false) where T : new()
        {
            dynamic r = new T();
            try
            {
                lock (s)
                {
                    var result = f(login ? 0 : s.Me(Session()));
                    if (result != null) r.Result = (dynamic)result;
                }
                r.Success = true;
                r.Code = "";
            }
            catch (MiviriaFault e)
            {
                r.Code = e.Code;
                r.Message = e.Message;
            }
            return r;
        }

        T Rename<T>(string name, Func<int, object> f) where T : new()
        {
            dynamic r = Do<T>(f);
            if (r.Success && r.Result.Name != name)
            {
                r.Code = "W_MIVIRIA_RENAMED";
                r.Message = r.Result.Name;
            }
            return r;
        }

        ResponseOfAccountAuv6JBLf SignIn(string token)
        {
            return Do<ResponseOfAccountAuv6JBLf>(_ =>
            {
                var account = s.AccountOf(token);
                var session = Guid.NewGuid().ToString("N");
                s.Sessions[session] = account.ID;
                var reply = new HttpResponseMessageProperty();
                reply.Headers["Set-Cookie"] = "ZNRM_SID=" + session + "; path=/, ZNRM_HA_SRV=" + Environment.MachineName + "; path=/";
                OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = reply;
                return account;
            }, true);
        }

        Tab MyTab(int me, int id) { return s.Tab(s.Find(s.Tabs, me, id, "E_MIVIRIA_UNKNOWNTABID").ID); }
        Album MyAlbum(int me, int id) { return s.Album(s.Find(s.Albums, me, id, "E_MIVIRIA_UNKNOWNALBUMID").ID); }
        Photo MyPhoto(int me, int id) { return s.Find(s.Photos, me, id, "E_MIVIRIA_UNKNOWNPHOTOID"); }
        int[] Ids(int[] ids) { return ids ?? new int[0]; }

        public ResponseOfArrayOfstring SupportedFormats() { return Do<ResponseOfArrayOfstring>(_ => MiviriaStore.Formats, true); }
        public ResponseOfAccountAuv6JBLf Login(string token, string culture) { return SignIn(token); }
        public ResponseOfAccountAuv6JBLf LoginToMobilePhotos(string token, string culture) { return SignIn(token); }
        public ResponseOfAccountAuv6JBLf GetAccount(int accountId) { return Do<ResponseOfAccountAuv6JBLf>(me => s.Account(me, accountId)); }
        public ResponseOfTabAuv6JBLf GetTab(int id) { return Do<ResponseOfTabAuv6JBLf>(me => MyTab(me, id)); }
        public ResponseOfArrayOfTabAuv6JBLf GetTabs(int accountId) { return Do<ResponseOfArrayOfTabAuv6JBLf>(me => s.Children(s.Account(me, accountId).ID).Select(s.Tab).ToArray()); }
        public ResponseOfAlbumAuv6JBLf GetAlbum(int id) { return Do<ResponseOfAlbumAuv6JBLf>(me => MyAlbum(me, id)); }
        public ResponseOfArrayOfAlbumAuv6JBLf GetAlbumsInTab(int tabId) { return Do<ResponseOfArrayOfAlbumAuv6JBLf>(me => s.Children(MyTab(me, tabId).ID).Select(s.Album).ToArray()); }
        public ResponseOfPhotoAuv6JBLf GetPhoto(int id) { return Do<ResponseOfPhotoAuv6JBLf>(me => MyPhoto(me, id)); }
        public ResponseOfArrayOfPhotoAuv6JBLf GetPhotos(int albumId) { return Do<ResponseOfArrayOfPhotoAuv6JBLf>(me => s.Children(MyAlbum(me, albumId).ID).Select(a => s.Photos[a]).ToArray()); }
        public ResponseOfArrayOfPhotoAuv6JBLf GetMobilePhotos() { return Do<ResponseOfArrayOfPhotoAuv6JBLf>(me => s.Children(-me).Select(a => s.Photos[a]).ToArray()); }
        public ResponseOfstring GetMobilePhotosSorting() { return Do<ResponseOfstring>(me => s.Sorting(-me)); }
        public ResponseOfVideoAuv6JBLf GetVideo(int photoId) { return Do<ResponseOfVideoAuv6JBLf>(me => s.Video(MyPhoto(me, photoId).ID)); }
        public ResponseOfTabAuv6JBLf CreateTab(string name) { return Do<ResponseOfTabAuv6JBLf>(me => s.CreateTab(me, name)); }
        public ResponseOfAlbumAuv6JBLf CreateAlbum(int tabId, string name) { return Do<ResponseOfAlbumAuv6JBLf>(me => s.CreateAlbum(MyTab(me, tabId).ID, name)); }
        public EmptyResponse DeleteTab(int id) { return Do<EmptyResponse>(me => { s.Delete(MyTab(me, id).ID); return null; }); }
        public EmptyResponse DeleteAlbum(int id) { return Do<EmptyResponse>(me => { s.Delete(MyAlbum(me, id).ID); return null; }); }
        public EmptyResponse DeletePhoto(int id) { return Do<EmptyResponse>(me => { s.Delete(MyPhoto(me, id).ID); return null; }); }
        public EmptyResponse SortAlbumsByKey(int tabId, string key, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortByKey(MyTab(me, tabId).ID, key, descOrNewToBegin, "[name]", "[created]", "[updated]", "[firstdate]"); return null; }); }
        public EmptyResponse SortPhotosByKey(int albumId, string key, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortByKey(MyAlbum(me, albumId).ID, key, descOrNewToBegin, "[name]", "[created]", "[inserted]"); return null; }); }
        public EmptyResponse SortMobilePhotosByKey(string key, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortByKey(-me, key, descOrNewToBegin, "[name]", "[created]", "[inserted]"); return null; }); }
        public EmptyResponse SortTabsCustom(int[] ids, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortCustom(me, ids, descOrNewToBegin); return null; }); }
        public EmptyResponse SortAlbumsCustom(int tabId, int[] ids, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortCustom(MyTab(me, tabId).ID, ids, descOrNewToBegin); return null; }); }
        public EmptyResponse SortPhotosCustom(int albumId, int[] ids, bool descOrNewToBegin) { return Do<EmptyResponse>(me => { s.SortCustom(MyAlbum(me, albumId).ID, ids, descOrNewToBegin); return null; }); }
        public EmptyResponse FixOrderAfterParallelUpload(int albumId, int[] ids) { return Do<EmptyResponse>(me => { s.FixOrder(MyAlbum(me, albumId).ID, ids); return null; }); }
        public ResponseOfTabAuv6JBLf RenameTab(int id, string name) { return Rename<ResponseOfTabAuv6JBLf>(name, me => { s.Rename(MyTab(me, id).ID, name); return s.Tab(id); }); }
        public ResponseOfAlbumAuv6JBLf RenameAlbum(int id, string name) { return Rename<ResponseOfAlbumAuv6JBLf>(name, me => { s.Rename(MyAlbum(me, id).ID, name); return s.Album(id); }); }
        public ResponseOfPhotoAuv6JBLf RenamePhoto(int id, string name) { return Rename<ResponseOfPhotoAuv6JBLf>(name, me => { s.Rename(MyPhoto(me, id).ID, name); return s.Photos[id]; }); }
        public EmptyResponse HideTab(int tabId, bool hide) { return Do<EmptyResponse>(me => { s.Hide(MyTab(me, tabId).ID, hide); return null; }); }
        public EmptyResponse UpdateAlbumCover(int photoId) { return Do<EmptyResponse>(me => { s.SetCover(MyPhoto(me, photoId).ID); return null; }); }
        public ResponseOfArrayOfId_NameAuv6JBLf MovePhotos(int[] ids, int albumId) { return Do<ResponseOfArrayOfId_NameAuv6JBLf>(me => Ids(ids).Select(a => MyPhoto(me, a)).ToList().Select(a => s.Move(a.ID, MyAlbum(me, albumId).ID)).ToArray()); }
        public ResponseOfArrayOfId_NameAuv6JBLf MoveAlbums(int[] ids, int tabId) { return Do<ResponseOfArrayOfId_NameAuv6JBLf>(me => Ids(ids).Select(a => MyAlbum(me, a)).ToList().Select(a => s.Move(a.ID, MyTab(me, tabId).ID)).ToArray()); }
        public ResponseOfArrayOfId_NameAuv6JBLf CopyPhotos(int[] ids, int albumId) { return Do<ResponseOfArrayOfId_NameAuv6JBLf>(me => Ids(ids).Select(a => MyPhoto(me, a)).ToList().Select(a => s.Copy(a.ID, MyAlbum(me, albumId).ID)).ToArray()); }
        public EmptyResponse DevelopPhoto(int photoId) { return Do<EmptyResponse>(me => { s.Develop(MyPhoto(me, photoId).ID); return null; }); }
    }
}
