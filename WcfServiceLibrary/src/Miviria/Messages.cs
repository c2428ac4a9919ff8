/*
 * Request and response message types, one pair per operation of a SOAP service. Each request and
 * most responses are unwrapped: their single Body member goes straight under the SOAP body as an
 * element named after the operation, or the operation plus Response. The Body's data members
 * become that element's children in Order sequence. Reference-typed members marked
 * EmitDefaultValue=false are left out when null, while ints, bools, TimeSpan and nullable bools
 * are written every time. The SetCulture, SetTimeZoneOffset and SetCookies replies are wrapped
 * contracts with no members, so they arrive as an empty wrapper element.
 */
namespace WcfServiceLibrary.Miviria {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract(IsWrapped=false)]
    public partial class GetPhotoRequest {
        /// <summary>
        /// Because the contract is unwrapped, this element, named GetPhoto, sits directly under the
        /// SOAP body; if its name or namespace changes, the message no longer matches the service.
        /// </summary>
        [MessageBodyMember(Name="GetPhoto", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetPhotoRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetPhotoRequestBody {
        /// <summary>
        /// Plain int with the default EmitDefaultValue, so an id of 0 is still written rather than
        /// dropped.
        /// </summary>
        [DataMember(Order=0)]
        public int id;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPhotoResponse {
        /// <summary>
        /// The serializer finds the reply by this element name and namespace when it reads the
        /// message.
        /// </summary>
        [MessageBodyMember(Name="GetPhotoResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetPhotoResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetPhotoResponseBody {
        /// <summary>
        /// If the reply has no GetPhotoResult element, this field stays null after reading, so test
        /// it before use.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfPhoto GetPhotoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPhotosRequest {
        /// <summary>
        /// GetPhotos element whose only child is the album id.
        /// </summary>
        [MessageBodyMember(Name="GetPhotos", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetPhotosRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetPhotosRequestBody {
        /// <summary>
        /// Written even when 0, because ints keep the default EmitDefaultValue of true.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPhotosResponse {
        /// <summary>
        /// Reply element GetPhotosResponse, wrapping the array result.
        /// </summary>
        [MessageBodyMember(Name="GetPhotosResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetPhotosResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetPhotosResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfPhoto GetPhotosResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginRequest {
        /// <summary>
        /// Login element; token comes first and culture second, following their Order values of 0
        /// and 1.
        /// </summary>
        [MessageBodyMember(Name="Login", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public LoginRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class LoginRequestBody {
        /// <summary>
        /// A null token is left out of the XML entirely rather than sent as a nil element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string token;
        /// <summary>
        /// Order=1 puts culture after token; a null culture is also omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string culture;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginResponse {
        /// <summary>
        /// Reply element LoginResponse, whose only child is LoginResult.
        /// </summary>
        [MessageBodyMember(Name="LoginResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public LoginResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class LoginResponseBody {
        /// <summary>
        /// Typed as plain SimpleResult rather than one of the SimpleResultOf variants; null when
        /// the element is missing.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult LoginResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreateTabRequest {
        /// <summary>
        /// CreateTab element with a single name child.
        /// </summary>
        [MessageBodyMember(Name="CreateTab", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreateTabRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreateTabRequestBody {
        /// <summary>
        /// Omitted only when null; an empty string is not the default, so it is still written as an
        /// empty element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string name;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreateTabResponse {
        /// <summary>
        /// Reply element CreateTabResponse.
        /// </summary>
        [MessageBodyMember(Name="CreateTabResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreateTabResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreateTabResponseBody {
        /// <summary>
        /// Left null after reading if the reply has no CreateTabResult element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult CreateTabResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreateAlbumRequest {
        /// <summary>
        /// CreateAlbum element; tabId comes before name.
        /// </summary>
        [MessageBodyMember(Name="CreateAlbum", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreateAlbumRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreateAlbumRequestBody {
        /// <summary>
        /// Order=0 makes this the first child, and it is written even when it is 0.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
        /// <summary>
        /// Second child, skipped on send when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string name;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreateAlbumResponse {
        /// <summary>
        /// Reply element CreateAlbumResponse.
        /// </summary>
        [MessageBodyMember(Name="CreateAlbumResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreateAlbumResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreateAlbumResponseBody {
        /// <summary>
        /// Stays null when the response carries no CreateAlbumResult element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult CreateAlbumResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreatePhotoRequest {
        /// <summary>
        /// CreatePhoto element with albumId, name and stream as its children, in that order.
        /// </summary>
        [MessageBodyMember(Name="CreatePhoto", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreatePhotoRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreatePhotoRequestBody {
        /// <summary>
        /// First child, written even when it is 0.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
        /// <summary>
        /// Second child, dropped from the XML when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string name;
        /// <summary>
        /// The bytes go inline as base64 text, which is about a third larger, so 3,000,000 bytes
        /// become 4,000,000 characters; a null array is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public byte[] stream;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CreatePhotoResponse {
        /// <summary>
        /// Reply element CreatePhotoResponse.
        /// </summary>
        [MessageBodyMember(Name="CreatePhotoResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CreatePhotoResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CreatePhotoResponseBody {
        /// <summary>
        /// Null if the reply lacks this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult CreatePhotoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenamePhotoRequest {
        /// <summary>
        /// RenamePhoto element, with the photo id first and the new name second.
        /// </summary>
        [MessageBodyMember(Name="RenamePhoto", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenamePhotoRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenamePhotoRequestBody {
        /// <summary>
        /// Written even when 0, since EmitDefaultValue keeps its default here.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
        /// <summary>
        /// When null, no name child appears at all; an empty string is still sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string name;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenamePhotoResponse {
        /// <summary>
        /// Reply element RenamePhotoResponse.
        /// </summary>
        [MessageBodyMember(Name="RenamePhotoResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenamePhotoResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenamePhotoResponseBody {
        /// <summary>
        /// Null when the reply omits RenamePhotoResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult RenamePhotoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenameAlbumRequest {
        /// <summary>
        /// RenameAlbum element, holding albumId then name.
        /// </summary>
        [MessageBodyMember(Name="RenameAlbum", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenameAlbumRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenameAlbumRequestBody {
        /// <summary>
        /// First child, sent even when it is 0.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
        /// <summary>
        /// Second child, omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string name;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenameAlbumResponse {
        /// <summary>
        /// Reply element RenameAlbumResponse.
        /// </summary>
        [MessageBodyMember(Name="RenameAlbumResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenameAlbumResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenameAlbumResponseBody {
        /// <summary>
        /// Left null after reading if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult RenameAlbumResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenameTabRequest {
        /// <summary>
        /// RenameTab element, holding tabId then name, the same shape as RenameAlbum.
        /// </summary>
        [MessageBodyMember(Name="RenameTab", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenameTabRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenameTabRequestBody {
        /// <summary>
        /// Written every time, 0 included.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
        /// <summary>
        /// Omitted when null, so a null name and a missing name look the same on the wire.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string name;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RenameTabResponse {
        /// <summary>
        /// Reply element RenameTabResponse.
        /// </summary>
        [MessageBodyMember(Name="RenameTabResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public RenameTabResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class RenameTabResponseBody {
        /// <summary>
        /// Null when the reply carries no RenameTabResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult RenameTabResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAccountRequest {
        /// <summary>
        /// The body type declares no members, so this element is sent empty and the request carries
        /// no arguments in the body.
        /// </summary>
        [MessageBodyMember(Name="DeleteAccount", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAccountRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAccountRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAccountResponse {
        /// <summary>
        /// Reply element DeleteAccountResponse.
        /// </summary>
        [MessageBodyMember(Name="DeleteAccountResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAccountResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAccountResponseBody {
        /// <summary>
        /// Null if the reply omits DeleteAccountResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult DeleteAccountResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAvatarRequest {
        /// <summary>
        /// DeleteAvatarRequestBody has no members, so the DeleteAvatar element goes out with no
        /// children.
        /// </summary>
        [MessageBodyMember(Name="DeleteAvatar", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAvatarRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAvatarRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAvatarResponse {
        /// <summary>
        /// Reply element DeleteAvatarResponse.
        /// </summary>
        [MessageBodyMember(Name="DeleteAvatarResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAvatarResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAvatarResponseBody {
        /// <summary>
        /// Left null when the element is absent from the reply.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult DeleteAvatarResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAlbumRequest {
        /// <summary>
        /// DeleteAlbum element whose only child is the album id.
        /// </summary>
        [MessageBodyMember(Name="DeleteAlbum", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAlbumRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAlbumRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteAlbumResponse {
        /// <summary>
        /// Reply element DeleteAlbumResponse.
        /// </summary>
        [MessageBodyMember(Name="DeleteAlbumResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteAlbumResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteAlbumResponseBody {
        /// <summary>
        /// Null if DeleteAlbumResult is missing from the reply.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult DeleteAlbumResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteTabRequest {
        /// <summary>
        /// DeleteTab element whose only child is the tab id.
        /// </summary>
        [MessageBodyMember(Name="DeleteTab", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteTabRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteTabRequestBody {
        /// <summary>
        /// Sent every time, 0 included.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteTabResponse {
        /// <summary>
        /// Reply element DeleteTabResponse.
        /// </summary>
        [MessageBodyMember(Name="DeleteTabResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeleteTabResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeleteTabResponseBody {
        /// <summary>
        /// Null when the reply omits this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult DeleteTabResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeletePhotoRequest {
        /// <summary>
        /// DeletePhoto element whose only child is the photo id.
        /// </summary>
        [MessageBodyMember(Name="DeletePhoto", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeletePhotoRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeletePhotoRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeletePhotoResponse {
        /// <summary>
        /// Reply element DeletePhotoResponse.
        /// </summary>
        [MessageBodyMember(Name="DeletePhotoResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public DeletePhotoResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class DeletePhotoResponseBody {
        /// <summary>
        /// Null after reading if the reply lacks DeletePhotoResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult DeletePhotoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortTabsCustomRequest {
        /// <summary>
        /// SortTabsCustom element with the sorted id list followed by the newToEnd flag.
        /// </summary>
        [MessageBodyMember(Name="SortTabsCustom", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortTabsCustomRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortTabsCustomRequestBody {
        /// <summary>
        /// The list is left out when null; its inner layout comes from ArrayOfInt.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public ArrayOfInt sorted;
        /// <summary>
        /// A bool is written every time, so false is sent explicitly rather than left to the
        /// service's default.
        /// </summary>
        [DataMember(Order=1)]
        public bool newToEnd;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortTabsCustomResponse {
        /// <summary>
        /// Reply element SortTabsCustomResponse.
        /// </summary>
        [MessageBodyMember(Name="SortTabsCustomResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortTabsCustomResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortTabsCustomResponseBody {
        /// <summary>
        /// Null when the reply omits SortTabsCustomResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortTabsCustomResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortAlbumsCustomRequest {
        /// <summary>
        /// SortAlbumsCustom element; the tab id is first, then the id list, then the flag.
        /// </summary>
        [MessageBodyMember(Name="SortAlbumsCustom", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortAlbumsCustomRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortAlbumsCustomRequestBody {
        /// <summary>
        /// First child, written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
        /// <summary>
        /// Second child, omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public ArrayOfInt sorted;
        /// <summary>
        /// Third child; false is still written.
        /// </summary>
        [DataMember(Order=2)]
        public bool newToEnd;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortAlbumsCustomResponse {
        /// <summary>
        /// Reply element SortAlbumsCustomResponse.
        /// </summary>
        [MessageBodyMember(Name="SortAlbumsCustomResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortAlbumsCustomResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortAlbumsCustomResponseBody {
        /// <summary>
        /// Left null if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortAlbumsCustomResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortAlbumsByKeyRequest {
        /// <summary>
        /// SortAlbumsByKey element with tabId, key and desc in that order.
        /// </summary>
        [MessageBodyMember(Name="SortAlbumsByKey", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortAlbumsByKeyRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortAlbumsByKeyRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
        /// <summary>
        /// Passed through as free text; nothing on this side checks which keys are allowed, and a
        /// null key is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string key;
        /// <summary>
        /// Written whether true or false.
        /// </summary>
        [DataMember(Order=2)]
        public bool desc;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortAlbumsByKeyResponse {
        /// <summary>
        /// Reply element SortAlbumsByKeyResponse.
        /// </summary>
        [MessageBodyMember(Name="SortAlbumsByKeyResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortAlbumsByKeyResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortAlbumsByKeyResponseBody {
        /// <summary>
        /// Null when the reply has no SortAlbumsByKeyResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortAlbumsByKeyResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortPhotosCustomRequest {
        /// <summary>
        /// SortPhotosCustom element, with the same three-part shape as SortAlbumsCustom but keyed
        /// by album.
        /// </summary>
        [MessageBodyMember(Name="SortPhotosCustom", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortPhotosCustomRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortPhotosCustomRequestBody {
        /// <summary>
        /// First child, written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
        /// <summary>
        /// Omitted when null; the element layout comes from ArrayOfInt.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public ArrayOfInt sorted;
        /// <summary>
        /// Always present in the XML, false included.
        /// </summary>
        [DataMember(Order=2)]
        public bool newToEnd;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortPhotosCustomResponse {
        /// <summary>
        /// Reply element SortPhotosCustomResponse.
        /// </summary>
        [MessageBodyMember(Name="SortPhotosCustomResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortPhotosCustomResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortPhotosCustomResponseBody {
        /// <summary>
        /// Null if the reply omits this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortPhotosCustomResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortPhotosByKeyRequest {
        /// <summary>
        /// SortPhotosByKey element with albumId, key and desc in that order.
        /// </summary>
        [MessageBodyMember(Name="SortPhotosByKey", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortPhotosByKeyRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortPhotosByKeyRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int albumId;
        /// <summary>
        /// Free text with no check on this side; left out when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string key;
        /// <summary>
        /// Written whether true or false.
        /// </summary>
        [DataMember(Order=2)]
        public bool desc;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortPhotosByKeyResponse {
        /// <summary>
        /// Reply element SortPhotosByKeyResponse.
        /// </summary>
        [MessageBodyMember(Name="SortPhotosByKeyResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortPhotosByKeyResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortPhotosByKeyResponseBody {
        /// <summary>
        /// Left null when the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortPhotosByKeyResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class MovePhotosRequest {
        /// <summary>
        /// MovePhotos element; unlike the sort requests, the id list comes first and the target
        /// album second.
        /// </summary>
        [MessageBodyMember(Name="MovePhotos", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public MovePhotosRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class MovePhotosRequestBody {
        /// <summary>
        /// Order=0 puts the list first; it is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public ArrayOfInt photoId;
        /// <summary>
        /// Order=1 puts this second, and it is written even when 0.
        /// </summary>
        [DataMember(Order=1)]
        public int albumId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class MovePhotosResponse {
        /// <summary>
        /// Reply element MovePhotosResponse.
        /// </summary>
        [MessageBodyMember(Name="MovePhotosResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public MovePhotosResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class MovePhotosResponseBody {
        /// <summary>
        /// Null if the reply lacks MovePhotosResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult MovePhotosResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CopyPhotosRequest {
        /// <summary>
        /// CopyPhotos element, laid out exactly like MovePhotos: the id list, then the album id.
        /// </summary>
        [MessageBodyMember(Name="CopyPhotos", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CopyPhotosRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CopyPhotosRequestBody {
        /// <summary>
        /// First child, dropped when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public ArrayOfInt photoId;
        /// <summary>
        /// Second child, sent even when 0.
        /// </summary>
        [DataMember(Order=1)]
        public int albumId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CopyPhotosResponse {
        /// <summary>
        /// Reply element CopyPhotosResponse.
        /// </summary>
        [MessageBodyMember(Name="CopyPhotosResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public CopyPhotosResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class CopyPhotosResponseBody {
        /// <summary>
        /// Null when the reply omits this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult CopyPhotosResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAlbumCoverRequest {
        /// <summary>
        /// UpdateAlbumCover element whose only child is a photo id; no album id is sent.
        /// </summary>
        [MessageBodyMember(Name="UpdateAlbumCover", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAlbumCoverRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAlbumCoverRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAlbumCoverResponse {
        /// <summary>
        /// Reply element UpdateAlbumCoverResponse.
        /// </summary>
        [MessageBodyMember(Name="UpdateAlbumCoverResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAlbumCoverResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAlbumCoverResponseBody {
        /// <summary>
        /// Left null if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult UpdateAlbumCoverResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePhotoStreamRequest {
        /// <summary>
        /// UpdatePhotoStream element with the photo id and then the new bytes.
        /// </summary>
        [MessageBodyMember(Name="UpdatePhotoStream", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdatePhotoStreamRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdatePhotoStreamRequestBody {
        /// <summary>
        /// First child, written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
        /// <summary>
        /// Sent inline as base64, so 300,000 bytes become 400,000 characters; a null array leaves
        /// the element out.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public byte[] stream;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePhotoStreamResponse {
        /// <summary>
        /// Reply element UpdatePhotoStreamResponse.
        /// </summary>
        [MessageBodyMember(Name="UpdatePhotoStreamResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdatePhotoStreamResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdatePhotoStreamResponseBody {
        /// <summary>
        /// Null when the reply has no UpdatePhotoStreamResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult UpdatePhotoStreamResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAvatarRequest {
        /// <summary>
        /// UpdateAvatar element whose only child is the image bytes.
        /// </summary>
        [MessageBodyMember(Name="UpdateAvatar", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAvatarRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAvatarRequestBody {
        /// <summary>
        /// Base64 inline, about a third larger than the raw bytes; omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public byte[] stream;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAvatarResponse {
        /// <summary>
        /// Reply element UpdateAvatarResponse.
        /// </summary>
        [MessageBodyMember(Name="UpdateAvatarResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAvatarResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAvatarResponseBody {
        /// <summary>
        /// Null if the reply omits this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult UpdateAvatarResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAccountSettingsRequest {
        /// <summary>
        /// UpdateAccountSettings element with three nullable flags in Order 0 to 2.
        /// </summary>
        [MessageBodyMember(Name="UpdateAccountSettings", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAccountSettingsRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAccountSettingsRequestBody {
        /// <summary>
        /// Without EmitDefaultValue=false, a null is written as a nil element, so each flag reaches
        /// the service as true, false or nil.
        /// </summary>
        [DataMember(Order=0)]
        public System.Nullable<bool> seo;
        /// <summary>
        /// Second flag, with the same three possible states as seo.
        /// </summary>
        [DataMember(Order=1)]
        public System.Nullable<bool> news;
        /// <summary>
        /// Third flag; a nil element is written when it is null.
        /// </summary>
        [DataMember(Order=2)]
        public System.Nullable<bool> newsOnDashboard;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateAccountSettingsResponse {
        /// <summary>
        /// Reply element UpdateAccountSettingsResponse.
        /// </summary>
        [MessageBodyMember(Name="UpdateAccountSettingsResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public UpdateAccountSettingsResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class UpdateAccountSettingsResponseBody {
        /// <summary>
        /// Left null when the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult UpdateAccountSettingsResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllCategoriesRequest {
        /// <summary>
        /// The body type is empty, so the GetAllCategories element has no children.
        /// </summary>
        [MessageBodyMember(Name="GetAllCategories", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAllCategoriesRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAllCategoriesRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllCategoriesResponse {
        /// <summary>
        /// Reply element GetAllCategoriesResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAllCategoriesResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAllCategoriesResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAllCategoriesResponseBody {
        /// <summary>
        /// Null if the reply lacks GetAllCategoriesResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfCategory GetAllCategoriesResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAccountRequest {
        /// <summary>
        /// GetAccount element whose only child is the numeric id.
        /// </summary>
        [MessageBodyMember(Name="GetAccount", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAccountRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAccountRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int id;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAccountResponse {
        /// <summary>
        /// Reply element GetAccountResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAccountResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAccountResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAccountResponseBody {
        /// <summary>
        /// Typed as SimpleResultOfAccount; null when the element is missing.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfAccount GetAccountResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAccountByZAIDRequest {
        /// <summary>
        /// GetAccountByZAID element whose only child is the zaid value.
        /// </summary>
        [MessageBodyMember(Name="GetAccountByZAID", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAccountByZAIDRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAccountByZAIDRequestBody {
        /// <summary>
        /// Sent as xs:unsignedLong, so values above long.MaxValue (9,223,372,036,854,775,807)
        /// travel unchanged; 0 is still written.
        /// </summary>
        [DataMember(Order=0)]
        public ulong zaid;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAccountByZAIDResponse {
        /// <summary>
        /// Reply element GetAccountByZAIDResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAccountByZAIDResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAccountByZAIDResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAccountByZAIDResponseBody {
        /// <summary>
        /// Typed as plain SimpleResult, unlike GetAccount's SimpleResultOfAccount; null if absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult GetAccountByZAIDResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumRequest {
        /// <summary>
        /// GetAlbum element whose only child is the album id.
        /// </summary>
        [MessageBodyMember(Name="GetAlbum", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int id;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumResponse {
        /// <summary>
        /// Reply element GetAlbumResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAlbumResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumResponseBody {
        /// <summary>
        /// Null when the reply omits GetAlbumResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfAlbum GetAlbumResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumDevicesInCloudRequest {
        /// <summary>
        /// The body type has no members, so this request sends an empty element and takes no album
        /// id.
        /// </summary>
        [MessageBodyMember(Name="GetAlbumDevicesInCloud", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumDevicesInCloudRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumDevicesInCloudRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumDevicesInCloudResponse {
        /// <summary>
        /// Reply element GetAlbumDevicesInCloudResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAlbumDevicesInCloudResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumDevicesInCloudResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumDevicesInCloudResponseBody {
        /// <summary>
        /// Same result type as GetAlbum; left null when the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfAlbum GetAlbumDevicesInCloudResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumsInTabRequest {
        /// <summary>
        /// GetAlbumsInTab element whose only child is the tab id.
        /// </summary>
        [MessageBodyMember(Name="GetAlbumsInTab", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumsInTabRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumsInTabRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int tabId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAlbumsInTabResponse {
        /// <summary>
        /// Reply element GetAlbumsInTabResponse.
        /// </summary>
        [MessageBodyMember(Name="GetAlbumsInTabResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetAlbumsInTabResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetAlbumsInTabResponseBody {
        /// <summary>
        /// Null if the reply lacks this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfAlbum GetAlbumsInTabResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTabRequest {
        /// <summary>
        /// GetTab element whose only child is the tab id.
        /// </summary>
        [MessageBodyMember(Name="GetTab", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetTabRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetTabRequestBody {
        /// <summary>
        /// Sent every time, 0 included.
        /// </summary>
        [DataMember(Order=0)]
        public int id;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTabResponse {
        /// <summary>
        /// Reply element GetTabResponse.
        /// </summary>
        [MessageBodyMember(Name="GetTabResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetTabResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetTabResponseBody {
        /// <summary>
        /// Null when the reply omits GetTabResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfTab GetTabResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTabsRequest {
        /// <summary>
        /// GetTabs element, keyed by account id rather than tab id.
        /// </summary>
        [MessageBodyMember(Name="GetTabs", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetTabsRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetTabsRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int accountId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTabsResponse {
        /// <summary>
        /// Reply element GetTabsResponse.
        /// </summary>
        [MessageBodyMember(Name="GetTabsResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetTabsResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetTabsResponseBody {
        /// <summary>
        /// Left null if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfTab GetTabsResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TopOfGalleryRequest {
        /// <summary>
        /// TopOfGallery element with four children: search, maxResults, size and flags.
        /// </summary>
        [MessageBodyMember(Name="TopOfGallery", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public TopOfGalleryRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class TopOfGalleryRequestBody {
        /// <summary>
        /// Omitted when null, while an empty string is still written.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string search;
        /// <summary>
        /// Written even when 0, so a limit of zero is sent as a literal 0.
        /// </summary>
        [DataMember(Order=1)]
        public int maxResults;
        /// <summary>
        /// Text value passed through with no check here; dropped when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string size;
        /// <summary>
        /// Raw int sent as given, 0 included; no bit values are defined on this side.
        /// </summary>
        [DataMember(Order=3)]
        public int flags;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TopOfGalleryResponse {
        /// <summary>
        /// Reply element TopOfGalleryResponse.
        /// </summary>
        [MessageBodyMember(Name="TopOfGalleryResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public TopOfGalleryResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class TopOfGalleryResponseBody {
        /// <summary>
        /// Same array-of-photo result type as GetPhotos; null if absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfPhoto TopOfGalleryResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetVideoRequest {
        /// <summary>
        /// GetVideo element, keyed by a photo id.
        /// </summary>
        [MessageBodyMember(Name="GetVideo", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetVideoRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetVideoRequestBody {
        /// <summary>
        /// Written even when 0.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetVideoResponse {
        /// <summary>
        /// Reply element GetVideoResponse.
        /// </summary>
        [MessageBodyMember(Name="GetVideoResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetVideoResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetVideoResponseBody {
        /// <summary>
        /// Null when the reply lacks GetVideoResult.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfVideo GetVideoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetVideoStreamsRequest {
        /// <summary>
        /// GetVideoStreams element, also keyed by a photo id.
        /// </summary>
        [MessageBodyMember(Name="GetVideoStreams", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetVideoStreamsRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetVideoStreamsRequestBody {
        /// <summary>
        /// Sent every time, 0 included.
        /// </summary>
        [DataMember(Order=0)]
        public int photoId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetVideoStreamsResponse {
        /// <summary>
        /// Reply element GetVideoStreamsResponse.
        /// </summary>
        [MessageBodyMember(Name="GetVideoStreamsResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetVideoStreamsResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetVideoStreamsResponseBody {
        /// <summary>
        /// Left null if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfVideoStream GetVideoStreamsResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginToMobilePhotosRequest {
        /// <summary>
        /// LoginToMobilePhotos element, with the same token-then-culture shape as Login.
        /// </summary>
        [MessageBodyMember(Name="LoginToMobilePhotos", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public LoginToMobilePhotosRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class LoginToMobilePhotosRequestBody {
        /// <summary>
        /// A null token is left out of the XML.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string token;
        /// <summary>
        /// Order=1 places culture second; it is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string culture;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginToMobilePhotosResponse {
        /// <summary>
        /// Reply element LoginToMobilePhotosResponse.
        /// </summary>
        [MessageBodyMember(Name="LoginToMobilePhotosResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public LoginToMobilePhotosResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class LoginToMobilePhotosResponseBody {
        /// <summary>
        /// Null if the reply omits this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult LoginToMobilePhotosResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePhotosRequest {
        /// <summary>
        /// GetMobilePhotosRequestBody is empty, so the request element carries no children.
        /// </summary>
        [MessageBodyMember(Name="GetMobilePhotos", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetMobilePhotosRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetMobilePhotosRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePhotosResponse {
        /// <summary>
        /// Reply element GetMobilePhotosResponse.
        /// </summary>
        [MessageBodyMember(Name="GetMobilePhotosResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetMobilePhotosResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetMobilePhotosResponseBody {
        /// <summary>
        /// Array-of-photo result; null when the element is missing.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResultOfArrayOfPhoto GetMobilePhotosResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortMobilePhotosByKeyRequest {
        /// <summary>
        /// SortMobilePhotosByKey element with key and desc only, and no album or tab id.
        /// </summary>
        [MessageBodyMember(Name="SortMobilePhotosByKey", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortMobilePhotosByKeyRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortMobilePhotosByKeyRequestBody {
        /// <summary>
        /// Free text with no check on this side; omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;
        /// <summary>
        /// Written whether true or false.
        /// </summary>
        [DataMember(Order=1)]
        public bool desc;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SortMobilePhotosByKeyResponse {
        /// <summary>
        /// Reply element SortMobilePhotosByKeyResponse.
        /// </summary>
        [MessageBodyMember(Name="SortMobilePhotosByKeyResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SortMobilePhotosByKeyResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SortMobilePhotosByKeyResponseBody {
        /// <summary>
        /// Left null if the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult SortMobilePhotosByKeyResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePhotosSortingRequest {
        /// <summary>
        /// Empty body type, so the GetMobilePhotosSorting element goes out with no children.
        /// </summary>
        [MessageBodyMember(Name="GetMobilePhotosSorting", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetMobilePhotosSortingRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetMobilePhotosSortingRequestBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePhotosSortingResponse {
        /// <summary>
        /// Reply element GetMobilePhotosSortingResponse.
        /// </summary>
        [MessageBodyMember(Name="GetMobilePhotosSortingResponse", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public GetMobilePhotosSortingResponseBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class GetMobilePhotosSortingResponseBody {
        /// <summary>
        /// Plain SimpleResult; null when the reply omits it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SimpleResult GetMobilePhotosSortingResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetCultureRequest {
        /// <summary>
        /// SetCulture element whose only child is the culture string.
        /// </summary>
        [MessageBodyMember(Name="SetCulture", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SetCultureRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SetCultureRequestBody {
        /// <summary>
        /// Omitted when null; the reply is an empty wrapped SetCultureResponse element, so nothing
        /// is read back from it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string culture;
    }

    [MessageContract(WrapperName="SetCultureResponse", WrapperNamespace="http://miviria.com/services/zpsx", IsWrapped=true)]
    public partial class SetCultureResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetTimeZoneOffsetRequest {
        /// <summary>
        /// SetTimeZoneOffset element whose only child is the offset.
        /// </summary>
        [MessageBodyMember(Name="SetTimeZoneOffset", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SetTimeZoneOffsetRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SetTimeZoneOffsetRequestBody {
        /// <summary>
        /// Written every time as an xs:duration, so two hours goes as PT2H and minus five hours as
        /// -PT5H; the reply is an empty wrapped element.
        /// </summary>
        [DataMember(Order=0)]
        public System.TimeSpan offset;
    }

    [MessageContract(WrapperName="SetTimeZoneOffsetResponse", WrapperNamespace="http://miviria.com/services/zpsx", IsWrapped=true)]
    public partial class SetTimeZoneOffsetResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetCookiesRequest {
        /// <summary>
        /// SetCookies element whose only child is the value string.
        /// </summary>
        [MessageBodyMember(Name="SetCookies", Namespace="http://miviria.com/services/zpsx", Order=0)]
        public SetCookiesRequestBody Body;
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SetCookiesRequestBody {
        /// <summary>
        /// Left out when null; as with SetCulture, the wrapped SetCookiesResponse has no members,
        /// so no data comes back.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string value;
    }

    [MessageContract(WrapperName="SetCookiesResponse", WrapperNamespace="http://miviria.com/services/zpsx", IsWrapped=true)]
    public partial class SetCookiesResponse {
    }
}
