/*
 * A generic data-contract reply that carries a call's typed result along with a change number, an
 * optional error, warning, URL to open and UI callback, plus a creation timestamp. Implicit
 * conversions turn it into the non-generic Response and back, and also build it from
 * Response<object>, copying every shared field except Timestamp. ToString writes a one-line log
 * summary. Static members build the common error and warning replies.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary
{
	/// <summary>The reply of every call.</summary>
	/// <typeparam name="T">The type of Result.</typeparam>
	[DataContract]
	public class Response<T>
	{
		[DataMember]
		public long ChangeNumber;
		[DataMember]
		public OpenUrl OpenUrl;
		[DataMember]
		public Error Error;
		[DataMember]
		public Error Warning;
		[DataMember]
		public UICallback UICallback;
		[DataMember]
		public T Result;
		/// <summary>
		/// Only Error decides success, so a reply that carries just a Warning, such as Renamed or
		/// RequiredRefresh, still counts as OK.
		/// </summary>
		public bool IsOK { get { return (Error == null); } }

		public static implicit operator Response(Response<T> response)
		{
			return new Response()
			{
				Result = response.Result,
				ChangeNumber = response.ChangeNumber,
				UICallback = response.UICallback,
				OpenUrl = response.OpenUrl,
				Error = response.Error,
				Warning = response.Warning
			};
		}
		public static implicit operator Response<T>(Response response)
		{
			Response<T> result = new Response<T>()
			{
				ChangeNumber = response.ChangeNumber,
				UICallback = response.UICallback,
				OpenUrl = response.OpenUrl,
				Error = response.Error,
				Warning = response.Warning,
			};
			// If Result cannot be cast to T, for example a string when T is int, the exception is
			// swallowed and Result stays default(T). The other fields are still copied, so a
			// failed cast looks the same as an empty result.
			try { result.Result = (T)response.Result; }
			catch { }
			return result;
		}
		public static implicit operator Response<T>(Response<object> response)
		{
			Response<T> result = new Response<T>()
			{
				ChangeNumber = response.ChangeNumber,
				UICallback = response.UICallback,
				OpenUrl = response.OpenUrl,
				Error = response.Error,
				Warning = response.Warning,
			};
			// The same cast rule applies here: an incompatible Result becomes default(T) with no
			// error raised.
			try { result.Result = (T)response.Result; }
			catch { }
			return result;
		}
		/// <summary>
		/// Example: with ChangeNumber 5, no error and a Result of true, the builder holds
		/// "ChangeNumber: 5, Result&lt;True&gt;" and the method returns "=OK(ChangeNumber: 5,
		/// Result&lt;True&gt;)". With nothing after the change number, the trailing comma stays:
		/// "=OK(ChangeNumber: 5,)".
		/// </summary>
		public override string ToString()
		{
			var builder = new StringBuilder();
			builder.AppendFormat("ChangeNumber: {0},", ChangeNumber);
			if (Error != null)
				builder.AppendFormat(" Error: {{ Code:{0}, Message:{1} }}", Error.Code, Error.Message);
			if (Warning != null)
				builder.AppendFormat(" Warning: {{ Code:{0}, Message:{1} }}", Warning.Code, Warning.Message);
			if (OpenUrl != null)
				builder.AppendFormat(" OpenUrl: {{ Url:{0}, Width:{1}, Height:{2} }}", OpenUrl.Url, OpenUrl.Width, OpenUrl.Height);
			// Count() needs Buttons to be non-null whenever a UICallback is present.
			if (UICallback != null)
				builder.AppendFormat(" UICallback: {{ Path:{0}, Message:{1}, Buttons:{2} }}", UICallback.Path, UICallback.Message, UICallback.Buttons.Count());
			// Result is boxed to object so that the type tests below work for any T.
			object value = Result;
			if (value != null)
			{
				if (value is Item)
				{
					var item = value as Item;
					builder.AppendFormat(" Result<Item>: {{ Id:{0}, DisplayName:{1}, Version:{2} }}", item.Id, item.DisplayName, item.Version);
				}
				else if (value is Item[])
				{
					var items = value as Item[];
					// Ids, names and versions are each joined with commas, in the same order as
					// the array.
					builder.AppendFormat(" Result<Item[]>: {{ Count:{0} Id:[{1}], Name:[{2}], Version:[{3}] }}",
						items.Length,
						string.Join(",", items.Select(x => x.Id)),
						string.Join(",", items.Select(x => x.DisplayName)),
						string.Join<ulong>(",", items.Select(x => x.Version)));
				}
				else if (value is byte[])
					builder.AppendFormat(" Result<byte[]>: {{ Count:{0} }}", (value as byte[]).Length);
				else if (value is bool)
					builder.AppendFormat(" Result<{0}>", value);
				else
					builder.AppendFormat(" Result<{0}>", value.GetType().Name);
			}
			if (IsOK)
				return string.Format("=OK({0})", builder.ToString().Trim());
			return string.Format("=ERROR({0})", builder.ToString().Trim());
		}
		[DataMember]
		public long Timestamp = System.DateTime.Now.Ticks;
		public Response()
		{

		}
		/// <summary>
		/// Each property get builds a new instance, so changes made to one reply never reach the
		/// next.
		/// </summary>
		public static Response<T> Aborted { get { return new Response<T> { Error = new Error { Code = ErrorCode.Aborted, Message = Text.Aborted } }; } }
		public static Response<T> AccountCredentialsInvalid { get { return new Response<T> { Error = new Error { Code = ErrorCode.AccountCredentialsInvalid, Message = ErrorCode.AccountCredentialsInvalid.ToString() } }; } }
		public static Response<T> AccountNotFound { get { return new Response<T> { Error = new Error { Code = ErrorCode.AccountNotFound, Message = Text.AccountNotFound } }; } }
		public static Response<T> AlreadyExist { get { return new Response<T> { Error = new Error { Code = ErrorCode.AlreadyExist, Message = Text.AlreadyExist } }; } }
		public static Response<T> InvalidAccount { get { return new Response<T> { Error = new Error { Code = ErrorCode.InvalidAccount, Message = Text.InvalidAccount } }; } }
		public static Response<T> InvalidPath { get { return new Response<T> { Error = new Error { Code = ErrorCode.InvalidPath, Message = Text.InvalidPath } }; } }
		public static Response<T> NotAllowed { get { return new Response<T> { Error = new Error { Code = ErrorCode.NotAllowed, Message = Text.NotAllowed } }; } }
		/// <summary>
		/// OK, RequiredRefresh, SetAccessTokenNotCalled and TryItAgain are static fields: one
		/// shared instance per T. Changing any of their fields changes every later use of them.
		/// </summary>
		public static Response<T> OK = new Response<T>();
		public static Response<T> NotFound { get { return new Response<T> { Error = new Error { Code = ErrorCode.NotFound, Message = Text.NotFound } }; } }
		public static Response<T> RequiredRefresh = new Response<T> { Warning = new Error { Code = ErrorCode.RequiredRefresh } };
		public static Response<T> SetAccessTokenNotCalled = new Response<T> { Error = new Error { Code = ErrorCode.SetAccessTokenNotCalled, Message = Text.SetAccessTokenNotCalled } };
		public static Response<T> SharingViolation { get { return new Response<T> { Error = new Error { Code = ErrorCode.SharingViolation, Message = ErrorCode.SharingViolation.ToString() } }; } }
		public static Response<T> TryItAgain = new Response<T> { Error = new Error { Code = ErrorCode.TryItAgain, Message = "TryItAgain" } };
		/// <summary>
		/// Message holds only the exception message, while Info holds the exception's full ToString
		/// text, including the stack trace.
		/// </summary>
		public static Response<T> UnknownError(System.Exception error) { return new Response<T> { Error = new Error { Code = ErrorCode.UnknownError, Message = error.Message, Info = error.ToString() } }; }
		public static Response<T> UnknownError(string error, string info = null) { return new Response<T> { Error = new Error { Code = ErrorCode.UnknownError, Message = error, Info = info } }; }
		public static Response<T> UserError(string error, string info = null) { return new Response<T> { Error = new Error { Code = ErrorCode.UserError, Message = error, Info = info } }; }
		public static Response<T> RequireAuthorization(OpenUrl openUrl)
		{
			var response = new Response<T> {
				OpenUrl = openUrl,
				Error = new Error { Code = ErrorCode.RequireAuthorization, Message = Text.RequireAuthorization }
			};
			// The caller's OpenUrl object itself is given the default Login text, and only when
			// its Text is null or empty.
			if (response.OpenUrl != null)
				if (string.IsNullOrEmpty(response.OpenUrl.Text))
					response.OpenUrl.Text = Text.Login;
			return response;
		}
		public static Response<T> Renamed(string name)
		{
			// Because this is a warning, IsOK stays true, and Message carries the name.
			return new Response<T> { Warning = new Error { Code = ErrorCode.Renamed, Message = name } };
		}
	}

}
