/*
 * Builds a web service connection description from rows of the PCParametro table. The first cursor
 * reads rows whose type equals the caller's key and takes the service path from the row with
 * attribute "WS". The second reads the fixed type 'conexion_sc3' and maps host, base URL, client
 * id, username, password, secure and port into the same structure. Both cursors are declared in
 * prcobtenerinfows__default, which pr_default uses to run the SQL and copy each row into
 * one-element buffer arrays that the loops read. The result is logged with its password blanked,
 * then returned through execute's out parameter.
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
	public class prcobtenerinfows : GXProcedure
	{
		public prcobtenerinfows( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Data store handles are looked up by name from the loaded context; executePrivate
			// reads only through pr_default.
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcobtenerinfows( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Shares the caller's context, so IsMain is false and cleanup leaves its connections
			// open.
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_PCParametroTipo ,
                           out SdtSDTInfoWS aP1_SDTInfoWS )
		{
			this.AV8PCParametroTipo = aP0_PCParametroTipo;
			// Starts empty; any attribute with no matching row keeps the default value of a new
			// SdtSDTInfoWS.
			this.AV9SDTInfoWS = new SdtSDTInfoWS(context) ;
			initialize();
			executePrivate();
			aP1_SDTInfoWS=this.AV9SDTInfoWS;
		}

		public SdtSDTInfoWS executeUdp( string aP0_PCParametroTipo )
		{
			// Runs execute and returns the structure it filled.
			execute(aP0_PCParametroTipo, out aP1_SDTInfoWS);
			return AV9SDTInfoWS ;
		}

		public void executeSubmit( string aP0_PCParametroTipo ,
                                 out SdtSDTInfoWS aP1_SDTInfoWS )
		{
			prcobtenerinfows objprcobtenerinfows;
			objprcobtenerinfows = new prcobtenerinfows();
			objprcobtenerinfows.AV8PCParametroTipo = aP0_PCParametroTipo;
			objprcobtenerinfows.AV9SDTInfoWS = new SdtSDTInfoWS(context) ;
			objprcobtenerinfows.context.SetSubmitInitialConfig(context);
			objprcobtenerinfows.initialize();
			// Queues a separately initialized instance onto a thread pool thread.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprcobtenerinfows);
			aP1_SDTInfoWS=this.AV9SDTInfoWS;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcobtenerinfows)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P001M2 */
			pr_default.execute(0, new Object[] {AV8PCParametroTipo});
			// The row loop ends when getStatus reports 101 for this cursor; each readNext refills
			// the buffer arrays with the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A33PCParametroTipo = P001M2_A33PCParametroTipo[0];
				n33PCParametroTipo = P001M2_n33PCParametroTipo[0];
				A34PCParametroAtributo = P001M2_A34PCParametroAtributo[0];
				n34PCParametroAtributo = P001M2_n34PCParametroAtributo[0];
				A35PCParametroValor = P001M2_A35PCParametroValor[0];
				n35PCParametroValor = P001M2_n35PCParametroValor[0];
				A32PCParametroID = P001M2_A32PCParametroID[0];
				// Only the "WS" attribute is used from this row set. Rows arrive ordered by
				// PCParametroID, so if several match, the one with the highest ID sets the value
				// last.
				if ( StringUtil.StrCmp(A34PCParametroAtributo, "WS") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Ws = A35PCParametroValor;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P001M3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A33PCParametroTipo = P001M3_A33PCParametroTipo[0];
				n33PCParametroTipo = P001M3_n33PCParametroTipo[0];
				A34PCParametroAtributo = P001M3_A34PCParametroAtributo[0];
				n34PCParametroAtributo = P001M3_n34PCParametroAtributo[0];
				A35PCParametroValor = P001M3_A35PCParametroValor[0];
				n35PCParametroValor = P001M3_n35PCParametroValor[0];
				A32PCParametroID = P001M3_A32PCParametroID[0];
				// Attribute names are compared against these exact strings, and rows with any
				// other attribute name are skipped.
				if ( StringUtil.StrCmp(A34PCParametroAtributo, "host") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Host = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "baseurl") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Baseurl = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "Client_id") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Client_id = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "username") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Username = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "password") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Password = A35PCParametroValor;
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "secure") == 0 )
				{
					// Secure and port are parsed as numbers with "." as the decimal separator and
					// then cast to short. For example, "443" gives 443 and "1.0" gives 1.
					AV9SDTInfoWS.gxTpr_Secure = (short)(NumberUtil.Val( A35PCParametroValor, "."));
				}
				else if ( StringUtil.StrCmp(A34PCParametroAtributo, "port") == 0 )
				{
					AV9SDTInfoWS.gxTpr_Port = (short)(NumberUtil.Val( A35PCParametroValor, "."));
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The password is held aside and blanked so the logged JSON carries an empty password.
			// It is then restored so the returned structure still has it.
			string savedPassword = AV9SDTInfoWS.gxTpr_Password;
			AV9SDTInfoWS.gxTpr_Password = "";
			new logtxt(context ).execute(  AV14Pgmname, "&SDTInfoWS: "+AV9SDTInfoWS.ToJSonString(false, true)) ;
			AV9SDTInfoWS.gxTpr_Password = savedPassword;
			// Ends with cleanup, which closes connections only when this instance created its own
			// context.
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
			scmdbuf = "";
			P001M2_A33PCParametroTipo = new string[] {""} ;
			P001M2_n33PCParametroTipo = new bool[] {false} ;
			P001M2_A34PCParametroAtributo = new string[] {""} ;
			P001M2_n34PCParametroAtributo = new bool[] {false} ;
			P001M2_A35PCParametroValor = new string[] {""} ;
			P001M2_n35PCParametroValor = new bool[] {false} ;
			P001M2_A32PCParametroID = new long[1] ;
			A33PCParametroTipo = "";
			A34PCParametroAtributo = "";
			A35PCParametroValor = "";
			P001M3_A33PCParametroTipo = new string[] {""} ;
			P001M3_n33PCParametroTipo = new bool[] {false} ;
			P001M3_A34PCParametroAtributo = new string[] {""} ;
			P001M3_n34PCParametroAtributo = new bool[] {false} ;
			P001M3_A35PCParametroValor = new string[] {""} ;
			P001M3_n35PCParametroValor = new bool[] {false} ;
			P001M3_A32PCParametroID = new long[1] ;
			AV14Pgmname = "";
			// Each inner array lists the output buffers for one cursor in the order getResults
			// fills them: type, its null flag, attribute, its null flag, value, its null flag, and
			// ID.
			pr_default = new DataStoreProvider(context, new prcobtenerinfows__default(),
				new Object[][] {
					new Object[] {
					P001M2_A33PCParametroTipo, P001M2_n33PCParametroTipo, P001M2_A34PCParametroAtributo, P001M2_n34PCParametroAtributo, P001M2_A35PCParametroValor, P001M2_n35PCParametroValor, P001M2_A32PCParametroID
					}
					, new Object[] {
					P001M3_A33PCParametroTipo, P001M3_n33PCParametroTipo, P001M3_A34PCParametroAtributo, P001M3_n34PCParametroAtributo, P001M3_A35PCParametroValor, P001M3_n35PCParametroValor, P001M3_A32PCParametroID
					}
				}
			);
			AV14Pgmname = "prcObtenerInfoWS";
			/* GeneXus formulas. */
			AV14Pgmname = "prcObtenerInfoWS";
			context.Gx_err = 0;
		}

		private long A32PCParametroID ;
		private string scmdbuf ;
		private string AV14Pgmname ;
		private bool n33PCParametroTipo ;
		private bool n34PCParametroAtributo ;
		private bool n35PCParametroValor ;
		private string A35PCParametroValor ;
		private string AV8PCParametroTipo ;
		private string A33PCParametroTipo ;
		private string A34PCParametroAtributo ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001M2_A33PCParametroTipo ;
		private bool[] P001M2_n33PCParametroTipo ;
		private string[] P001M2_A34PCParametroAtributo ;
		private bool[] P001M2_n34PCParametroAtributo ;
		private string[] P001M2_A35PCParametroValor ;
		private bool[] P001M2_n35PCParametroValor ;
		private long[] P001M2_A32PCParametroID ;
		private string[] P001M3_A33PCParametroTipo ;
		private bool[] P001M3_n33PCParametroTipo ;
		private string[] P001M3_A34PCParametroAtributo ;
		private bool[] P001M3_n34PCParametroAtributo ;
		private string[] P001M3_A35PCParametroValor ;
		private bool[] P001M3_n35PCParametroValor ;
		private long[] P001M3_A32PCParametroID ;
		private SdtSDTInfoWS aP1_SDTInfoWS ;
		private SdtSDTInfoWS AV9SDTInfoWS ;
	}

	public class prcobtenerinfows__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Because this is static, the definitions are built on the first getCursors call and
		/// reused by every instance after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001M2;
				 // One VarChar parameter of length 40, bound to the caller's type key.
				 prmP001M2 = new Object[] {
				 new Object[] {"@AV8PCParametroTipo",System.Data.SqlDbType.VarChar,40,0}
				 };
				 Object[] prmP001M3;
				 prmP001M3 = new Object[] {
				 };
				 // Both queries return the same four columns ordered by PCParametroID, which lets
				 // getResults share a single mapping for both.
				 def = new CursorDef[] {
					new CursorDef("P001M2", "SELECT [PCParametroTipo], [PCParametroAtributo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE [PCParametroTipo] = @AV8PCParametroTipo ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001M3", "SELECT [PCParametroTipo], [PCParametroAtributo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE [PCParametroTipo] = 'conexion_sc3' ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M3,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Copies columns 1 to 4 into the one-element arrays at buf positions 0 to 6,
					// recording after each string column whether it was null.
					case 0 :
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((long[]) buf[6])[0] = rslt.getLong(4);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// Only cursor 0 has a parameter; cursor 1 matches no case and binds nothing.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}

	}

}
