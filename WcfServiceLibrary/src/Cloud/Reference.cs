using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;
namespace WcfServiceLibrary.Cloud {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class ApiClient : System.ServiceModel.ClientBase<WcfServiceLibrary.Cloud.IApi>, IDisposable, WcfServiceLibrary.Cloud.IApi {
		
		public void Dispose()
		{
			try
			{
	    		if (this.State == CommunicationState.Faulted)
	    			this.Abort();
	    		else
	    			this.Close();
			}
			catch { this.Abort(); }
		}
		
		~ApiClient()
		{
		  	try { this.Abort(); } catch {}
		}
		
		public ApiClient() {
		}
		
		public ApiClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public ApiClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public ApiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public ApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		public ResponseOfItemdAgBPl0t1 UICallback(string token, string id, string button) {
			return base.Channel.UICallback(token, id, button);
		}
		
		public System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t1> UICallbackAsync(string token, string id, string button) {
			return base.Channel.UICallbackAsync(token, id, button);
		}
		
		public ResponseOfItemdAgBPl0t1 Move(string token, string[] src, string[] dst) {
			return base.Channel.Move(token, src, dst);
		}
		
		public System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t1> MoveAsync(string token, string[] src, string[] dst) {
			return base.Channel.MoveAsync(token, src, dst);
		}
		
		public ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, WcfServiceLibrary.Messenger.AppCode appCode, double appVersion, string deviceId, string culture) {
			return base.Channel.GetConfig(zaToken, appCode, appVersion, deviceId, culture);
		}
		
		public System.Threading.Tasks.Task<ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, WcfServiceLibrary.Messenger.AppCode appCode, double appVersion, string deviceId, string culture) {
			return base.Channel.GetConfigAsync(zaToken, appCode, appVersion, deviceId, culture);
		}
		
		public ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name) {
			return base.Channel.CreateFolder(token, parent, name);
		}
		
		public System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name) {
			return base.Channel.CreateFolderAsync(token, parent, name);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse Delete(string token, string[] path) {
			return base.Channel.Delete(token, path);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAsync(string token, string[] path) {
			return base.Channel.DeleteAsync(token, path);
		}
		
		public ResponseOfItemdAgBPl0t Restore(string token, string[] path) {
			return base.Channel.Restore(token, path);
		}
		
		public System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path) {
			return base.Channel.RestoreAsync(token, path);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse DeleteAltStream(string token, string[] path, string name) {
			return base.Channel.DeleteAltStream(token, path, name);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name) {
			return base.Channel.DeleteAltStreamAsync(token, path, name);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse DeleteAllStreams(string token, string[] path) {
			return base.Channel.DeleteAllStreams(token, path);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAllStreamsAsync(string token, string[] path) {
			return base.Channel.DeleteAllStreamsAsync(token, path);
		}
		
		public ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst) {
			return base.Channel.Copy(token, src, dst);
		}
		
		public System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst) {
			return base.Channel.CopyAsync(token, src, dst);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse Rename(string token, string[] path, string name) {
			return base.Channel.Rename(token, path, name);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> RenameAsync(string token, string[] path, string name) {
			return base.Channel.RenameAsync(token, path, name);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t GetAccount(string token) {
			return base.Channel.GetAccount(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t> GetAccountAsync(string token) {
			return base.Channel.GetAccountAsync(token);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetRoot(string token) {
			return base.Channel.GetRoot(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetRootAsync(string token) {
			return base.Channel.GetRootAsync(token);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetBin(string token) {
			return base.Channel.GetBin(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetBinAsync(string token) {
			return base.Channel.GetBinAsync(token);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Get(string token, string[] path) {
			return base.Channel.Get(token, path);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path) {
			return base.Channel.GetAsync(token, path);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter) {
			return base.Channel.Enum(token, path, filter);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter) {
			return base.Channel.EnumAsync(token, path, filter);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter) {
			return base.Channel.Find(token, path, name, filter);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter) {
			return base.Channel.FindAsync(token, path, name, filter);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfstring CreateFile(string token, System.Nullable<long> size) {
			return base.Channel.CreateFile(token, size);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> CreateFileAsync(string token, System.Nullable<long> size) {
			return base.Channel.CreateFileAsync(token, size);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue) {
			return base.Channel.UpdateMetadata(token, path, name, jsonValue);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue) {
			return base.Channel.UpdateMetadataAsync(token, path, name, jsonValue);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfstring GetMetadata(string token, string[] path, string name) {
			return base.Channel.GetMetadata(token, path, name);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> GetMetadataAsync(string token, string[] path, string name) {
			return base.Channel.GetMetadataAsync(token, path, name);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path) {
			return base.Channel.DeleteImage(token, path);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path) {
			return base.Channel.DeleteImageAsync(token, path);
		}
		
		public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb) {
			return base.Channel.UpdateImage(token, path, rotateFlip, isAdobeRgb);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb) {
			return base.Channel.UpdateImageAsync(token, path, rotateFlip, isAdobeRgb);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse BeginTrans(string token, WcfServiceLibrary.Cloud.TransType type) {
			return base.Channel.BeginTrans(token, type);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> BeginTransAsync(string token, WcfServiceLibrary.Cloud.TransType type) {
			return base.Channel.BeginTransAsync(token, type);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse Rollback(string token) {
			return base.Channel.Rollback(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> RollbackAsync(string token) {
			return base.Channel.RollbackAsync(token);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse Commit(string token) {
			return base.Channel.Commit(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> CommitAsync(string token) {
			return base.Channel.CommitAsync(token);
		}
		
		public WcfServiceLibrary.Messenger.EmptyResponse OnClose(string token) {
			return base.Channel.OnClose(token);
		}
		
		public System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> OnCloseAsync(string token) {
			return base.Channel.OnCloseAsync(token);
		}
	}
}
namespace WcfServiceLibrary.Cloud {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfItemdAgBPl0t", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t1))]
	public class ResponseOfItemdAgBPl0t : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private WcfServiceLibrary.Messenger.Error ErrorField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private WcfServiceLibrary.Cloud.Item ObjectField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private WcfServiceLibrary.Messenger.Error WarningField;
		
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WcfServiceLibrary.Messenger.Error Error {
			get {
				return this.ErrorField;
			}
			set {
				if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
					this.ErrorField = value;
					this.RaisePropertyChanged("Error");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WcfServiceLibrary.Cloud.Item Object {
			get {
				return this.ObjectField;
			}
			set {
				if ((object.ReferenceEquals(this.ObjectField, value) != true)) {
					this.ObjectField = value;
					this.RaisePropertyChanged("Object");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WcfServiceLibrary.Messenger.Error Warning {
			get {
				return this.WarningField;
			}
			set {
				if ((object.ReferenceEquals(this.WarningField, value) != true)) {
					this.WarningField = value;
					this.RaisePropertyChanged("Warning");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
