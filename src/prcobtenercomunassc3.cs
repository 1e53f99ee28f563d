/*
 * Fetches a list of comunas from a web service and derives distinct region and province lists from
 * it. executePrivate asks prcobtenerinfows for connection settings under the key
 * "ws_obtener_comunas", POSTs to that endpoint and parses the JSON reply into the comunas
 * structure. It then sorts that structure and walks it once, collecting each region and province
 * the first time its code appears. The three result structures are instance fields: execute
 * allocates them before initialize and copies them to its out parameters after executePrivate
 * returns.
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
	public class prcobtenercomunassc3 : GXProcedure
	{
		public prcobtenercomunassc3( )
		{
			// With its own context this instance is the main one, so cleanup also closes its
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcobtenercomunassc3( IGxContext context )
		{
			// The caller's context is shared, so IsMain is false and cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtSDTComunas aP0_SDTComunas ,
                           out GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> aP1_SDTProvincia ,
                           out GXBaseCollection<SdtSDTRegion_SDTRegionItem> aP2_SDTRegion )
		{
			// The outputs are created before initialize, which does not replace them, so
			// executePrivate fills these same objects.
			this.AV10SDTComunas = new SdtSDTComunas(context) ;
			this.AV17SDTProvincia = new GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem>( context, "SDTProvinciaItem", "PortalCorredores") ;
			this.AV13SDTRegion = new GXBaseCollection<SdtSDTRegion_SDTRegionItem>( context, "SDTRegionItem", "PortalCorredores") ;
			initialize();
			executePrivate();
			aP0_SDTComunas=this.AV10SDTComunas;
			aP1_SDTProvincia=this.AV17SDTProvincia;
			aP2_SDTRegion=this.AV13SDTRegion;
		}

		public GXBaseCollection<SdtSDTRegion_SDTRegionItem> executeUdp( out SdtSDTComunas aP0_SDTComunas ,
                                                                      out GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> aP1_SDTProvincia )
		{
			// Runs the full procedure and also returns the region list, the last of the three
			// outputs.
			execute(out aP0_SDTComunas, out aP1_SDTProvincia, out aP2_SDTRegion);
			return AV13SDTRegion ;
		}

		public void executeSubmit( out SdtSDTComunas aP0_SDTComunas ,
                                 out GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> aP1_SDTProvincia ,
                                 out GXBaseCollection<SdtSDTRegion_SDTRegionItem> aP2_SDTRegion )
		{
			prcobtenercomunassc3 objprcobtenercomunassc3;
			// A fresh instance with its own context does the work on a thread pool thread;
			// initialize runs here, before the instance is queued.
			objprcobtenercomunassc3 = new prcobtenercomunassc3();
			objprcobtenercomunassc3.AV10SDTComunas = new SdtSDTComunas(context) ;
			objprcobtenercomunassc3.AV17SDTProvincia = new GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem>( context, "SDTProvinciaItem", "PortalCorredores") ;
			objprcobtenercomunassc3.AV13SDTRegion = new GXBaseCollection<SdtSDTRegion_SDTRegionItem>( context, "SDTRegionItem", "PortalCorredores") ;
			objprcobtenercomunassc3.context.SetSubmitInitialConfig(context);
			objprcobtenercomunassc3.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprcobtenercomunassc3);
			aP0_SDTComunas=this.AV10SDTComunas;
			aP1_SDTProvincia=this.AV17SDTProvincia;
			aP2_SDTRegion=this.AV13SDTRegion;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcobtenercomunassc3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the exception in the event log and rethrows it on the worker thread.
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_SdtSDTInfoWS1 = AV8SDTInfoWS;
			// Fills the endpoint settings (host, port, timeout, base URL, secure flag and service
			// path) from the stored parameters for this key.
			new prcobtenerinfows(context ).execute( "ws_obtener_comunas", out  GXt_SdtSDTInfoWS1) ;
			AV8SDTInfoWS = GXt_SdtSDTInfoWS1;
			AV9httpclient.Host = AV8SDTInfoWS.gxTpr_Host;
			AV9httpclient.Port = (int)(AV8SDTInfoWS.gxTpr_Port);
			AV9httpclient.Timeout = (int)(AV8SDTInfoWS.gxTpr_Timeout);
			AV9httpclient.BaseURL = AV8SDTInfoWS.gxTpr_Baseurl;
			AV9httpclient.Secure = (int)(AV8SDTInfoWS.gxTpr_Secure);
			AV9httpclient.AddHeader("Content-Type", "application/json");
			// Sends a POST to the configured service path; only a Content-Type header is set and
			// no body is added, and the reply text is read next through ToString.
			AV9httpclient.Execute("POST", AV8SDTInfoWS.gxTpr_Ws);
			AV10SDTComunas.FromJSonString(AV9httpclient.ToString(), null);
			// Sorting by region, then province, then comuna makes the region and province lists
			// below come out in code order, because each entry is appended the first time its code
			// is seen.
			AV10SDTComunas.gxTpr_Sdtcomunas.Sort("RegionCodigo,ProvinciaCodigo,ComunaCodigo");
			// These collections hold the codes already emitted, so clearing them starts the
			// duplicate check from an empty set.
			AV14cRegionCodigo.Clear();
			AV15cProvinciaCodigo.Clear();
			AV20GXV1 = 1;
			// Items are read by 1-based position from 1 to Count; an empty reply skips the loop
			// and leaves both derived lists empty.
			while ( AV20GXV1 <= AV10SDTComunas.gxTpr_Sdtcomunas.Count )
			{
				AV11item = ((SdtSDTComunas_SDTComunasItem)AV10SDTComunas.gxTpr_Sdtcomunas.Item(AV20GXV1));
				// A positive IndexOf result means the region code is already recorded, so each
				// region is added once. For sorted items (1,10,100), (1,10,101) and (1,11,110),
				// region 1 is added only at the first item.
				if ( ! ( AV14cRegionCodigo.IndexOf((long)AV11item.gxTpr_Regioncodigo) > 0 ) )
				{
					AV12itemSDTRegion = new SdtSDTRegion_SDTRegionItem(context);
					AV12itemSDTRegion.gxTpr_Regioncodigo = AV11item.gxTpr_Regioncodigo;
					AV12itemSDTRegion.gxTpr_Regiondescripcion = AV11item.gxTpr_Regiondescripcion;
					AV13SDTRegion.Add(AV12itemSDTRegion, 0);
					AV14cRegionCodigo.Add(AV11item.gxTpr_Regioncodigo, 0);
				}
				// Provinces are deduplicated by province code alone, not by region and province
				// together. In the example above, provinces 10 and 11 are each added once, and
				// both carry region 1.
				if ( ! ( AV15cProvinciaCodigo.IndexOf((long)AV11item.gxTpr_Provinciacodigo) > 0 ) )
				{
					AV16itemSDTProvincia = new SdtSDTProvincia_SDTProvinciaItem(context);
					AV16itemSDTProvincia.gxTpr_Regioncodigo = AV11item.gxTpr_Regioncodigo;
					AV16itemSDTProvincia.gxTpr_Regiondescripcion = AV11item.gxTpr_Regiondescripcion;
					AV16itemSDTProvincia.gxTpr_Provinciacodigo = AV11item.gxTpr_Provinciacodigo;
					AV16itemSDTProvincia.gxTpr_Provinciadescripcion = AV11item.gxTpr_Provinciadescripcion;
					AV17SDTProvincia.Add(AV16itemSDTProvincia, 0);
					AV15cProvinciaCodigo.Add(AV11item.gxTpr_Provinciacodigo, 0);
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// Writes both derived lists as JSON to the log under the program name.
			new logtxt(context ).execute(  AV21Pgmname, AV13SDTRegion.ToJSonString(false)) ;
			new logtxt(context ).execute(  AV21Pgmname, AV17SDTProvincia.ToJSonString(false)) ;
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
			AV14cRegionCodigo = new GxSimpleCollection<long>();
			AV15cProvinciaCodigo = new GxSimpleCollection<long>();
			AV11item = new SdtSDTComunas_SDTComunasItem(context);
			AV12itemSDTRegion = new SdtSDTRegion_SDTRegionItem(context);
			AV16itemSDTProvincia = new SdtSDTProvincia_SDTProvinciaItem(context);
			AV21Pgmname = "";
			AV21Pgmname = "prcObtenerComunasSC3";
			/* GeneXus formulas. */
			AV21Pgmname = "prcObtenerComunasSC3";
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private string AV21Pgmname ;
		/// <summary>
		/// Region codes already added to AV13SDTRegion, used only for the duplicate test.
		/// </summary>
		private GxSimpleCollection<long> AV14cRegionCodigo ;
		private GxSimpleCollection<long> AV15cProvinciaCodigo ;
		private SdtSDTComunas aP0_SDTComunas ;
		private GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> aP1_SDTProvincia ;
		private GXBaseCollection<SdtSDTRegion_SDTRegionItem> aP2_SDTRegion ;
		private GxHttpClient AV9httpclient ;
		private GXBaseCollection<SdtSDTRegion_SDTRegionItem> AV13SDTRegion ;
		private GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> AV17SDTProvincia ;
		private SdtSDTInfoWS AV8SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		private SdtSDTComunas AV10SDTComunas ;
		private SdtSDTComunas_SDTComunasItem AV11item ;
		private SdtSDTRegion_SDTRegionItem AV12itemSDTRegion ;
		private SdtSDTProvincia_SDTProvinciaItem AV16itemSDTProvincia ;
	}

}
