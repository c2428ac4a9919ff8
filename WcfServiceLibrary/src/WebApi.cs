/*
 * Declares WCF data contracts: an error with code, message and extra info, and a request to open a
 * URL with optional size, browser choice and text.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using ValmeRa;

namespace WcfServiceLibrary
{
	[DataContract]
	public class Error
	{
		[DataMember]
		public ErrorCode Code;

		[DataMember]
		public String Message;

		[DataMember]
		public string Info;
	}


	[DataContract]
	public class OpenUrl
	{
		[DataMember]
		public String Url;

		[DataMember]
		public int Width = 0;

		[DataMember]
		public int Height = 0;

		[DataMember]
		public bool DefaultBrowser = false;

		[DataMember]
		public string Text = null;
	}
}
