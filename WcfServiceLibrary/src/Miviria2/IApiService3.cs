/*
 * Declares the WCF contract a client proxy uses to reach the remote photo service; WCF finds the
 * client endpoint settings by the ConfigurationName on the attribute below. Each operation is
 * request-reply. Each result comes in a response type, and EmptyResponse is used where nothing
 * else comes back.
 */
namespace WcfServiceLibrary.Miviria2 {
    using System.ServiceModel;
    
    
    /// <summary>
    /// The "cloudconnector2" SOAP contract, with the operations MiviriaService and MobilePhotosService call.
    /// Ids travel as int, lists of ids as int[].
    /// </summary>
    [ServiceContract(Namespace="http://miviria.com/services/zpsx", ConfigurationName="Miviria2.IApiService3")]
    public interface IApiService3 {
        
        [OperationContract] ResponseOfArrayOfstring SupportedFormats();
        /// <summary>
        /// Login and LoginToMobilePhotos take the same token and culture strings and return the
        /// same account response type.
        /// </summary>
        [OperationContract] ResponseOfAccountAuv6JBLf Login(string token, string culture);
        [OperationContract] ResponseOfAccountAuv6JBLf LoginToMobilePhotos(string token, string culture);
        [OperationContract] ResponseOfAccountAuv6JBLf GetAccount(int accountId);
        [OperationContract] ResponseOfTabAuv6JBLf GetTab(int id);
        [OperationContract] ResponseOfArrayOfTabAuv6JBLf GetTabs(int accountId);
        [OperationContract] ResponseOfAlbumAuv6JBLf GetAlbum(int id);
        [OperationContract] ResponseOfArrayOfAlbumAuv6JBLf GetAlbumsInTab(int tabId);
        [OperationContract] ResponseOfPhotoAuv6JBLf GetPhoto(int id);
        [OperationContract] ResponseOfArrayOfPhotoAuv6JBLf GetPhotos(int albumId);
        /// <summary>
        /// GetMobilePhotos and GetMobilePhotosSorting take no id, unlike GetPhotos, so the mobile
        /// photo set is addressed without an album id.
        /// </summary>
        [OperationContract] ResponseOfArrayOfPhotoAuv6JBLf GetMobilePhotos();
        [OperationContract] ResponseOfstring GetMobilePhotosSorting();
        [OperationContract] ResponseOfVideoAuv6JBLf GetVideo(int photoId);
        [OperationContract] ResponseOfTabAuv6JBLf CreateTab(string name);
        [OperationContract] ResponseOfAlbumAuv6JBLf CreateAlbum(int tabId, string name);
        [OperationContract] EmptyResponse DeleteTab(int id);
        [OperationContract] EmptyResponse DeleteAlbum(int id);
        [OperationContract] EmptyResponse DeletePhoto(int id);
        /// <summary>
        /// The three key sorts share a string key and the descOrNewToBegin flag;
        /// SortMobilePhotosByKey needs no container id.
        /// </summary>
        [OperationContract] EmptyResponse SortAlbumsByKey(int tabId, string key, bool descOrNewToBegin);
        [OperationContract] EmptyResponse SortPhotosByKey(int albumId, string key, bool descOrNewToBegin);
        [OperationContract] EmptyResponse SortMobilePhotosByKey(string key, bool descOrNewToBegin);
        /// <summary>
        /// Custom sorts send the whole id order as int[]; SortTabsCustom has no parent id, while
        /// the album and photo sorts name their tab or album first.
        /// </summary>
        [OperationContract] EmptyResponse SortTabsCustom(int[] ids, bool descOrNewToBegin);
        [OperationContract] EmptyResponse SortAlbumsCustom(int tabId, int[] ids, bool descOrNewToBegin);
        [OperationContract] EmptyResponse SortPhotosCustom(int albumId, int[] ids, bool descOrNewToBegin);
        [OperationContract] EmptyResponse FixOrderAfterParallelUpload(int albumId, int[] ids);
        [OperationContract] ResponseOfTabAuv6JBLf RenameTab(int id, string name);
        [OperationContract] ResponseOfAlbumAuv6JBLf RenameAlbum(int id, string name);
        [OperationContract] ResponseOfPhotoAuv6JBLf RenamePhoto(int id, string name);
        [OperationContract] EmptyResponse HideTab(int tabId, bool hide);
        [OperationContract] EmptyResponse UpdateAlbumCover(int photoId);
        /// <summary>
        /// Moves and copies take the ids plus one target id and return an array of Id_Name entries
        /// rather than EmptyResponse.
        /// </summary>
        [OperationContract] ResponseOfArrayOfId_NameAuv6JBLf MovePhotos(int[] ids, int albumId);
        [OperationContract] ResponseOfArrayOfId_NameAuv6JBLf MoveAlbums(int[] ids, int tabId);
        [OperationContract] ResponseOfArrayOfId_NameAuv6JBLf CopyPhotos(int[] ids, int albumId);
        [OperationContract] EmptyResponse DevelopPhoto(int photoId);
    }
}
