/*
 * Creates a broker record by calling the stored procedure Crear_Corredor_unificado in the SOF data
 * store with 23 input values, and hands back the integer that the procedure returns through its
 * 24th parameter. Each public entry point copies its arguments into AV fields. initialize then
 * builds the one-element result buffers and the DataStoreProvider objects, and executePrivate runs
 * cursor 0 of pr_sof. The helper class prccrearcorredorsof__sof binds the fields by position and
 * copies the output parameter into buffer slot 23, which executePrivate reads back into
 * AV21SOF_Resultado. initialize must run before executePrivate, because pr_sof does not exist
 * until initialize creates it.
 */
using System;
using System.Data;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using System.Web.Services;
using GeneXus.Data.NTier;
using System.Net.Mail;
namespace GeneXus.Programs {
/// <summary>
/// Holds one call's arguments in AV fields and owns the providers for three data stores, of which
/// only SOF defines a cursor.
/// </summary>
public class prccrearcorredorsof : GXProcedure
{
   /// <summary>
   /// This constructor is for a top-level run. It builds its own GxContext, so IsMain is true and
   /// cleanup closes that context's connections when the call ends.
   /// </summary>
   public prccrearcorredorsof( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      // Each data store is looked up by name here. The helper classes below give the same names,
      // SC3 and SOF, from getDataStoreName.
      dsSC3 = context.GetDataStore("SC3");
      dsSOF = context.GetDataStore("SOF");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("WorkWithPlusTheme");
   }

   /// <summary>
   /// This constructor is for a call made from inside another program. It reuses the caller's
   /// context and sets IsMain to false, so cleanup leaves the caller's connections open.
   /// </summary>
   public prccrearcorredorsof( IGxContext context )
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
   /// Runs the whole call synchronously on the current thread. The result is the stored procedure's
   /// output value, written to aP23_SOF_Resultado.
   /// </summary>
   public void execute( string aP0_SOF_rut_corredor ,
                        string aP1_SOF_nombre_corredor ,
                        string aP2_SOF_nombre_corto_corredor ,
                        string aP3_SOF_dir_corredor ,
                        string aP4_SOF_selectComuna ,
                        string aP5_SOF_ciudad ,
                        string aP6_SOF_tipo_corredor ,
                        string aP7_SOF_contacto_corredor ,
                        string aP8_SOF_email_corredor ,
                        string aP9_SOF_tipoub ,
                        string aP10_SOF_dir_calle ,
                        string aP11_SOF_numero_dir ,
                        string aP12_SOF_tipodpto ,
                        string aP13_SOF_numero_direccion ,
                        string aP14_SOF_cPostal ,
                        string aP15_SOF_vpc ,
                        int aP16_SOF_id_corredor ,
                        DateTime aP17_SOF_vdesde_corredor ,
                        DateTime aP18_SOF_vhasta_corredor ,
                        string aP19_SOF_activo ,
                        int aP20_SOF_segmentoid ,
                        int aP21_SOF_tiposegmentoid ,
                        string aP22_SOF_tipo_vigencia ,
                        out int aP23_SOF_Resultado )
   {
      this.AV22SOF_rut_corredor = aP0_SOF_rut_corredor;
      this.AV17SOF_nombre_corredor = aP1_SOF_nombre_corredor;
      this.AV18SOF_nombre_corto_corredor = aP2_SOF_nombre_corto_corredor;
      this.AV14SOF_dir_corredor = aP3_SOF_dir_corredor;
      this.AV24SOF_selectComuna = aP4_SOF_selectComuna;
      this.AV10SOF_ciudad = aP5_SOF_ciudad;
      this.AV25SOF_tipo_corredor = aP6_SOF_tipo_corredor;
      this.AV11SOF_contacto_corredor = aP7_SOF_contacto_corredor;
      this.AV15SOF_email_corredor = aP8_SOF_email_corredor;
      this.AV29SOF_tipoub = aP9_SOF_tipoub;
      this.AV13SOF_dir_calle = aP10_SOF_dir_calle;
      this.AV19SOF_numero_dir = aP11_SOF_numero_dir;
      this.AV27SOF_tipodpto = aP12_SOF_tipodpto;
      this.AV20SOF_numero_direccion = aP13_SOF_numero_direccion;
      this.AV12SOF_cPostal = aP14_SOF_cPostal;
      this.AV32SOF_vpc = aP15_SOF_vpc;
      this.AV16SOF_id_corredor = aP16_SOF_id_corredor;
      this.AV30SOF_vdesde_corredor = aP17_SOF_vdesde_corredor;
      this.AV31SOF_vhasta_corredor = aP18_SOF_vhasta_corredor;
      this.AV9SOF_activo = aP19_SOF_activo;
      this.AV23SOF_segmentoid = aP20_SOF_segmentoid;
      this.AV28SOF_tiposegmentoid = aP21_SOF_tiposegmentoid;
      this.AV26SOF_tipo_vigencia = aP22_SOF_tipo_vigencia;
      // The result starts at 0. If the cursor call throws, no value is assigned to the out
      // parameter.
      this.AV21SOF_Resultado = 0 ;
      // initialize must come before executePrivate, because it creates pr_sof and the buffer that
      // executePrivate reads after the call.
      initialize();
      executePrivate();
      // By this point executePrivate has already committed and run cleanup, so the out value is
      // only copied from the field.
      aP23_SOF_Resultado=this.AV21SOF_Resultado;
   }

   /// <summary>
   /// Wraps execute so the stored procedure's integer comes back as the return value instead of
   /// through an out parameter.
   /// </summary>
   public int executeUdp( string aP0_SOF_rut_corredor ,
                          string aP1_SOF_nombre_corredor ,
                          string aP2_SOF_nombre_corto_corredor ,
                          string aP3_SOF_dir_corredor ,
                          string aP4_SOF_selectComuna ,
                          string aP5_SOF_ciudad ,
                          string aP6_SOF_tipo_corredor ,
                          string aP7_SOF_contacto_corredor ,
                          string aP8_SOF_email_corredor ,
                          string aP9_SOF_tipoub ,
                          string aP10_SOF_dir_calle ,
                          string aP11_SOF_numero_dir ,
                          string aP12_SOF_tipodpto ,
                          string aP13_SOF_numero_direccion ,
                          string aP14_SOF_cPostal ,
                          string aP15_SOF_vpc ,
                          int aP16_SOF_id_corredor ,
                          DateTime aP17_SOF_vdesde_corredor ,
                          DateTime aP18_SOF_vhasta_corredor ,
                          string aP19_SOF_activo ,
                          int aP20_SOF_segmentoid ,
                          int aP21_SOF_tiposegmentoid ,
                          string aP22_SOF_tipo_vigencia )
   {
      execute(aP0_SOF_rut_corredor, aP1_SOF_nombre_corredor, aP2_SOF_nombre_corto_corredor, aP3_SOF_dir_corredor, aP4_SOF_selectComuna, aP5_SOF_ciudad, aP6_SOF_tipo_corredor, aP7_SOF_contacto_corredor, aP8_SOF_email_corredor, aP9_SOF_tipoub, aP10_SOF_dir_calle, aP11_SOF_numero_dir, aP12_SOF_tipodpto, aP13_SOF_numero_direccion, aP14_SOF_cPostal, aP15_SOF_vpc, aP16_SOF_id_corredor, aP17_SOF_vdesde_corredor, aP18_SOF_vhasta_corredor, aP19_SOF_activo, aP20_SOF_segmentoid, aP21_SOF_tiposegmentoid, aP22_SOF_tipo_vigencia, out aP23_SOF_Resultado);
      // This returns the same value that execute has just written to the local out argument.
      return AV21SOF_Resultado ;
   }

   /// <summary>
   /// Queues the call to run on the thread pool instead of running it inline. A fresh instance
   /// receives the arguments, so this object's fields are left unchanged.
   /// </summary>
   public void executeSubmit( string aP0_SOF_rut_corredor ,
                              string aP1_SOF_nombre_corredor ,
                              string aP2_SOF_nombre_corto_corredor ,
                              string aP3_SOF_dir_corredor ,
                              string aP4_SOF_selectComuna ,
                              string aP5_SOF_ciudad ,
                              string aP6_SOF_tipo_corredor ,
                              string aP7_SOF_contacto_corredor ,
                              string aP8_SOF_email_corredor ,
                              string aP9_SOF_tipoub ,
                              string aP10_SOF_dir_calle ,
                              string aP11_SOF_numero_dir ,
                              string aP12_SOF_tipodpto ,
                              string aP13_SOF_numero_direccion ,
                              string aP14_SOF_cPostal ,
                              string aP15_SOF_vpc ,
                              int aP16_SOF_id_corredor ,
                              DateTime aP17_SOF_vdesde_corredor ,
                              DateTime aP18_SOF_vhasta_corredor ,
                              string aP19_SOF_activo ,
                              int aP20_SOF_segmentoid ,
                              int aP21_SOF_tiposegmentoid ,
                              string aP22_SOF_tipo_vigencia ,
                              out int aP23_SOF_Resultado )
   {
      prccrearcorredorsof objprccrearcorredorsof;
      // The new instance uses the parameterless constructor, so it has its own GxContext and
      // IsMain is true. Its cleanup therefore closes that context's connections.
      objprccrearcorredorsof = new prccrearcorredorsof();
      objprccrearcorredorsof.AV22SOF_rut_corredor = aP0_SOF_rut_corredor;
      objprccrearcorredorsof.AV17SOF_nombre_corredor = aP1_SOF_nombre_corredor;
      objprccrearcorredorsof.AV18SOF_nombre_corto_corredor = aP2_SOF_nombre_corto_corredor;
      objprccrearcorredorsof.AV14SOF_dir_corredor = aP3_SOF_dir_corredor;
      objprccrearcorredorsof.AV24SOF_selectComuna = aP4_SOF_selectComuna;
      objprccrearcorredorsof.AV10SOF_ciudad = aP5_SOF_ciudad;
      objprccrearcorredorsof.AV25SOF_tipo_corredor = aP6_SOF_tipo_corredor;
      objprccrearcorredorsof.AV11SOF_contacto_corredor = aP7_SOF_contacto_corredor;
      objprccrearcorredorsof.AV15SOF_email_corredor = aP8_SOF_email_corredor;
      objprccrearcorredorsof.AV29SOF_tipoub = aP9_SOF_tipoub;
      objprccrearcorredorsof.AV13SOF_dir_calle = aP10_SOF_dir_calle;
      objprccrearcorredorsof.AV19SOF_numero_dir = aP11_SOF_numero_dir;
      objprccrearcorredorsof.AV27SOF_tipodpto = aP12_SOF_tipodpto;
      objprccrearcorredorsof.AV20SOF_numero_direccion = aP13_SOF_numero_direccion;
      objprccrearcorredorsof.AV12SOF_cPostal = aP14_SOF_cPostal;
      objprccrearcorredorsof.AV32SOF_vpc = aP15_SOF_vpc;
      objprccrearcorredorsof.AV16SOF_id_corredor = aP16_SOF_id_corredor;
      objprccrearcorredorsof.AV30SOF_vdesde_corredor = aP17_SOF_vdesde_corredor;
      objprccrearcorredorsof.AV31SOF_vhasta_corredor = aP18_SOF_vhasta_corredor;
      objprccrearcorredorsof.AV9SOF_activo = aP19_SOF_activo;
      objprccrearcorredorsof.AV23SOF_segmentoid = aP20_SOF_segmentoid;
      objprccrearcorredorsof.AV28SOF_tiposegmentoid = aP21_SOF_tiposegmentoid;
      objprccrearcorredorsof.AV26SOF_tipo_vigencia = aP22_SOF_tipo_vigencia;
      objprccrearcorredorsof.AV21SOF_Resultado = 0 ;
      // Copies the submit settings from this object's context into the new instance's own context
      // before the work is queued.
      objprccrearcorredorsof.context.SetSubmitInitialConfig(context);
      // initialize runs here on the calling thread, so pr_sof exists before the queued work calls
      // executePrivate.
      objprccrearcorredorsof.initialize();
      // PropagateCulture wraps the callback so that the work item is run through it rather than
      // directly. The instance being queued is passed as stateInfo.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objprccrearcorredorsof);
      // The out value is read from this instance's AV21SOF_Resultado, which is 0 unless an earlier
      // execute on this object set it. The queued instance writes its own field, and this method
      // does not wait for it.
      aP23_SOF_Resultado=this.AV21SOF_Resultado;
   }

   /// <summary>
   /// Thread-pool entry point that casts the state object back to the procedure and runs it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((prccrearcorredorsof)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Writes the exception to the event log before rethrowing it. The rethrow happens on a
         // thread-pool thread, not on the thread that called executeSubmit.
         GXUtil.SaveToEventLog("Upgrades for Test", e);
         throw e ;
      }
   }

   /// <summary>
   /// Makes one stored-procedure call, reads its output, commits and releases resources. The order
   /// of these steps is fixed by the steps themselves.
   /// </summary>
   void executePrivate( )
   {
      // The broker identifier is copied into the variable that the cursor binds as parameter 1,
      // declared as a 40-character string.
      Sof_rut_corredor_svchar40_0 = AV22SOF_rut_corredor;
      /* Using cursor P006G2 */
      pr_sof.execute(0, new Object[] {Sof_rut_corredor_svchar40_0, AV17SOF_nombre_corredor, AV18SOF_nombre_corto_corredor, AV14SOF_dir_corredor, AV24SOF_selectComuna, AV10SOF_ciudad, AV25SOF_tipo_corredor, AV11SOF_contacto_corredor, AV15SOF_email_corredor, AV29SOF_tipoub, AV13SOF_dir_calle, AV19SOF_numero_dir, AV27SOF_tipodpto, AV20SOF_numero_direccion, AV12SOF_cPostal, AV32SOF_vpc, AV16SOF_id_corredor, AV30SOF_vdesde_corredor, AV31SOF_vhasta_corredor, AV9SOF_activo, AV23SOF_segmentoid, AV28SOF_tiposegmentoid, AV26SOF_tipo_vigencia, AV21SOF_Resultado});
      // getResults has placed the output parameter (position 24) in slot 23 of the buffer row.
      // That slot is the array P006G2_AV21SOF_Resultado, so element 0 holds the returned integer.
      AV21SOF_Resultado = P006G2_AV21SOF_Resultado[0];
      // The cursor is closed before the commit, so that the commit runs with no cursor left open
      // on SOF.
      pr_sof.close(0);
      // Commits the context's data stores under this procedure's name once the output has been
      // read.
      context.CommitDataStores("prccrearcorredorsof",pr_default);
      // cleanup also calls exitApplication. Any code placed after this line in executePrivate
      // would run after resources are released.
      cleanup();
   }

   /// <summary>
   /// Runs at the end of executePrivate. It closes cursors, closes connections only when this
   /// instance owns its context, and then calls exitApplication.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      // A context passed in by a caller is shared, so closing it here would cut off the caller's
      // later work on the same connections.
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
   /// Resets per-call state. It allocates one-element arrays as output buffers and builds a
   /// DataStoreProvider for each of the three helpers.
   /// </summary>
   public override void initialize( )
   {
      Sof_rut_corredor_svchar40_0 = "";
      // Each P006G2 array has exactly one element, because the call cursor yields one row. The
      // order of the arrays matches the parameter order of cursor 0.
      P006G2_ASof_rut_corredor_svchar40_0 = new string[] {""} ;
      P006G2_AV17SOF_nombre_corredor = new string[] {""} ;
      P006G2_AV18SOF_nombre_corto_corredor = new string[] {""} ;
      P006G2_AV14SOF_dir_corredor = new string[] {""} ;
      P006G2_AV24SOF_selectComuna = new string[] {""} ;
      P006G2_AV10SOF_ciudad = new string[] {""} ;
      P006G2_AV25SOF_tipo_corredor = new string[] {""} ;
      P006G2_AV11SOF_contacto_corredor = new string[] {""} ;
      P006G2_AV15SOF_email_corredor = new string[] {""} ;
      P006G2_AV29SOF_tipoub = new string[] {""} ;
      P006G2_AV13SOF_dir_calle = new string[] {""} ;
      P006G2_AV19SOF_numero_dir = new string[] {""} ;
      P006G2_AV27SOF_tipodpto = new string[] {""} ;
      P006G2_AV20SOF_numero_direccion = new string[] {""} ;
      P006G2_AV12SOF_cPostal = new string[] {""} ;
      P006G2_AV32SOF_vpc = new string[] {""} ;
      // The int and DateTime buffers start at 0 and DateTime.MinValue. The string buffers start as
      // empty strings.
      P006G2_AV16SOF_id_corredor = new int[1] ;
      P006G2_AV30SOF_vdesde_corredor = new DateTime[] {DateTime.MinValue} ;
      P006G2_AV31SOF_vhasta_corredor = new DateTime[] {DateTime.MinValue} ;
      P006G2_AV9SOF_activo = new string[] {""} ;
      P006G2_AV23SOF_segmentoid = new int[1] ;
      P006G2_AV28SOF_tiposegmentoid = new int[1] ;
      P006G2_AV26SOF_tipo_vigencia = new string[] {""} ;
      // This is the only buffer that getResults fills. It sits at index 23 of the buffer row
      // passed to pr_sof.
      P006G2_AV21SOF_Resultado = new int[1] ;
      // The SC3 helper defines no cursors, so this provider gets an empty buffer list.
      pr_sc3 = new DataStoreProvider(context, new prccrearcorredorsof__sc3(),
         new Object[][]{});
      // The single buffer row here lines up with cursor 0 of prccrearcorredorsof__sof. getResults
      // indexes into this row by position, so its order must not change.
      pr_sof = new DataStoreProvider(context, new prccrearcorredorsof__sof(),
         new Object[][]{
         new Object[] {P006G2_ASof_rut_corredor_svchar40_0, P006G2_AV17SOF_nombre_corredor, P006G2_AV18SOF_nombre_corto_corredor, P006G2_AV14SOF_dir_corredor, P006G2_AV24SOF_selectComuna, P006G2_AV10SOF_ciudad, P006G2_AV25SOF_tipo_corredor, P006G2_AV11SOF_contacto_corredor, P006G2_AV15SOF_email_corredor, P006G2_AV29SOF_tipoub, P006G2_AV13SOF_dir_calle, P006G2_AV19SOF_numero_dir, P006G2_AV27SOF_tipodpto, P006G2_AV20SOF_numero_direccion, P006G2_AV12SOF_cPostal, P006G2_AV32SOF_vpc, P006G2_AV16SOF_id_corredor, P006G2_AV30SOF_vdesde_corredor, P006G2_AV31SOF_vhasta_corredor, P006G2_AV9SOF_activo, P006G2_AV23SOF_segmentoid, P006G2_AV28SOF_tiposegmentoid, P006G2_AV26SOF_tipo_vigencia, P006G2_AV21SOF_Resultado}
         }
      );
      // The provider for the default data store has no cursors. It is passed to CommitDataStores
      // in executePrivate.
      pr_default = new DataStoreProvider(context, new prccrearcorredorsof__default(),
         new Object[][]{});
      // The context's error code is cleared before each run.
      context.Gx_err = 0 ;
   }

   /// <summary>
   /// Holds the copy of the broker identifier that is bound as cursor parameter 1.
   /// </summary>
   private String Sof_rut_corredor_svchar40_0 ;
   private String[] P006G2_ASof_rut_corredor_svchar40_0 ;
   private string[] P006G2_AV17SOF_nombre_corredor ;
   private string[] P006G2_AV18SOF_nombre_corto_corredor ;
   private string[] P006G2_AV14SOF_dir_corredor ;
   private string[] P006G2_AV24SOF_selectComuna ;
   private string[] P006G2_AV10SOF_ciudad ;
   private string[] P006G2_AV25SOF_tipo_corredor ;
   private string[] P006G2_AV11SOF_contacto_corredor ;
   private string[] P006G2_AV15SOF_email_corredor ;
   private string[] P006G2_AV29SOF_tipoub ;
   private string[] P006G2_AV13SOF_dir_calle ;
   private string[] P006G2_AV19SOF_numero_dir ;
   private string[] P006G2_AV27SOF_tipodpto ;
   private string[] P006G2_AV20SOF_numero_direccion ;
   private string[] P006G2_AV12SOF_cPostal ;
   private string[] P006G2_AV32SOF_vpc ;
   private int[] P006G2_AV16SOF_id_corredor ;
   private DateTime[] P006G2_AV30SOF_vdesde_corredor ;
   private DateTime[] P006G2_AV31SOF_vhasta_corredor ;
   private string[] P006G2_AV9SOF_activo ;
   private int[] P006G2_AV23SOF_segmentoid ;
   private int[] P006G2_AV28SOF_tiposegmentoid ;
   private string[] P006G2_AV26SOF_tipo_vigencia ;
   /// <summary>
   /// Output buffer for the stored procedure's result, read in executePrivate after pr_sof.execute.
   /// </summary>
   private int[] P006G2_AV21SOF_Resultado ;
   /// <summary>
   /// The data-store handles are fetched by name in both constructors. The providers built in
   /// initialize are what actually run statements.
   /// </summary>
   private IGxDataStore dsSC3 ;
   private IGxDataStore dsSOF ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Provider that runs the Crear_Corredor_unificado call through prccrearcorredorsof__sof.
   /// </summary>
   private IDataStoreProvider pr_sof ;
   private IDataStoreProvider pr_default ;
   private int aP23_SOF_Resultado ;
   private int AV16SOF_id_corredor ;
   private int AV23SOF_segmentoid ;
   private int AV28SOF_tiposegmentoid ;
   /// <summary>
   /// Holds the call result. It is set to 0 on entry and overwritten from the buffer after the
   /// stored procedure returns.
   /// </summary>
   private int AV21SOF_Resultado ;
   private DateTime AV30SOF_vdesde_corredor ;
   private DateTime AV31SOF_vhasta_corredor ;
   private string AV22SOF_rut_corredor ;
   private string AV17SOF_nombre_corredor ;
   private string AV18SOF_nombre_corto_corredor ;
   private string AV14SOF_dir_corredor ;
   private string AV24SOF_selectComuna ;
   private string AV10SOF_ciudad ;
   private string AV25SOF_tipo_corredor ;
   private string AV11SOF_contacto_corredor ;
   private string AV15SOF_email_corredor ;
   private string AV29SOF_tipoub ;
   private string AV13SOF_dir_calle ;
   private string AV19SOF_numero_dir ;
   private string AV27SOF_tipodpto ;
   private string AV20SOF_numero_direccion ;
   private string AV12SOF_cPostal ;
   private string AV32SOF_vpc ;
   private string AV9SOF_activo ;
   private string AV26SOF_tipo_vigencia ;
   /// <summary>
   /// Created in initialize for the SC3 store. Its helper defines no cursors.
   /// </summary>
   private IDataStoreProvider pr_sc3 ;
}

/// <summary>
/// Helper for the SC3 data store, with no cursors and no-op parameter and result methods.
/// </summary>
public class prccrearcorredorsof__sc3 : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       };
   }

   /// <summary>
   /// Static, so the definitions are built once and then shared by every instance of this helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // The array is built only on first use. Later calls return the same empty definitions.
      if ( def == null )
      {
         def = new CursorDef[] {
       };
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

   /// <summary>
   /// This name must match the data store looked up as "SC3" in the constructors.
   /// </summary>
   public String getDataStoreName( )
   {
      return "SC3";
   }

}

/// <summary>
/// Defines cursor 0 as a call to the Crear_Corredor_unificado stored procedure. It also binds the
/// procedure's 23 inputs and reads its one output.
/// </summary>
public class prccrearcorredorsof__sof : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new CallCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so one set of definitions is shared by all instances. It is built lazily in
   /// cursorDefinitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP006G2;
         // Each entry gives a parameter's name, its DbType and a size, in positional order, so the
         // first entry describes parameter 1. The final entry, Resultado, is the Int32 at position
         // 24 that the procedure fills.
         prmP006G2 = new Object[] {
         new Object[] {"rut_corredor", DbType.String, 40, 0} ,
         new Object[] {"nombre_corredor", DbType.String, 150, 0} ,
         new Object[] {"nombre_corto_corredor", DbType.String, 50, 0} ,
         new Object[] {"dir_corredor", DbType.String, 150, 0} ,
         new Object[] {"selectComuna", DbType.String, 250, 0} ,
         new Object[] {"ciudad", DbType.String, 45, 0} ,
         new Object[] {"tipo_corredor", DbType.String, 15, 0} ,
         new Object[] {"contacto_corredor", DbType.String, 30, 0} ,
         new Object[] {"email_corredor", DbType.String, 200, 0} ,
         new Object[] {"tipoub", DbType.String, 45, 0} ,
         new Object[] {"dir_calle", DbType.String, 200, 0} ,
         new Object[] {"numero_dir", DbType.String, 45, 0} ,
         new Object[] {"tipodpto", DbType.String, 45, 0} ,
         new Object[] {"numero_direccion", DbType.String, 45, 0} ,
         new Object[] {"cPostal", DbType.String, 45, 0} ,
         new Object[] {"vpc", DbType.String, 45, 0} ,
         new Object[] {"id_corredor", DbType.Int32, 8, 0} ,
         new Object[] {"vdesde_corredor", DbType.Date, 8, 0} ,
         new Object[] {"vhasta_corredor", DbType.Date, 8, 0} ,
         new Object[] {"activo", DbType.String, 2, 0} ,
         new Object[] {"segmentoid", DbType.Int32, 8, 0} ,
         new Object[] {"tiposegmentoid", DbType.Int32, 8, 0} ,
         new Object[] {"tipo_vigencia", DbType.String, 20, 0} ,
         new Object[] {"Resultado", DbType.Int32, 8, 0}
         } ;
         // The definition's identifier is P006G2 and the statement text is the stored procedure
         // name Crear_Corredor_unificado. The definition carries the parameter list prmP006G2.
         def= new CursorDef[] {
             new CursorDef("P006G2", "Crear_Corredor_unificado", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006G2, 0)
          };
      }
   }

   /// <summary>
   /// Copies values from the finished call into the buffer row that the provider was built with.
   /// Only cursor 0 is handled.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Parameter 24 is the output value. It is stored in element 0 of the int array at
            // buffer index 23, which is P006G2_AV21SOF_Resultado.
            case 0 :
               ((int[]) buf[23])[0] = rslt.getInt(24);
               return;
      }
   }

   /// <summary>
   /// Binds the values of parms by position. Position n takes parms[n-1]; for example, the int
   /// parms[16] goes to position 17.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Position 24 is registered as an Int32 output before the inputs are set.
               // getResults later reads it from that position.
               stmt.RegisterOutParameter(24, DbType.Int32);
               // Positions 1 to 16 take string values. The cast fails if executePrivate's array
               // ever holds a non-string at one of these indexes.
               stmt.SetParameter(1, (String)parms[0]);
               stmt.SetParameter(2, (String)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (String)parms[3]);
               stmt.SetParameter(5, (String)parms[4]);
               stmt.SetParameter(6, (String)parms[5]);
               stmt.SetParameter(7, (String)parms[6]);
               stmt.SetParameter(8, (String)parms[7]);
               stmt.SetParameter(9, (String)parms[8]);
               stmt.SetParameter(10, (String)parms[9]);
               stmt.SetParameter(11, (String)parms[10]);
               stmt.SetParameter(12, (String)parms[11]);
               stmt.SetParameter(13, (String)parms[12]);
               stmt.SetParameter(14, (String)parms[13]);
               stmt.SetParameter(15, (String)parms[14]);
               stmt.SetParameter(16, (String)parms[15]);
               // Positions 17, 21 and 22 take int values.
               stmt.SetParameter(17, (int)parms[16]);
               // Positions 18 and 19 take the two DateTime values, declared as DbType.Date in
               // prmP006G2.
               stmt.SetParameter(18, (DateTime)parms[17]);
               stmt.SetParameter(19, (DateTime)parms[18]);
               stmt.SetParameter(20, (String)parms[19]);
               stmt.SetParameter(21, (int)parms[20]);
               stmt.SetParameter(22, (int)parms[21]);
               // The last input, at position 23, is a string. parms[23] holds the current result
               // value but is never bound, because position 24 is output-only.
               stmt.SetParameter(23, (String)parms[22]);
               return;
      }
   }

   /// <summary>
   /// This name must match the data store looked up as "SOF" in the constructors.
   /// </summary>
   public String getDataStoreName( )
   {
      return "SOF";
   }

}

/// <summary>
/// Helper for the default data store. It has no cursors and reports no store name, and its provider
/// serves only as the argument to CommitDataStores.
/// </summary>
public class prccrearcorredorsof__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       };
   }

   private static CursorDef[] def;
   /// <summary>
   /// As in the SC3 helper, the empty definitions are built once and kept in a static field.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new CursorDef[] {
       };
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

}

}
