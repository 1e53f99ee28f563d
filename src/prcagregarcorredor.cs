/*
 * Adds one PCCorredor row from an SdtSDTInfoCorredores, but only when no row with the same
 * CorredorCodIdentificador is already stored. executePrivate runs cursor 0, a SELECT, through
 * pr_default. If that cursor returns nothing, it copies the SDT values and fixed values into the
 * A* fields, with their n* null flags, and runs cursor 1, an INSERT, then commits.
 * prcagregarcorredor__default maps those cursor indexes to SQL, reads the fetched columns back
 * into the P001L2_* buffers and binds the insert parameters. initialize must run before
 * executePrivate, because it creates the providers and the buffers.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Each A* field holds a column value for the row being read or written. Its n* partner, when
	/// true, makes setParameters send SQL NULL for that column instead of the value.
	/// </summary>
	public class prcagregarcorredor : GXProcedure {
		/// <summary>
		/// Stays 0 unless the lookup cursor yields at least one row; this flag alone decides
		/// whether the insert runs.
		/// </summary>
		private short AV11GXLvl1 ;
		private int GX_INS5 ;
		private long A31PCCorredorId ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime A30CorredorFechaHoraRegistro ;
		private DateTime GXt_dtime1 ;
		private DateTime A27CorredorVigenciaDesde ;
		private DateTime A28CorredorVigenciaHasta ;
		private bool n24CorredorCodIdentificador ;
		private bool n25CorredorCodigo ;
		private bool n26CorredorNombreCompleto ;
		private bool n27CorredorVigenciaDesde ;
		private bool n28CorredorVigenciaHasta ;
		private bool A29CorredorActivo ;
		private bool n29CorredorActivo ;
		private bool n30CorredorFechaHoraRegistro ;
		private bool n325CorredorTipo ;
		private bool A223CorredorEnvioBienvenida ;
		private bool n223CorredorEnvioBienvenida ;
		private string A24CorredorCodIdentificador ;
		private string A25CorredorCodigo ;
		private string A26CorredorNombreCompleto ;
		private string A325CorredorTipo ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These single-element arrays are registered in initialize as cursor 0's buffers, and
		/// getResults case 0 overwrites element 0 for every fetched row.
		/// </summary>
		private string[] P001L2_A24CorredorCodIdentificador ;
		private bool[] P001L2_n24CorredorCodIdentificador ;
		private long[] P001L2_A31PCCorredorId ;
		private IDataStoreProvider pr_sc3 ;
		private IDataStoreProvider pr_sof ;
		private SdtSDTInfoCorredores AV8SDTInfoCorredores ;
		/// <summary>
		/// Standalone use: this constructor builds its own context and loads the data stores, so
		/// IsMain is true and cleanup closes the connections.
		/// </summary>
		public prcagregarcorredor( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested use: it shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections and transaction open.
		/// </summary>
		public prcagregarcorredor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The input SDT is stored before initialize runs, and initialize must precede
		/// executePrivate because it creates pr_default and the fetch buffers.
		/// </summary>
		public void execute( SdtSDTInfoCorredores aP0_SDTInfoCorredores )
		{
			this.AV8SDTInfoCorredores = aP0_SDTInfoCorredores;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The work runs on a fresh instance whose context is configured from this one and which is
		/// handed to Submit. Nothing about the outcome comes back to the caller.
		/// </summary>
		public void executeSubmit( SdtSDTInfoCorredores aP0_SDTInfoCorredores )
		{
			prcagregarcorredor objprcagregarcorredor;
			objprcagregarcorredor = new prcagregarcorredor();
			objprcagregarcorredor.AV8SDTInfoCorredores = aP0_SDTInfoCorredores;
			objprcagregarcorredor.context.SetSubmitInitialConfig(context);
			objprcagregarcorredor.initialize();
			Submit( executePrivateCatch,objprcagregarcorredor);
		}

		/// <summary>
		/// Runs on the submitted instance; any exception is written to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcagregarcorredor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Reset on every run so that a reused instance does not skip the insert because of an
			// earlier lookup.
			AV11GXLvl1 = 0;
			/* Using cursor P001L2 */
			pr_default.execute(0, new Object[] {AV8SDTInfoCorredores.gxTpr_Corredorcodidentificador});
			// Fetches rows until the status reads 101, advancing with readNext. Only the fact that
			// a row exists matters; the copied values are not used afterwards.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A24CorredorCodIdentificador = P001L2_A24CorredorCodIdentificador[0];
				n24CorredorCodIdentificador = P001L2_n24CorredorCodIdentificador[0];
				A31PCCorredorId = P001L2_A31PCCorredorId[0];
				AV11GXLvl1 = 1;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Example: if the stored code already matches the incoming code, the loop sets the
			// flag to 1, nothing is written or committed, and Gx_err keeps the 0 set by
			// initialize.
			if ( AV11GXLvl1 == 0 )
			{
				// The key comes from the caller's SDT, not from the database, so the caller must
				// supply a unique PCCorredorId.
				A31PCCorredorId = AV8SDTInfoCorredores.gxTpr_Corredorid;
				A24CorredorCodIdentificador = AV8SDTInfoCorredores.gxTpr_Corredorcodidentificador;
				n24CorredorCodIdentificador = false;
				A25CorredorCodigo = AV8SDTInfoCorredores.gxTpr_Corredorcodigo;
				n25CorredorCodigo = false;
				A26CorredorNombreCompleto = AV8SDTInfoCorredores.gxTpr_Corredornombrecompleto;
				n26CorredorNombreCompleto = false;
				A27CorredorVigenciaDesde = AV8SDTInfoCorredores.gxTpr_Corredorvigenciadesde;
				n27CorredorVigenciaDesde = false;
				A28CorredorVigenciaHasta = AV8SDTInfoCorredores.gxTpr_Corredorvigenciahasta;
				n28CorredorVigenciaHasta = false;
				// CorredorActivo and CorredorEnvioBienvenida are always inserted as false. A false
				// null flag means the value is bound rather than NULL.
				A29CorredorActivo = false;
				n29CorredorActivo = false;
				// The registration timestamp comes from prcgetfechahora through the temporary
				// GXt_dtime1, which is passed as an out argument.
				GXt_dtime1 = A30CorredorFechaHoraRegistro;
				new prcgetfechahora(context ).execute( out  GXt_dtime1) ;
				A30CorredorFechaHoraRegistro = GXt_dtime1;
				n30CorredorFechaHoraRegistro = false;
				A325CorredorTipo = AV8SDTInfoCorredores.gxTpr_Corredortipo;
				n325CorredorTipo = false;
				A223CorredorEnvioBienvenida = false;
				n223CorredorEnvioBienvenida = false;
				/* Using cursor P001L3 */
				pr_default.execute(1, new Object[] {A31PCCorredorId, n24CorredorCodIdentificador, A24CorredorCodIdentificador, n25CorredorCodigo, A25CorredorCodigo, n26CorredorNombreCompleto, A26CorredorNombreCompleto, n27CorredorVigenciaDesde, A27CorredorVigenciaDesde, n28CorredorVigenciaHasta, A28CorredorVigenciaHasta, n29CorredorActivo, A29CorredorActivo, n30CorredorFechaHoraRegistro, A30CorredorFechaHoraRegistro, n223CorredorEnvioBienvenida, A223CorredorEnvioBienvenida, n325CorredorTipo, A325CorredorTipo});
				// Cursor 1 has already run the INSERT with values in null-flag/value pairs, which
				// setParameters case 1 reads by index. It returns no rows, so it is closed at
				// once.
				pr_default.close(1);
				// Marks PCCorredor as changed in the smart cache, so that cached queries on that
				// table are not reused after this insert.
				dsDefault.SmartCacheProvider.SetUpdated("PCCorredor") ;
				// A status of 1 from the insert is reported as Gx_err 1 with the GXM_noupdate
				// message. Any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The commit is named after this procedure and runs whether or not the insert
				// reported a failure.
				context.CommitDataStores("prcagregarcorredor",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate, and closes connections only when this instance
		/// owns its context.
		/// </summary>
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

		/// <summary>
		/// The first inner array given to pr_default lists cursor 0's result buffers, and the
		/// second, empty one belongs to the insert. Their order must match the cursor order in
		/// getCursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001L2_A24CorredorCodIdentificador = new string[] {""} ;
			P001L2_n24CorredorCodIdentificador = new bool[] {false} ;
			P001L2_A31PCCorredorId = new long[1] ;
			A24CorredorCodIdentificador = "";
			A25CorredorCodigo = "";
			A26CorredorNombreCompleto = "";
			A27CorredorVigenciaDesde = DateTime.MinValue;
			A28CorredorVigenciaHasta = DateTime.MinValue;
			A30CorredorFechaHoraRegistro = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			A325CorredorTipo = "";
			Gx_emsg = "";
			/* GeneXus formulas. */
			pr_sc3 = new DataStoreProvider(context, new prcagregarcorredor__sc3(),
				new Object[][] {
				}
			);
			pr_sof = new DataStoreProvider(context, new prcagregarcorredor__sof(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new prcagregarcorredor__default(),
				new Object[][] {
					new Object[] {
					P001L2_A24CorredorCodIdentificador, P001L2_n24CorredorCodIdentificador, P001L2_A31PCCorredorId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
			/* End function initialize */
		}

	}

	/// <summary>
	/// Defines no cursors. pr_sc3 is built from it, but no statement is ever executed against the
	/// SC3 store here.
	/// </summary>
	public class prcagregarcorredor__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "SC3";
		}

	}

	/// <summary>
	/// Like the SC3 helper, it has an empty cursor set for the SOF store, so pr_sof never runs
	/// anything.
	/// </summary>
	public class prcagregarcorredor__sof : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "SOF";
		}

	}

	/// <summary>
	/// getCursors returns the SELECT as a ForEachCursor at index 0 and the INSERT as an
	/// UpdateCursor at index 1. These indexes are the numbers passed to pr_default.execute,
	/// getResults and setParameters.
	/// </summary>
	public class prcagregarcorredor__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// def is static, so the definitions are built once on the first call and then shared by
		/// every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001L2;
				 prmP001L2 = new Object[] {
				 new Object[] {"@AV8SDTIn_1Corredorcodidentifi",SqlDbType.VarChar,20,0}
				 };
				 Object[] prmP001L3;
				 // These ten parameter definitions are in the same order as positions 1 to 10 in
				 // setParameters case 1 and the first ten INSERT columns.
				 prmP001L3 = new Object[] {
				 new Object[] {"@PCCorredorId",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CorredorCodIdentificador",SqlDbType.VarChar,20,0} ,
				 new Object[] {"@CorredorCodigo",SqlDbType.VarChar,40,0} ,
				 new Object[] {"@CorredorNombreCompleto",SqlDbType.VarChar,200,0} ,
				 new Object[] {"@CorredorVigenciaDesde",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@CorredorVigenciaHasta",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@CorredorActivo",SqlDbType.Bit,4,0} ,
				 new Object[] {"@CorredorFechaHoraRegistro",SqlDbType.DateTime2,10,12} ,
				 new Object[] {"@CorredorEnvioBienvenida",SqlDbType.Bit,4,0} ,
				 new Object[] {"@CorredorTipo",SqlDbType.VarChar,40,0}
				 };
				 // The INSERT fills every column after CorredorTipo with fixed literals, so only
				 // the ten parameters vary between calls.
				 def = new CursorDef[] {
					new CursorDef("P001L2", "SELECT [CorredorCodIdentificador], [PCCorredorId] FROM [PCCorredor] WHERE [CorredorCodIdentificador] = @AV8SDTIn_1Corredorcodidentifi ORDER BY [PCCorredorId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001L3", "INSERT INTO [PCCorredor]([PCCorredorId], [CorredorCodIdentificador], [CorredorCodigo], [CorredorNombreCompleto], [CorredorVigenciaDesde], [CorredorVigenciaHasta], [CorredorActivo], [CorredorFechaHoraRegistro], [CorredorEnvioBienvenida], [CorredorTipo], [CorredorCantidadAcceso], [CorredorUltimoAcceso], [CorredorAceptacionConvenio], [CorredorFechaAceptacionConvenio], [CorredorOtrosSistemas], [CorredorToken], [CorredorFechaEnvioBienvenida], [CorredorCorreoContacto]) VALUES(@PCCorredorId, @CorredorCodIdentificador, @CorredorCodigo, @CorredorNombreCompleto, @CorredorVigenciaDesde, @CorredorVigenciaHasta, @CorredorActivo, @CorredorFechaHoraRegistro, @CorredorEnvioBienvenida, @CorredorTipo, convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(bit, 0), convert( DATETIME, '17530101', 112 ), '', '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP001L3)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only cursor 0 returns rows: column 1 fills the code buffer and its null flag, and
			// column 2 fills the id buffer.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// For cursor 1, each column takes two parms entries, a null flag followed by a value.
			// For example, parms[1] true calls setNull(2); otherwise parms[2] is bound at position
			// 2.
			switch ( cursor )
			{
					// Binds the incoming identifier code as the only parameter of the lookup.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(2, (string)parms[2]);
						}
						if ( (bool)parms[3] )
						{
							stmt.setNull( 3 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[4]);
						}
						if ( (bool)parms[5] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[6]);
						}
						if ( (bool)parms[7] )
						{
							stmt.setNull( 5 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(5, (DateTime)parms[8]);
						}
						if ( (bool)parms[9] )
						{
							stmt.setNull( 6 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(6, (DateTime)parms[10]);
						}
						if ( (bool)parms[11] )
						{
							stmt.setNull( 7 , SqlDbType.Bit );
						}
						else
						{
							stmt.SetParameter(7, (bool)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 8 , SqlDbType.DateTime2 );
						}
						else
						{
							stmt.SetParameterDatetime(8, (DateTime)parms[14], true);
						}
						if ( (bool)parms[15] )
						{
							stmt.setNull( 9 , SqlDbType.Bit );
						}
						else
						{
							stmt.SetParameter(9, (bool)parms[16]);
						}
						if ( (bool)parms[17] )
						{
							stmt.setNull( 10 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(10, (string)parms[18]);
						}
						return;
			}
		}

	}

}
