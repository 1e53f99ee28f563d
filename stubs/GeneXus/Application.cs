// Stand-in for the GeneXus .NET runtime (context, messages, procedures), which no registry serves.
// Written from the calls that src/ makes; only those members are here.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		msglist GX_msglist { get; set; }
		LocalUtil localUtil { get; }
		HttpAjaxContext httpAjaxContext { get; }
		HttpContext HttpContext { get; }
		short wbGlbDoneStart { get; set; }
		short wjLocDisableFrm { get; set; }
		short nUserReturn { get; set; }
		object[] WebReturnParms { get; }
		List<object[]> ExternalObjectMethods { get; }
		IGxDataStore GetDataStore( string name );
		void SetDefaultTheme( string theme );
		string GetTheme( );
		void SetSubmitInitialConfig( IGxContext context );
		void CommitDataStores( string callerName, params IDataStoreProvider[] providers );
		void RollbackDataStores( string callerName, params IDataStoreProvider[] providers );
		void CloseConnections( );
		string GetMessage( string id, params object[] args );
		string GetPhysicalPath( );
		void SetWrapped( bool wrapped );
		string GetRequestMethod( );
		string GetCookie( string name );
		string cgiGet( string name );
		bool isSpaRequest( );
		void AddJavascriptSource( string source, string token, bool userDefined, bool isInlined );
		void setWebReturnParms( object[] parms );
		void setWebReturnParmsMetadata( object[] parms );
		void WriteHtmlText( string text );
	}

	public class GxContext : IGxContext
	{
		readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
		string theme = "";

		public GxContext( ) : this(System.Web.HttpContext.Current) { }
		public GxContext( HttpContext httpContext )
		{
			HttpContext = httpContext;
			GX_msglist = new msglist();
			localUtil = new LocalUtil();
			httpAjaxContext = new HttpAjaxContext();
			ExternalObjectMethods = new List<object[]>();
		}

		public short Gx_err { get; set; }
		public msglist GX_msglist { get; set; }
		public LocalUtil localUtil { get; }
		public HttpAjaxContext httpAjaxContext { get; }
		public HttpContext HttpContext { get; }
		public short wbGlbDoneStart { get; set; }
		public short wjLocDisableFrm { get; set; }
		public short nUserReturn { get; set; }
		public object[] WebReturnParms { get; private set; }
		public List<object[]> ExternalObjectMethods { get; }
		public System.Text.StringBuilder Output { get; } = new System.Text.StringBuilder();

		/* Settings: the appSettings of web.config (the test assembly's config for the tests). */
		public static string GetSetting( string key )
		{
			return ConfigurationManager.AppSettings[key] ?? "";
		}

		public IGxDataStore GetDataStore( string name )
		{
			if ( ! dataStores.TryGetValue(name, out GxDataStore ds) )
			{
				ds = new GxDataStore(name, GetSetting("Connection-" + name));
				dataStores[name] = ds;
			}
			return ds;
		}

		public void SetDefaultTheme( string theme ) { if ( this.theme.Length == 0 ) this.theme = theme; }
		public string GetTheme( ) { return theme; }

		public void SetSubmitInitialConfig( IGxContext context )
		{
			theme = context.GetTheme();
		}

		public void CommitDataStores( string callerName, params IDataStoreProvider[] providers )
		{
			foreach ( GxDataStore ds in dataStores.Values ) ds.Commit();
		}

		public void RollbackDataStores( string callerName, params IDataStoreProvider[] providers )
		{
			foreach ( GxDataStore ds in dataStores.Values ) ds.Rollback();
		}

		public void CloseConnections( )
		{
			foreach ( GxDataStore ds in dataStores.Values ) ds.Close();
		}

		static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
			{"GXM_badnum", "Número no válido"},
			{"GXM_faildate", "Fecha no válida en %1"},
			{"GXM_noupdate", "No se pudo actualizar el registro"}
		};

		/// <summary>
		/// This stub knows only three ids and returns any other id as its own text, with %1, %2 and
		/// so on replaced by the arguments in order. The GeneXus runtime looks messages up in its
		/// language resources.
		/// </summary>
		public string GetMessage( string id, params object[] args )
		{
			string text = messages.TryGetValue(id, out string m) ? m : id;
			for ( int i = 0 ; args != null && i < args.Length ; i++ )
				text = text.Replace("%" + (i + 1), Convert.ToString(args[i]));
			return text;
		}

		public string GetPhysicalPath( )
		{
			return HttpContext != null ? HttpRuntime.AppDomainAppPath : AppDomain.CurrentDomain.BaseDirectory;
		}

		/* Script, style and wrapping requests: nothing here draws them. */
		public void SetWrapped( bool wrapped ) { }
		public string GetRequestMethod( ) { return HttpContext != null ? HttpContext.Request.HttpMethod : "GET"; }

		public string GetCookie( string name )
		{
			return HttpContext?.Request.Cookies[name]?.Value ?? "";
		}

		public string cgiGet( string name )
		{
			return HttpContext?.Request.Form[name] ?? "";
		}

		public bool isSpaRequest( ) { return false; }

		public void AddJavascriptSource( string source, string token, bool userDefined, bool isInlined ) { }

		public void setWebReturnParms( object[] parms ) { WebReturnParms = parms; }
		public void setWebReturnParmsMetadata( object[] parms ) { }

		public void WriteHtmlText( string text )
		{
			if ( HttpContext != null ) HttpContext.Response.Write(text);
			else Output.Append(text);
		}
	}

	/* No AJAX client exists here: a button posts the form and the page is drawn again from the fields. */
	public class HttpAjaxContext
	{
		public void ajax_rsp_assign_sdt_attri( string prefix, bool sendAjax, string name, object value ) { }
	}

	public class msglist : List<msglist.Item>
	{
		public class Item
		{
			public string Text;
			public int Type;
			public string Att;
		}

		public int DisplayMode { get; set; }

		public void addItem( string text ) { addItem(text, 0, ""); }
		public void addItem( string text, int type, string att )
		{
			Add(new Item { Text = text, Type = type, Att = att });
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			foreach ( string name in new[] {"Default", "SOF", "SC3"} ) context.GetDataStore(name);
		}
	}
}

namespace GeneXus.Procedure
{
	using GeneXus.Application;

	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public msglist GX_msglist { get { return context.GX_msglist; } }
		public abstract void initialize( );
		public abstract void cleanup( );

		protected void exitApplication( ) { }

		protected void Submit( Action<object> executeMethod, object state )
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executeMethod)), state);
		}

		public static WaitCallback PropagateCulture( WaitCallback action )
		{
			System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			return state => { Thread.CurrentThread.CurrentCulture = culture; action(state); };
		}
	}
}
