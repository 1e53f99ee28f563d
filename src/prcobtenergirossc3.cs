/*
 * Fetches the giros list from a web service. executePrivate gets the endpoint settings from
 * prcobtenerinfows under the key "ws_obtener_giros", POSTs to that path and parses the JSON reply
 * into the SDTGiros structure. execute then hands that structure back through its out parameter.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public class prcobtenergirossc3 : GXProcedure
	{
		public prcobtenergirossc3( )
		{
			// With its own context this is the main instance, so cleanup also closes its
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcobtenergirossc3( IGxContext context )
		{
			// Shares the caller's context, so cleanup leaves those connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtSDTGiros aP0_SDTGiros )
		{
			// Allocated before initialize, which does not replace it, so executePrivate fills this
			// same object.
			this.AV17SDTGiros = new SdtSDTGiros(context) ;
			initialize();
			executePrivate();
			aP0_SDTGiros=this.AV17SDTGiros;
		}

		public SdtSDTGiros executeUdp( )
		{
			execute(out aP0_SDTGiros);
			return AV17SDTGiros ;
		}

		public void executeSubmit( out SdtSDTGiros aP0_SDTGiros )
		{
			prcobtenergirossc3 objprcobtenergirossc3;
			objprcobtenergirossc3 = new prcobtenergirossc3();
			objprcobtenergirossc3.AV17SDTGiros = new SdtSDTGiros(context) ;
			objprcobtenergirossc3.context.SetSubmitInitialConfig(context);
			objprcobtenergirossc3.initialize();
			// Runs the work on a thread pool thread, using a separate instance that was
			// initialized just above.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprcobtenergirossc3);
			aP0_SDTGiros=this.AV17SDTGiros;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcobtenergirossc3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_SdtSDTInfoWS1 = AV8SDTInfoWS;
			// Reads the host, port, timeout, base URL, secure flag and service path from the
			// stored parameters for this key.
			new prcobtenerinfows(context ).execute( "ws_obtener_giros", out  GXt_SdtSDTInfoWS1) ;
			AV8SDTInfoWS = GXt_SdtSDTInfoWS1;
			AV9httpclient.Host = AV8SDTInfoWS.gxTpr_Host;
			AV9httpclient.Port = (int)(AV8SDTInfoWS.gxTpr_Port);
			AV9httpclient.Timeout = (int)(AV8SDTInfoWS.gxTpr_Timeout);
			AV9httpclient.BaseURL = AV8SDTInfoWS.gxTpr_Baseurl;
			AV9httpclient.Secure = (int)(AV8SDTInfoWS.gxTpr_Secure);
			AV9httpclient.AddHeader("Content-Type", "application/json");
			// Only a Content-Type header is set and no request body is added before the POST.
			AV9httpclient.Execute("POST", AV8SDTInfoWS.gxTpr_Ws);
			// The response text is parsed directly into the result, with no sorting or filtering
			// afterwards.
			AV17SDTGiros.FromJSonString(AV9httpclient.ToString(), null);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV9httpclient = new GxHttpClient( context);
			context.Gx_err = 0;
		}

		private SdtSDTGiros aP0_SDTGiros ;
		private GxHttpClient AV9httpclient ;
		private SdtSDTInfoWS AV8SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		private SdtSDTGiros AV17SDTGiros ;
	}

}
