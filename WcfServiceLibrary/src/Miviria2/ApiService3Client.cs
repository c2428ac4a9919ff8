/*
 * Client proxy for the IApiService3 contract. Each public method forwards its arguments unchanged
 * to ClientBase's Channel and returns whatever reply the channel produces. The channel is built
 * from the binding and address given to the constructor and is opened by the first call, so
 * construction is the only setup needed. Service-level outcome is read from Success and Code on
 * the reply, while transport failures and faults surface as exceptions from the call. A faulted
 * client cannot be reused, so a new instance is needed after one.
 */
namespace WcfServiceLibrary.Miviria2 {
    using System.ServiceModel;
    
    
    public partial class ApiService3Client : ClientBase<IApiService3>, IApiService3 {
        
        /// <summary>
        /// Both the binding and the address must be supplied. ClientBase creates the channel from
        /// them on first use, so an unreachable address shows up only at the first operation call,
        /// not here.
        /// </summary>
        public ApiService3Client(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        
        public ResponseOfArrayOfstring SupportedFormats() { return base.Channel.SupportedFormats(); }
        public ResponseOfAccountAuv6JBLf Login(string token, string culture) { return base.Channel.Login(token, culture); }
        public ResponseOfAccountAuv6JBLf LoginToMobilePhotos(string token, string culture) { return base.Channel.LoginToMobilePhotos(token, culture); }
        public ResponseOfAccountAuv6JBLf GetAccount(int accountId) { return base.Channel.GetAccount(accountId); }
        public ResponseOfTabAuv6JBLf GetTab(int id) { return base.Channel.GetTab(id); }
        public ResponseOfArrayOfTabAuv6JBLf GetTabs(int accountId) { return base.Channel.GetTabs(accountId); }
        public ResponseOfAlbumAuv6JBLf GetAlbum(int id) { return base.Channel.GetAlbum(id); }
        public ResponseOfArrayOfAlbumAuv6JBLf GetAlbumsInTab(int tabId) { return base.Channel.GetAlbumsInTab(tabId); }
        public ResponseOfPhotoAuv6JBLf GetPhoto(int id) { return base.Channel.GetPhoto(id); }
        public ResponseOfArrayOfPhotoAuv6JBLf GetPhotos(int albumId) { return base.Channel.GetPhotos(albumId); }
        public ResponseOfArrayOfPhotoAuv6JBLf GetMobilePhotos() { return base.Channel.GetMobilePhotos(); }
        public ResponseOfstring GetMobilePhotosSorting() { return base.Channel.GetMobilePhotosSorting(); }
        /// <summary>
        /// GetVideo takes a photo id, not a video id. Photo marks videos with MediaType equal to
        /// Photo.Type.VIDEO. In the reply, Video.Status is InQueue, Failed or Ready, and Streams
        /// lists the VideoStream entries.
        /// </summary>
        public ResponseOfVideoAuv6JBLf GetVideo(int photoId) { return base.Channel.GetVideo(photoId); }
        public ResponseOfTabAuv6JBLf CreateTab(string name) { return base.Channel.CreateTab(name); }
        public ResponseOfAlbumAuv6JBLf CreateAlbum(int tabId, string name) { return base.Channel.CreateAlbum(tabId, name); }
        /// <summary>
        /// Delete, hide, sort and cover operations return only the base EmptyResponse, so Success
        /// and Code are the whole outcome.
        /// </summary>
        public EmptyResponse DeleteTab(int id) { return base.Channel.DeleteTab(id); }
        public EmptyResponse DeleteAlbum(int id) { return base.Channel.DeleteAlbum(id); }
        public EmptyResponse DeletePhoto(int id) { return base.Channel.DeletePhoto(id); }
        public EmptyResponse SortAlbumsByKey(int tabId, string key, bool descOrNewToBegin) { return base.Channel.SortAlbumsByKey(tabId, key, descOrNewToBegin); }
        public EmptyResponse SortPhotosByKey(int albumId, string key, bool descOrNewToBegin) { return base.Channel.SortPhotosByKey(albumId, key, descOrNewToBegin); }
        public EmptyResponse SortMobilePhotosByKey(string key, bool descOrNewToBegin) { return base.Channel.SortMobilePhotosByKey(key, descOrNewToBegin); }
        /// <summary>
        /// ids is serialized in array order, so the sequence the caller builds is the sequence the
        /// service receives. The bool flag is forwarded alongside it unchanged.
        /// </summary>
        public EmptyResponse SortTabsCustom(int[] ids, bool descOrNewToBegin) { return base.Channel.SortTabsCustom(ids, descOrNewToBegin); }
        public EmptyResponse SortAlbumsCustom(int tabId, int[] ids, bool descOrNewToBegin) { return base.Channel.SortAlbumsCustom(tabId, ids, descOrNewToBegin); }
        public EmptyResponse SortPhotosCustom(int albumId, int[] ids, bool descOrNewToBegin) { return base.Channel.SortPhotosCustom(albumId, ids, descOrNewToBegin); }
        public EmptyResponse FixOrderAfterParallelUpload(int albumId, int[] ids) { return base.Channel.FixOrderAfterParallelUpload(albumId, ids); }
        public ResponseOfTabAuv6JBLf RenameTab(int id, string name) { return base.Channel.RenameTab(id, name); }
        public ResponseOfAlbumAuv6JBLf RenameAlbum(int id, string name) { return base.Channel.RenameAlbum(id, name); }
        public ResponseOfPhotoAuv6JBLf RenamePhoto(int id, string name) { return base.Channel.RenamePhoto(id, name); }
        public EmptyResponse HideTab(int tabId, bool hide) { return base.Channel.HideTab(tabId, hide); }
        public EmptyResponse UpdateAlbumCover(int photoId) { return base.Channel.UpdateAlbumCover(photoId); }
        /// <summary>
        /// Move and copy reply with an array of Id_Name entries, each pairing an ID with a Name.
        /// </summary>
        public ResponseOfArrayOfId_NameAuv6JBLf MovePhotos(int[] ids, int albumId) { return base.Channel.MovePhotos(ids, albumId); }
        public ResponseOfArrayOfId_NameAuv6JBLf MoveAlbums(int[] ids, int tabId) { return base.Channel.MoveAlbums(ids, tabId); }
        public ResponseOfArrayOfId_NameAuv6JBLf CopyPhotos(int[] ids, int albumId) { return base.Channel.CopyPhotos(ids, albumId); }
        public EmptyResponse DevelopPhoto(int photoId) { return base.Channel.DevelopPhoto(photoId); }
    }
}
