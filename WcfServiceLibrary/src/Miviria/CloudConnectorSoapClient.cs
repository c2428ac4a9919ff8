namespace WcfServiceLibrary.Miviria {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CloudConnectorSoapClient : System.ServiceModel.ClientBase<WcfServiceLibrary.Miviria.CloudConnectorSoap>, System.IDisposable, WcfServiceLibrary.Miviria.CloudConnectorSoap {
      
        /// <summary>
        /// Implements the IDisposable pattern
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (this.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    this.Abort();
                }
                else
                {
                    this.Close();
                }
            }
            catch
            {
                this.Abort();
            }
        }

        ~CloudConnectorSoapClient() {

          try { this.Abort(); } catch { }

        }
        
        public CloudConnectorSoapClient() {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CloudConnectorSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CloudConnectorSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetPhotoResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetPhoto(WcfServiceLibrary.Miviria.GetPhotoRequest request) {
            return base.Channel.GetPhoto(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfPhoto GetPhoto(int id) {
            WcfServiceLibrary.Miviria.GetPhotoRequest inValue = new WcfServiceLibrary.Miviria.GetPhotoRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetPhotoRequestBody();
            inValue.Body.id = id;
            WcfServiceLibrary.Miviria.GetPhotoResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetPhoto(inValue);
            return retVal.Body.GetPhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetPhotosResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetPhotos(WcfServiceLibrary.Miviria.GetPhotosRequest request) {
            return base.Channel.GetPhotos(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfPhoto GetPhotos(int albumId) {
            WcfServiceLibrary.Miviria.GetPhotosRequest inValue = new WcfServiceLibrary.Miviria.GetPhotosRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetPhotosRequestBody();
            inValue.Body.albumId = albumId;
            WcfServiceLibrary.Miviria.GetPhotosResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetPhotos(inValue);
            return retVal.Body.GetPhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.LoginResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.Login(WcfServiceLibrary.Miviria.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult Login(string token, string culture) {
            WcfServiceLibrary.Miviria.LoginRequest inValue = new WcfServiceLibrary.Miviria.LoginRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.LoginRequestBody();
            inValue.Body.token = token;
            inValue.Body.culture = culture;
            WcfServiceLibrary.Miviria.LoginResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.CreateTabResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.CreateTab(WcfServiceLibrary.Miviria.CreateTabRequest request) {
            return base.Channel.CreateTab(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult CreateTab(string name) {
            WcfServiceLibrary.Miviria.CreateTabRequest inValue = new WcfServiceLibrary.Miviria.CreateTabRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.CreateTabRequestBody();
            inValue.Body.name = name;
            WcfServiceLibrary.Miviria.CreateTabResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).CreateTab(inValue);
            return retVal.Body.CreateTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.CreateAlbumResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.CreateAlbum(WcfServiceLibrary.Miviria.CreateAlbumRequest request) {
            return base.Channel.CreateAlbum(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult CreateAlbum(int tabId, string name) {
            WcfServiceLibrary.Miviria.CreateAlbumRequest inValue = new WcfServiceLibrary.Miviria.CreateAlbumRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.CreateAlbumRequestBody();
            inValue.Body.tabId = tabId;
            inValue.Body.name = name;
            WcfServiceLibrary.Miviria.CreateAlbumResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).CreateAlbum(inValue);
            return retVal.Body.CreateAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.CreatePhotoResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.CreatePhoto(WcfServiceLibrary.Miviria.CreatePhotoRequest request) {
            return base.Channel.CreatePhoto(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult CreatePhoto(int albumId, string name, byte[] stream) {
            WcfServiceLibrary.Miviria.CreatePhotoRequest inValue = new WcfServiceLibrary.Miviria.CreatePhotoRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.CreatePhotoRequestBody();
            inValue.Body.albumId = albumId;
            inValue.Body.name = name;
            inValue.Body.stream = stream;
            WcfServiceLibrary.Miviria.CreatePhotoResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).CreatePhoto(inValue);
            return retVal.Body.CreatePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.RenamePhotoResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.RenamePhoto(WcfServiceLibrary.Miviria.RenamePhotoRequest request) {
            return base.Channel.RenamePhoto(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult RenamePhoto(int photoId, string name) {
            WcfServiceLibrary.Miviria.RenamePhotoRequest inValue = new WcfServiceLibrary.Miviria.RenamePhotoRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.RenamePhotoRequestBody();
            inValue.Body.photoId = photoId;
            inValue.Body.name = name;
            WcfServiceLibrary.Miviria.RenamePhotoResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).RenamePhoto(inValue);
            return retVal.Body.RenamePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.RenameAlbumResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.RenameAlbum(WcfServiceLibrary.Miviria.RenameAlbumRequest request) {
            return base.Channel.RenameAlbum(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult RenameAlbum(int albumId, string name) {
            WcfServiceLibrary.Miviria.RenameAlbumRequest inValue = new WcfServiceLibrary.Miviria.RenameAlbumRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.RenameAlbumRequestBody();
            inValue.Body.albumId = albumId;
            inValue.Body.name = name;
            WcfServiceLibrary.Miviria.RenameAlbumResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).RenameAlbum(inValue);
            return retVal.Body.RenameAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.RenameTabResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.RenameTab(WcfServiceLibrary.Miviria.RenameTabRequest request) {
            return base.Channel.RenameTab(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult RenameTab(int tabId, string name) {
            WcfServiceLibrary.Miviria.RenameTabRequest inValue = new WcfServiceLibrary.Miviria.RenameTabRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.RenameTabRequestBody();
            inValue.Body.tabId = tabId;
            inValue.Body.name = name;
            WcfServiceLibrary.Miviria.RenameTabResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).RenameTab(inValue);
            return retVal.Body.RenameTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.DeleteAccountResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.DeleteAccount(WcfServiceLibrary.Miviria.DeleteAccountRequest request) {
            return base.Channel.DeleteAccount(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult DeleteAccount() {
            WcfServiceLibrary.Miviria.DeleteAccountRequest inValue = new WcfServiceLibrary.Miviria.DeleteAccountRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.DeleteAccountRequestBody();
            WcfServiceLibrary.Miviria.DeleteAccountResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).DeleteAccount(inValue);
            return retVal.Body.DeleteAccountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.DeleteAvatarResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.DeleteAvatar(WcfServiceLibrary.Miviria.DeleteAvatarRequest request) {
            return base.Channel.DeleteAvatar(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult DeleteAvatar() {
            WcfServiceLibrary.Miviria.DeleteAvatarRequest inValue = new WcfServiceLibrary.Miviria.DeleteAvatarRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.DeleteAvatarRequestBody();
            WcfServiceLibrary.Miviria.DeleteAvatarResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).DeleteAvatar(inValue);
            return retVal.Body.DeleteAvatarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.DeleteAlbumResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.DeleteAlbum(WcfServiceLibrary.Miviria.DeleteAlbumRequest request) {
            return base.Channel.DeleteAlbum(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult DeleteAlbum(int albumId) {
            WcfServiceLibrary.Miviria.DeleteAlbumRequest inValue = new WcfServiceLibrary.Miviria.DeleteAlbumRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.DeleteAlbumRequestBody();
            inValue.Body.albumId = albumId;
            WcfServiceLibrary.Miviria.DeleteAlbumResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).DeleteAlbum(inValue);
            return retVal.Body.DeleteAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.DeleteTabResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.DeleteTab(WcfServiceLibrary.Miviria.DeleteTabRequest request) {
            return base.Channel.DeleteTab(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult DeleteTab(int tabId) {
            WcfServiceLibrary.Miviria.DeleteTabRequest inValue = new WcfServiceLibrary.Miviria.DeleteTabRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.DeleteTabRequestBody();
            inValue.Body.tabId = tabId;
            WcfServiceLibrary.Miviria.DeleteTabResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).DeleteTab(inValue);
            return retVal.Body.DeleteTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.DeletePhotoResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.DeletePhoto(WcfServiceLibrary.Miviria.DeletePhotoRequest request) {
            return base.Channel.DeletePhoto(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult DeletePhoto(int photoId) {
            WcfServiceLibrary.Miviria.DeletePhotoRequest inValue = new WcfServiceLibrary.Miviria.DeletePhotoRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.DeletePhotoRequestBody();
            inValue.Body.photoId = photoId;
            WcfServiceLibrary.Miviria.DeletePhotoResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).DeletePhoto(inValue);
            return retVal.Body.DeletePhotoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortTabsCustomResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortTabsCustom(WcfServiceLibrary.Miviria.SortTabsCustomRequest request) {
            return base.Channel.SortTabsCustom(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortTabsCustom(WcfServiceLibrary.Miviria.ArrayOfInt sorted, bool newToEnd) {
            WcfServiceLibrary.Miviria.SortTabsCustomRequest inValue = new WcfServiceLibrary.Miviria.SortTabsCustomRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortTabsCustomRequestBody();
            inValue.Body.sorted = sorted;
            inValue.Body.newToEnd = newToEnd;
            WcfServiceLibrary.Miviria.SortTabsCustomResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortTabsCustom(inValue);
            return retVal.Body.SortTabsCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortAlbumsCustomResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortAlbumsCustom(WcfServiceLibrary.Miviria.SortAlbumsCustomRequest request) {
            return base.Channel.SortAlbumsCustom(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortAlbumsCustom(int tabId, WcfServiceLibrary.Miviria.ArrayOfInt sorted, bool newToEnd) {
            WcfServiceLibrary.Miviria.SortAlbumsCustomRequest inValue = new WcfServiceLibrary.Miviria.SortAlbumsCustomRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortAlbumsCustomRequestBody();
            inValue.Body.tabId = tabId;
            inValue.Body.sorted = sorted;
            inValue.Body.newToEnd = newToEnd;
            WcfServiceLibrary.Miviria.SortAlbumsCustomResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortAlbumsCustom(inValue);
            return retVal.Body.SortAlbumsCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortAlbumsByKeyResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortAlbumsByKey(WcfServiceLibrary.Miviria.SortAlbumsByKeyRequest request) {
            return base.Channel.SortAlbumsByKey(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortAlbumsByKey(int tabId, string key, bool desc) {
            WcfServiceLibrary.Miviria.SortAlbumsByKeyRequest inValue = new WcfServiceLibrary.Miviria.SortAlbumsByKeyRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortAlbumsByKeyRequestBody();
            inValue.Body.tabId = tabId;
            inValue.Body.key = key;
            inValue.Body.desc = desc;
            WcfServiceLibrary.Miviria.SortAlbumsByKeyResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortAlbumsByKey(inValue);
            return retVal.Body.SortAlbumsByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortPhotosCustomResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortPhotosCustom(WcfServiceLibrary.Miviria.SortPhotosCustomRequest request) {
            return base.Channel.SortPhotosCustom(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortPhotosCustom(int albumId, WcfServiceLibrary.Miviria.ArrayOfInt sorted, bool newToEnd) {
            WcfServiceLibrary.Miviria.SortPhotosCustomRequest inValue = new WcfServiceLibrary.Miviria.SortPhotosCustomRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortPhotosCustomRequestBody();
            inValue.Body.albumId = albumId;
            inValue.Body.sorted = sorted;
            inValue.Body.newToEnd = newToEnd;
            WcfServiceLibrary.Miviria.SortPhotosCustomResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortPhotosCustom(inValue);
            return retVal.Body.SortPhotosCustomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortPhotosByKeyResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortPhotosByKey(WcfServiceLibrary.Miviria.SortPhotosByKeyRequest request) {
            return base.Channel.SortPhotosByKey(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortPhotosByKey(int albumId, string key, bool desc) {
            WcfServiceLibrary.Miviria.SortPhotosByKeyRequest inValue = new WcfServiceLibrary.Miviria.SortPhotosByKeyRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortPhotosByKeyRequestBody();
            inValue.Body.albumId = albumId;
            inValue.Body.key = key;
            inValue.Body.desc = desc;
            WcfServiceLibrary.Miviria.SortPhotosByKeyResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortPhotosByKey(inValue);
            return retVal.Body.SortPhotosByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.MovePhotosResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.MovePhotos(WcfServiceLibrary.Miviria.MovePhotosRequest request) {
            return base.Channel.MovePhotos(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult MovePhotos(WcfServiceLibrary.Miviria.ArrayOfInt photoId, int albumId) {
            WcfServiceLibrary.Miviria.MovePhotosRequest inValue = new WcfServiceLibrary.Miviria.MovePhotosRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.MovePhotosRequestBody();
            inValue.Body.photoId = photoId;
            inValue.Body.albumId = albumId;
            WcfServiceLibrary.Miviria.MovePhotosResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).MovePhotos(inValue);
            return retVal.Body.MovePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.CopyPhotosResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.CopyPhotos(WcfServiceLibrary.Miviria.CopyPhotosRequest request) {
            return base.Channel.CopyPhotos(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult CopyPhotos(WcfServiceLibrary.Miviria.ArrayOfInt photoId, int albumId) {
            WcfServiceLibrary.Miviria.CopyPhotosRequest inValue = new WcfServiceLibrary.Miviria.CopyPhotosRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.CopyPhotosRequestBody();
            inValue.Body.photoId = photoId;
            inValue.Body.albumId = albumId;
            WcfServiceLibrary.Miviria.CopyPhotosResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).CopyPhotos(inValue);
            return retVal.Body.CopyPhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.UpdateAlbumCoverResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.UpdateAlbumCover(WcfServiceLibrary.Miviria.UpdateAlbumCoverRequest request) {
            return base.Channel.UpdateAlbumCover(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult UpdateAlbumCover(int photoId) {
            WcfServiceLibrary.Miviria.UpdateAlbumCoverRequest inValue = new WcfServiceLibrary.Miviria.UpdateAlbumCoverRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.UpdateAlbumCoverRequestBody();
            inValue.Body.photoId = photoId;
            WcfServiceLibrary.Miviria.UpdateAlbumCoverResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).UpdateAlbumCover(inValue);
            return retVal.Body.UpdateAlbumCoverResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.UpdatePhotoStreamResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.UpdatePhotoStream(WcfServiceLibrary.Miviria.UpdatePhotoStreamRequest request) {
            return base.Channel.UpdatePhotoStream(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult UpdatePhotoStream(int photoId, byte[] stream) {
            WcfServiceLibrary.Miviria.UpdatePhotoStreamRequest inValue = new WcfServiceLibrary.Miviria.UpdatePhotoStreamRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.UpdatePhotoStreamRequestBody();
            inValue.Body.photoId = photoId;
            inValue.Body.stream = stream;
            WcfServiceLibrary.Miviria.UpdatePhotoStreamResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).UpdatePhotoStream(inValue);
            return retVal.Body.UpdatePhotoStreamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.UpdateAvatarResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.UpdateAvatar(WcfServiceLibrary.Miviria.UpdateAvatarRequest request) {
            return base.Channel.UpdateAvatar(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult UpdateAvatar(byte[] stream) {
            WcfServiceLibrary.Miviria.UpdateAvatarRequest inValue = new WcfServiceLibrary.Miviria.UpdateAvatarRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.UpdateAvatarRequestBody();
            inValue.Body.stream = stream;
            WcfServiceLibrary.Miviria.UpdateAvatarResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).UpdateAvatar(inValue);
            return retVal.Body.UpdateAvatarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.UpdateAccountSettingsResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.UpdateAccountSettings(WcfServiceLibrary.Miviria.UpdateAccountSettingsRequest request) {
            return base.Channel.UpdateAccountSettings(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult UpdateAccountSettings(System.Nullable<bool> seo, System.Nullable<bool> news, System.Nullable<bool> newsOnDashboard) {
            WcfServiceLibrary.Miviria.UpdateAccountSettingsRequest inValue = new WcfServiceLibrary.Miviria.UpdateAccountSettingsRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.UpdateAccountSettingsRequestBody();
            inValue.Body.seo = seo;
            inValue.Body.news = news;
            inValue.Body.newsOnDashboard = newsOnDashboard;
            WcfServiceLibrary.Miviria.UpdateAccountSettingsResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).UpdateAccountSettings(inValue);
            return retVal.Body.UpdateAccountSettingsResult;
        }
        
        public void SetPhotoResolution(int width, int height) {
            base.Channel.SetPhotoResolution(width, height);
        }
        
        public void SetPhotoFlags(int flags) {
            base.Channel.SetPhotoFlags(flags);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAllCategoriesResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAllCategories(WcfServiceLibrary.Miviria.GetAllCategoriesRequest request) {
            return base.Channel.GetAllCategories(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfCategory GetAllCategories() {
            WcfServiceLibrary.Miviria.GetAllCategoriesRequest inValue = new WcfServiceLibrary.Miviria.GetAllCategoriesRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAllCategoriesRequestBody();
            WcfServiceLibrary.Miviria.GetAllCategoriesResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAllCategories(inValue);
            return retVal.Body.GetAllCategoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAccountResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAccount(WcfServiceLibrary.Miviria.GetAccountRequest request) {
            return base.Channel.GetAccount(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfAccount GetAccount(int id) {
            WcfServiceLibrary.Miviria.GetAccountRequest inValue = new WcfServiceLibrary.Miviria.GetAccountRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAccountRequestBody();
            inValue.Body.id = id;
            WcfServiceLibrary.Miviria.GetAccountResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAccount(inValue);
            return retVal.Body.GetAccountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAccountByZAIDResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAccountByZAID(WcfServiceLibrary.Miviria.GetAccountByZAIDRequest request) {
            return base.Channel.GetAccountByZAID(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult GetAccountByZAID(ulong zaid) {
            WcfServiceLibrary.Miviria.GetAccountByZAIDRequest inValue = new WcfServiceLibrary.Miviria.GetAccountByZAIDRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAccountByZAIDRequestBody();
            inValue.Body.zaid = zaid;
            WcfServiceLibrary.Miviria.GetAccountByZAIDResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAccountByZAID(inValue);
            return retVal.Body.GetAccountByZAIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAlbumResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAlbum(WcfServiceLibrary.Miviria.GetAlbumRequest request) {
            return base.Channel.GetAlbum(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfAlbum GetAlbum(int id) {
            WcfServiceLibrary.Miviria.GetAlbumRequest inValue = new WcfServiceLibrary.Miviria.GetAlbumRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAlbumRequestBody();
            inValue.Body.id = id;
            WcfServiceLibrary.Miviria.GetAlbumResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAlbum(inValue);
            return retVal.Body.GetAlbumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAlbumDevicesInCloud(WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequest request) {
            return base.Channel.GetAlbumDevicesInCloud(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfAlbum GetAlbumDevicesInCloud() {
            WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequest inValue = new WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudRequestBody();
            WcfServiceLibrary.Miviria.GetAlbumDevicesInCloudResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAlbumDevicesInCloud(inValue);
            return retVal.Body.GetAlbumDevicesInCloudResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetAlbumsInTabResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetAlbumsInTab(WcfServiceLibrary.Miviria.GetAlbumsInTabRequest request) {
            return base.Channel.GetAlbumsInTab(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfAlbum GetAlbumsInTab(int tabId) {
            WcfServiceLibrary.Miviria.GetAlbumsInTabRequest inValue = new WcfServiceLibrary.Miviria.GetAlbumsInTabRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetAlbumsInTabRequestBody();
            inValue.Body.tabId = tabId;
            WcfServiceLibrary.Miviria.GetAlbumsInTabResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetAlbumsInTab(inValue);
            return retVal.Body.GetAlbumsInTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetTabResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetTab(WcfServiceLibrary.Miviria.GetTabRequest request) {
            return base.Channel.GetTab(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfTab GetTab(int id) {
            WcfServiceLibrary.Miviria.GetTabRequest inValue = new WcfServiceLibrary.Miviria.GetTabRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetTabRequestBody();
            inValue.Body.id = id;
            WcfServiceLibrary.Miviria.GetTabResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetTab(inValue);
            return retVal.Body.GetTabResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetTabsResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetTabs(WcfServiceLibrary.Miviria.GetTabsRequest request) {
            return base.Channel.GetTabs(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfTab GetTabs(int accountId) {
            WcfServiceLibrary.Miviria.GetTabsRequest inValue = new WcfServiceLibrary.Miviria.GetTabsRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetTabsRequestBody();
            inValue.Body.accountId = accountId;
            WcfServiceLibrary.Miviria.GetTabsResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetTabs(inValue);
            return retVal.Body.GetTabsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.TopOfGalleryResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.TopOfGallery(WcfServiceLibrary.Miviria.TopOfGalleryRequest request) {
            return base.Channel.TopOfGallery(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfPhoto TopOfGallery(string search, int maxResults, string size, int flags) {
            WcfServiceLibrary.Miviria.TopOfGalleryRequest inValue = new WcfServiceLibrary.Miviria.TopOfGalleryRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.TopOfGalleryRequestBody();
            inValue.Body.search = search;
            inValue.Body.maxResults = maxResults;
            inValue.Body.size = size;
            inValue.Body.flags = flags;
            WcfServiceLibrary.Miviria.TopOfGalleryResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).TopOfGallery(inValue);
            return retVal.Body.TopOfGalleryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetVideoResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetVideo(WcfServiceLibrary.Miviria.GetVideoRequest request) {
            return base.Channel.GetVideo(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfVideo GetVideo(int photoId) {
            WcfServiceLibrary.Miviria.GetVideoRequest inValue = new WcfServiceLibrary.Miviria.GetVideoRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetVideoRequestBody();
            inValue.Body.photoId = photoId;
            WcfServiceLibrary.Miviria.GetVideoResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetVideo(inValue);
            return retVal.Body.GetVideoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetVideoStreamsResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetVideoStreams(WcfServiceLibrary.Miviria.GetVideoStreamsRequest request) {
            return base.Channel.GetVideoStreams(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfVideoStream GetVideoStreams(int photoId) {
            WcfServiceLibrary.Miviria.GetVideoStreamsRequest inValue = new WcfServiceLibrary.Miviria.GetVideoStreamsRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetVideoStreamsRequestBody();
            inValue.Body.photoId = photoId;
            WcfServiceLibrary.Miviria.GetVideoStreamsResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetVideoStreams(inValue);
            return retVal.Body.GetVideoStreamsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.LoginToMobilePhotosResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.LoginToMobilePhotos(WcfServiceLibrary.Miviria.LoginToMobilePhotosRequest request) {
            return base.Channel.LoginToMobilePhotos(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult LoginToMobilePhotos(string token, string culture) {
            WcfServiceLibrary.Miviria.LoginToMobilePhotosRequest inValue = new WcfServiceLibrary.Miviria.LoginToMobilePhotosRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.LoginToMobilePhotosRequestBody();
            inValue.Body.token = token;
            inValue.Body.culture = culture;
            WcfServiceLibrary.Miviria.LoginToMobilePhotosResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).LoginToMobilePhotos(inValue);
            return retVal.Body.LoginToMobilePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetMobilePhotosResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetMobilePhotos(WcfServiceLibrary.Miviria.GetMobilePhotosRequest request) {
            return base.Channel.GetMobilePhotos(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResultOfArrayOfPhoto GetMobilePhotos() {
            WcfServiceLibrary.Miviria.GetMobilePhotosRequest inValue = new WcfServiceLibrary.Miviria.GetMobilePhotosRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetMobilePhotosRequestBody();
            WcfServiceLibrary.Miviria.GetMobilePhotosResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetMobilePhotos(inValue);
            return retVal.Body.GetMobilePhotosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SortMobilePhotosByKeyResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SortMobilePhotosByKey(WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequest request) {
            return base.Channel.SortMobilePhotosByKey(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult SortMobilePhotosByKey(string key, bool desc) {
            WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequest inValue = new WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SortMobilePhotosByKeyRequestBody();
            inValue.Body.key = key;
            inValue.Body.desc = desc;
            WcfServiceLibrary.Miviria.SortMobilePhotosByKeyResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SortMobilePhotosByKey(inValue);
            return retVal.Body.SortMobilePhotosByKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.GetMobilePhotosSortingResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.GetMobilePhotosSorting(WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequest request) {
            return base.Channel.GetMobilePhotosSorting(request);
        }
        
        public WcfServiceLibrary.Miviria.SimpleResult GetMobilePhotosSorting() {
            WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequest inValue = new WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.GetMobilePhotosSortingRequestBody();
            WcfServiceLibrary.Miviria.GetMobilePhotosSortingResponse retVal = ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).GetMobilePhotosSorting(inValue);
            return retVal.Body.GetMobilePhotosSortingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SetCultureResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SetCulture(WcfServiceLibrary.Miviria.SetCultureRequest request) {
            return base.Channel.SetCulture(request);
        }
        
        public void SetCulture(string culture) {
            WcfServiceLibrary.Miviria.SetCultureRequest inValue = new WcfServiceLibrary.Miviria.SetCultureRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SetCultureRequestBody();
            inValue.Body.culture = culture;
            ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SetCulture(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SetTimeZoneOffsetResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SetTimeZoneOffset(WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequest request) {
            return base.Channel.SetTimeZoneOffset(request);
        }
        
        public void SetTimeZoneOffset(System.TimeSpan offset) {
            WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequest inValue = new WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SetTimeZoneOffsetRequestBody();
            inValue.Body.offset = offset;
            ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SetTimeZoneOffset(inValue);
        }
        
        public void SetAutoValidate(bool value) {
            base.Channel.SetAutoValidate(value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceLibrary.Miviria.SetCookiesResponse WcfServiceLibrary.Miviria.CloudConnectorSoap.SetCookies(WcfServiceLibrary.Miviria.SetCookiesRequest request) {
            return base.Channel.SetCookies(request);
        }
        
        public void SetCookies(string value) {
            WcfServiceLibrary.Miviria.SetCookiesRequest inValue = new WcfServiceLibrary.Miviria.SetCookiesRequest();
            inValue.Body = new WcfServiceLibrary.Miviria.SetCookiesRequestBody();
            inValue.Body.value = value;
            ((WcfServiceLibrary.Miviria.CloudConnectorSoap)(this)).SetCookies(inValue);
        }
    }
}
