/*
 * Exposes each localized string of the Text resources as a static property that looks up the key
 * with the same name. Every lookup goes through Get. Get passes the Culture property to one shared
 * ResourceManager, which is created the first time it is read. While Culture is null the lookup
 * follows the current thread's UI culture.
 */
using System.Globalization;
using System.Resources;

namespace WcfServiceLibrary.Resources
{
    /// <summary>
    /// Strongly typed access to Text.resx, written by hand in the form a resource designer makes.
    /// Texts follow the thread's UI culture, which WcfApiService sets on every call.
    /// </summary>
    public class Text
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs; Get reaches it only through that
        /// getter.
        /// </summary>
        static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("WcfServiceLibrary.Resources.Text", typeof(Text).Assembly);
                return resourceManager;
            }
        }

        /// <summary>
        /// Null unless set. Because the property is static, a culture set here overrides the
        /// thread's UI culture for every lookup in the process, in every session.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        static string Get(string name)
        {
            // GetString falls back through parent cultures to the neutral resources and returns
            // null when no resource has this name, so a misspelled key yields null rather than an
            // exception.
            return ResourceManager.GetString(name, Culture);
        }

        /// <summary>
        /// Every property read does a fresh lookup, so a change of thread culture shows on the next
        /// read.
        /// </summary>
        public static string Aborted { get { return Get("Aborted"); } }
        public static string AccountNotFound { get { return Get("AccountNotFound"); } }
        public static string AlbumControls { get { return Get("AlbumControls"); } }
        public static string AlreadyExist { get { return Get("AlreadyExist"); } }
        public static string FB_Custom { get { return Get("FB_Custom"); } }
        public static string FB_Delete_AccessDenied { get { return Get("FB_Delete_AccessDenied"); } }
        public static string FB_Delete_Link { get { return Get("FB_Delete_Link"); } }
        public static string FB_Everyone { get { return Get("FB_Everyone"); } }
        public static string FB_Friends { get { return Get("FB_Friends"); } }
        public static string FB_FriendsOfFriends { get { return Get("FB_FriendsOfFriends"); } }
        public static string HideTab { get { return Get("HideTab"); } }
        public static string InvalidAccount { get { return Get("InvalidAccount"); } }
        public static string InvalidPath { get { return Get("InvalidPath"); } }
        public static string Login { get { return Get("Login"); } }
        public static string NotAllowed { get { return Get("NotAllowed"); } }
        public static string NotFound { get { return Get("NotFound"); } }
        public static string RequireAuthorization { get { return Get("RequireAuthorization"); } }
        public static string SetAccessTokenNotCalled { get { return Get("SetAccessTokenNotCalled"); } }
        public static string SetAlbumPwd { get { return Get("SetAlbumPwd"); } }
        public static string SetTabPwd { get { return Get("SetTabPwd"); } }
        public static string ShowTab { get { return Get("ShowTab"); } }
        public static string UpdateAlbumCover { get { return Get("UpdateAlbumCover"); } }
        public static string Z_DisableDownload { get { return Get("Z_DisableDownload"); } }
        public static string Z_Invisible { get { return Get("Z_Invisible"); } }
        public static string Z_Pwd { get { return Get("Z_Pwd"); } }
        public static string Z_SortKeys_Albums_Created { get { return Get("Z_SortKeys_Albums_Created"); } }
        public static string Z_SortKeys_Albums_Firstdate { get { return Get("Z_SortKeys_Albums_Firstdate"); } }
        public static string Z_SortKeys_Albums_Name { get { return Get("Z_SortKeys_Albums_Name"); } }
        public static string Z_SortKeys_Albums_Updated { get { return Get("Z_SortKeys_Albums_Updated"); } }
        public static string Z_SortKeys_Photos_Custom { get { return Get("Z_SortKeys_Photos_Custom"); } }
        public static string Z_SortKeys_Photos_Inserted { get { return Get("Z_SortKeys_Photos_Inserted"); } }
    }
}
