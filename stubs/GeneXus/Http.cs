// Stand-in for the GeneXus .NET runtime's HTTP client, which no registry serves: real HTTP through
// System.Net. A failed call sets ErrCode and ErrDescription; Timeout 0 keeps the client's default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
	public class GxHttpClient
	{
		readonly Dictionary<string, string> headers = new Dictionary<string, string>();
		readonly StringBuilder body = new StringBuilder();
		string response = "";

		public GxHttpClient( IGxContext context ) { }

		public string Host { get; set; } = "";
		public int Port { get; set; }
		public string BaseURL { get; set; } = "";
		public int Secure { get; set; }
		public int Timeout { get; set; }
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public void AddHeader( string name, string value ) { headers[name] = value; }
		public void AddString( string value ) { body.Append(value); }

		public void Execute( string method, string path )
		{
			string url = (Secure == 1 ? "https://" : "http://") + Host + (Port > 0 ? ":" + Port : "") + "/"
				+ (BaseURL.Trim('/') + "/" + path.TrimStart('/')).TrimStart('/');
			ErrCode = 0;
			ErrDescription = "";
			response = "";
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = method;
				if ( Timeout > 0 ) request.Timeout = Timeout * 1000;
				foreach ( KeyValuePair<string, string> h in headers )
				{
					if ( h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase) ) request.ContentType = h.Value;
					else request.Headers[h.Key] = h.Value;
				}
				if ( method != "GET" )
				{
					byte[] data = Encoding.UTF8.GetBytes(body.ToString());
					using ( Stream s = request.GetRequestStream() ) s.Write(data, 0, data.Length);
				}
				using ( var r = (HttpWebResponse)request.GetResponse() )
				using ( var reader = new StreamReader(r.GetResponseStream(), Encoding.UTF8) )
					response = reader.ReadToEnd();
			}
			catch ( WebException e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
				if ( e.Response != null )
					using ( var reader = new StreamReader(e.Response.GetResponseStream()) ) response = reader.ReadToEnd();
			}
			body.Clear();
		}

		public override string ToString( ) { return response; }
	}
}
