// Stand-in for the GeneXus .NET runtime's web part (pages, web components, controls, HTML helpers),
// which no registry serves. It runs on the real System.Web. No AJAX client exists here: a button
// posts the form (_EventName) and the page is drawn again from the component's fields.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public class GXWebForm
	{
		public string Caption { get; set; } = "";
		public string Internalname { get; set; } = "";
		public GxSimpleCollection<string> Jscriptsrc { get; } = new GxSimpleCollection<string>();
	}

	public abstract class GXHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected IGxContext context;
		protected bool IsMain;
		protected GXWebForm Form;

		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext httpContext )
		{
			context = new GxContext(httpContext);
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			httpContext.Response.ContentType = "text/html; charset=utf-8";
			try { webExecute(); }
			finally { context.CloseConnections(); }
		}

		public abstract void webExecute( );

		public msglist GX_msglist { get { return context.GX_msglist; } }
		public string GetPar( string name ) { return context.HttpContext?.Request.QueryString[name] ?? ""; }
		public string cgiGet( string name ) { return context.cgiGet(name); }
		public string formatLink( string url ) { return url; }
		public string UrlEncode( string value ) { return HttpUtility.UrlEncode(value); }
		public void flushBuffer( ) { context.HttpContext?.Response.Flush(); }
	}
}

namespace GeneXus.Application
{
	using GeneXus.Http;

	public abstract class GXWebComponent : GXHttpHandler
	{
		bool? justCreated;
		bool outputEnabled = true;

		public override void webExecute( ) { getresponse(""); }

		/* What the parent page calls before componentprepare. */
		public void ComponentInit( )
		{
			createObjects();
			initialize();
		}

		protected abstract void createObjects( );
		public abstract void initialize( );
		public abstract void cleanup( );
		public abstract void initialize_properties( );
		public abstract void setparameters( object[] obj );
		public abstract string getresponse( string sGXDynURL );
		public abstract void componentbind( object[] obj );
		public abstract void componentrestorestate( string sPPrefix, string sPSFPrefix );
		public abstract void componentprepare( object[] obj );
		public abstract void componentprocess( string sPPrefix, string sPSFPrefix, string sCompEvt );
		public abstract void componentstart( );
		public abstract void componentdraw( );
		public abstract string getstring( string sGXControl );
		public abstract void componentjscripts( );
		public abstract void componentthemes( );
		public abstract bool SupportAjaxEvent( );
		public abstract void InitializeDynEvents( );

		public object getParm( object[] obj, int index ) { return obj[index]; }
		public bool IsUrlCreated( ) { return false; }
		/// <summary>
		/// This stub always answers false, so components always take the full-post path, unlike the
		/// GeneXus runtime, which answers true when a request comes from its AJAX client.
		/// </summary>
		public bool isFullAjaxMode( ) { return false; }
		public bool GetJustCreated( ) { return justCreated ?? context.GetRequestMethod() != "POST"; }
		public void setjustcreated( ) { justCreated = true; }
		/// <summary>
		/// This is an empty body in this stub, so no child component is registered with the page,
		/// unlike the GeneXus runtime, which records it so it can be drawn and refreshed.
		/// </summary>
		public void AddComponentObject( string prefix, string name, bool justCreated ) { }

		/* A full post draws the page again from the fields: nothing is sent to a client. */
		public void AssignAttri( string prefix, bool sendAjax, string name, string value ) { }
		public void AssignAttri( string prefix, bool sendAjax, string name, bool value ) { }
		public void AssignProp( string prefix, bool sendAjax, string control, string property, string value, bool sendAjaxProp ) { }
		/* Messages stay in the component's own list, which componentdraw draws. */
		public void SaveComponentMsgList( string prefix ) { }

		/* The events are dispatched by the component's own EVT code; metadata, styles and scripts serve an AJAX client. */
		public void setEventMetadata( string eventName, string metadata ) { }

		public void executeExternalObjectMethod( string prefix, bool sendAjax, string objectName, string method, object[] parms, bool isEvent )
		{
			context.ExternalObjectMethods.Add(new object[] {objectName, method, parms});
		}

		public void AddStyleSheetFile( string file, string token, bool isGxTheme ) { }
		public void AddThemeStyleSheetFile( string folder, string file, string token ) { }
		public string GetCacheInvalidationToken( ) { return typeof(GXWebComponent).Assembly.GetName().Version.ToString(); }
		public bool isOutputEnabled( ) { return outputEnabled; }
		public void enableOutput( ) { outputEnabled = true; }
		public void disableOutput( ) { outputEnabled = false; }
		/// <summary>
		/// Both JavaScript output switches are empty in this stub, so script output is never
		/// toggled, unlike the GeneXus runtime, which turns it on and off.
		/// </summary>
		public void enableJsOutput( ) { }
		public void disableJsOutput( ) { }
		public string Decrypt64( string value, string key ) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		/// <summary>
		/// This stub makes a new random key each time the process starts, so values encrypted with
		/// it before a restart no longer decrypt, unlike the GeneXus runtime, which keeps a
		/// configured key.
		/// </summary>
		static readonly string serverKey = Convert.ToBase64String(Guid.NewGuid().ToByteArray());

		public static string GetServerKey( ) { return serverKey; }

		/* AES of the key's SHA-256; an empty or foreign value answers "". */
		public static string Decrypt64( string value, string key )
		{
			if ( string.IsNullOrEmpty(value) ) return "";
			try
			{
				using ( Aes aes = Aes.Create() )
				{
					aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
					aes.IV = new byte[16];
					byte[] data = Convert.FromBase64String(value);
					return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
				}
			}
			catch ( Exception e ) when ( e is FormatException || e is CryptographicException )
			{
				return "";
			}
		}
	}
}

namespace GeneXus.WebControls
{
	public class GXCombobox
	{
		public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
		public string Name { get; set; } = "";
		public string WebTags { get; set; } = "";
		public string CurrentValue { get; set; } = "";
		public int Enabled { get; set; } = 1;

		public void addItem( string value, string description, int index )
		{
			Items.RemoveAll(i => i.Key == value);
			Items.Add(new KeyValuePair<string, string>(value, description));
		}
	}

	public class GXCheckbox
	{
		public string Name { get; set; } = "";
		public string WebTags { get; set; } = "";
		public string Caption { get; set; } = "";
		public string CheckedValue { get; set; } = "";
		public int Enabled { get; set; } = 1;
	}

	public class GXUserControl
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string>();

		public void SetProperty( string name, object value ) { properties[name] = Convert.ToString(value); }

		public void SendProperty( IGxContext context, string prefix, bool sendAjax, string internalName, string name, string value )
		{
			SetProperty(name, value);
		}

		public void Render( IGxContext context, string type, string internalName, string container )
		{
			var sb = new StringBuilder("<div id=\"" + Attr(container) + "\" data-gx-control=\"" + Attr(type) + "\"");
			foreach ( KeyValuePair<string, string> p in properties ) sb.Append(" data-" + p.Key.ToLowerInvariant() + "=\"" + Attr(p.Value) + "\"");
			sb.Append(">");
			if ( properties.TryGetValue("Title", out string title) ) sb.Append("<h3 class=\"panel-title\">" + HttpUtility.HtmlEncode(title) + "</h3>");
			context.WriteHtmlText(sb + "</div>");
		}

		internal static string Attr( string s ) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }
	}

	public static class GxWebStd
	{
		static string Attr( string s ) { return GXUserControl.Attr(s); }
		static string Enabled( int enabled ) { return enabled == 0 ? " disabled" : ""; }

		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.WriteHtmlText("<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
		}

		public static void gx_div_start( IGxContext context, string id, int visible, string cls )
		{
			context.WriteHtmlText("<div" + (id.Length > 0 ? " id=\"" + Attr(id) + "\"" : "") + " class=\"" + Attr(cls) + "\"" + (visible == 0 ? " style=\"display:none\"" : "") + ">");
		}

		public static void gx_div_end( IGxContext context ) { context.WriteHtmlText("</div>"); }

		public static void gx_label_ctrl( IGxContext context, string forId, string caption )
		{
			context.WriteHtmlText("<label for=\"" + Attr(forId) + "\">" + HttpUtility.HtmlEncode(caption) + "</label>");
		}

		public static void gx_single_line_edit( IGxContext context, string internalName, string value, int enabled, int visible, string type )
		{
			context.WriteHtmlText("<input type=\"" + (visible == 0 ? "hidden" : type) + "\" id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName)
				+ "\" value=\"" + Attr(value) + "\"" + Enabled(enabled) + "/>");
		}

		public static void gx_combobox_ctrl1( IGxContext context, GXCombobox cmb, string internalName, string value )
		{
			var sb = new StringBuilder("<select id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\"" + Enabled(cmb.Enabled) + ">");
			foreach ( KeyValuePair<string, string> i in cmb.Items )
				sb.Append("<option value=\"" + Attr(i.Key) + "\"" + (StringUtil.StrCmp(i.Key, value) == 0 ? " selected" : "") + ">" + HttpUtility.HtmlEncode(i.Value) + "</option>");
			context.WriteHtmlText(sb + "</select>");
		}

		public static void gx_checkbox_ctrl( IGxContext context, GXCheckbox chk, string internalName, bool value )
		{
			context.WriteHtmlText("<input type=\"checkbox\" id=\"" + Attr(internalName) + "\" name=\"" + Attr(internalName) + "\" value=\"true\""
				+ (value ? " checked" : "") + Enabled(chk.Enabled) + "/>");
		}

		public static void gx_button_ctrl( IGxContext context, string internalName, string caption, string eventName )
		{
			context.WriteHtmlText("<button type=\"submit\" id=\"" + Attr(internalName) + "\" name=\"_EventName\" value=\"" + Attr(eventName) + "\">"
				+ HttpUtility.HtmlEncode(caption) + "</button>");
		}

		/* Notification messages (DVelop JSON) show their text, tied to the control they name. */
		public static void gx_msg_list( IGxContext context, msglist messages, string id )
		{
			var sb = new StringBuilder("<div id=\"" + Attr(id) + "\" class=\"gx_ev\">");
			foreach ( msglist.Item m in messages )
			{
				string text = m.Text, att = m.Att;
				if ( text.StartsWith("{") )
				{
					JObject o = JObject.Parse(text);
					text = (string)o["text"] ?? "";
					att = ((string)o["att"] ?? "").TrimStart('#');
				}
				sb.Append("<div class=\"" + (m.Type == 1 || text != m.Text ? "ErrorViewerBullet" : "WarningViewerBullet") + "\" data-att=\"" + Attr(att) + "\">"
					+ HttpUtility.HtmlEncode(text) + "</div>");
			}
			context.WriteHtmlText(sb + "</div>");
		}
	}
}
