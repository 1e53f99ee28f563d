/*
 * Sends a creation request for an entity to the web service configured under "ws_crear_corredor",
 * then records the result locally. executePrivate loads the endpoint settings via prcobtenerinfows
 * and builds the JSON body by hand, escaping each string with EscapeJsonString. It POSTs the body
 * and parses the reply into SdtSDTEntidad. When the reply yields a nonzero EntidadId, it fills
 * SdtSDTInfoCorredores and calls prcagregarcorredor in the same context. EntidadId and resultado
 * are returned through the out parameters.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The inputs are copied into the AV* fields. AV15EntidadId and AV20resultado are the outputs,
	/// reset before each run.
	/// </summary>
	public class prccrearcorredorsc3 : GXProcedure {
		private long AV15EntidadId ;
		private string AV28Body ;
		private string AV29Pgmname ;
		private DateTime AV24vigenciadesde ;
		private DateTime AV25vigenciahasta ;
		private bool AV16esfacturable ;
		private string AV21rut ;
		private string AV19nombre ;
		private string AV12apellido ;
		private string AV18nacionalidad ;
		private string AV23tipopersona ;
		private string AV17girocodigo ;
		private string AV14direccioncalle ;
		private string AV13comunacodigo ;
		private string AV20resultado ;
		private string AV22strcomunacodigo ;
		private long aP10_EntidadId ;
		private string aP11_resultado ;
		private GxHttpClient AV8httpclient ;
		private SdtSDTEntidad AV9SDTEntidad ;
		private SdtSDTInfoCorredores AV10SDTInfoCorredores ;
		private SdtSDTInfoWS AV11SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		public prccrearcorredorsc3( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prccrearcorredorsc3( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// On the success path with a nonzero id, resultado stays empty; it is set only for a zero
		/// id or a transport error.
		/// </summary>
		public void execute( string aP0_rut ,
				string aP1_nombre ,
				string aP2_apellido ,
				string aP3_nacionalidad ,
				string aP4_tipopersona ,
				string aP5_girocodigo ,
				bool aP6_esfacturable ,
				DateTime aP7_vigenciadesde ,
				string aP8_direccioncalle ,
				string aP9_comunacodigo ,
				out long aP10_EntidadId ,
				out string aP11_resultado )
		{
			this.AV21rut = aP0_rut;
			this.AV19nombre = aP1_nombre;
			this.AV12apellido = aP2_apellido;
			this.AV18nacionalidad = aP3_nacionalidad;
			this.AV23tipopersona = aP4_tipopersona;
			this.AV17girocodigo = aP5_girocodigo;
			this.AV16esfacturable = aP6_esfacturable;
			this.AV24vigenciadesde = aP7_vigenciadesde;
			this.AV14direccioncalle = aP8_direccioncalle;
			this.AV13comunacodigo = aP9_comunacodigo;
			this.AV15EntidadId = 0 ;
			this.AV20resultado = "" ;
			initialize();
			executePrivate();
			aP10_EntidadId=this.AV15EntidadId;
			aP11_resultado=this.AV20resultado;
		}

		/// <summary>
		/// Same run as execute, but resultado is the return value and only EntidadId comes back as
		/// an out parameter.
		/// </summary>
		public string executeUdp( string aP0_rut ,
				string aP1_nombre ,
				string aP2_apellido ,
				string aP3_nacionalidad ,
				string aP4_tipopersona ,
				string aP5_girocodigo ,
				bool aP6_esfacturable ,
				DateTime aP7_vigenciadesde ,
				string aP8_direccioncalle ,
				string aP9_comunacodigo ,
				out long aP10_EntidadId )
		{
			execute(aP0_rut, aP1_nombre, aP2_apellido, aP3_nacionalidad, aP4_tipopersona, aP5_girocodigo, aP6_esfacturable, aP7_vigenciadesde, aP8_direccioncalle, aP9_comunacodigo, out aP10_EntidadId, out aP11_resultado);
			return this.AV20resultado ;
		}

		/// <summary>
		/// The submitted copy gets all the inputs, and its own context is configured from this one
		/// before it is handed to Submit.
		/// </summary>
		public void executeSubmit( string aP0_rut ,
				string aP1_nombre ,
				string aP2_apellido ,
				string aP3_nacionalidad ,
				string aP4_tipopersona ,
				string aP5_girocodigo ,
				bool aP6_esfacturable ,
				DateTime aP7_vigenciadesde ,
				string aP8_direccioncalle ,
				string aP9_comunacodigo ,
				out long aP10_EntidadId ,
				out string aP11_resultado )
		{
			prccrearcorredorsc3 objprccrearcorredorsc3;
			objprccrearcorredorsc3 = new prccrearcorredorsc3();
			objprccrearcorredorsc3.AV21rut = aP0_rut;
			objprccrearcorredorsc3.AV19nombre = aP1_nombre;
			objprccrearcorredorsc3.AV12apellido = aP2_apellido;
			objprccrearcorredorsc3.AV18nacionalidad = aP3_nacionalidad;
			objprccrearcorredorsc3.AV23tipopersona = aP4_tipopersona;
			objprccrearcorredorsc3.AV17girocodigo = aP5_girocodigo;
			objprccrearcorredorsc3.AV16esfacturable = aP6_esfacturable;
			objprccrearcorredorsc3.AV24vigenciadesde = aP7_vigenciadesde;
			objprccrearcorredorsc3.AV14direccioncalle = aP8_direccioncalle;
			objprccrearcorredorsc3.AV13comunacodigo = aP9_comunacodigo;
			objprccrearcorredorsc3.AV15EntidadId = 0 ;
			objprccrearcorredorsc3.AV20resultado = "" ;
			objprccrearcorredorsc3.context.SetSubmitInitialConfig(context);
			objprccrearcorredorsc3.initialize();
			Submit( executePrivateCatch,objprccrearcorredorsc3);
			aP10_EntidadId=this.AV15EntidadId;
			aP11_resultado=this.AV20resultado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prccrearcorredorsc3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The web service settings are read through the temporary GXt_SdtSDTInfoWS1, which is
			// passed as an out argument.
			GXt_SdtSDTInfoWS1 = AV11SDTInfoWS;
			new prcobtenerinfows(context ).execute( "ws_crear_corredor", out  GXt_SdtSDTInfoWS1) ;
			AV11SDTInfoWS = GXt_SdtSDTInfoWS1;
			// Port, Timeout and Secure are cast to int before being assigned to the client.
			AV8httpclient.Host = AV11SDTInfoWS.gxTpr_Host;
			AV8httpclient.Port = (int)(AV11SDTInfoWS.gxTpr_Port);
			AV8httpclient.Timeout = (int)(AV11SDTInfoWS.gxTpr_Timeout);
			AV8httpclient.BaseURL = AV11SDTInfoWS.gxTpr_Baseurl;
			AV8httpclient.Secure = (int)(AV11SDTInfoWS.gxTpr_Secure);
			// Left-pads the commune code with zeros to five characters; for example, "123" becomes
			// "00123".
			AV22strcomunacodigo = StringUtil.PadL( AV13comunacodigo, 5, "0");
			// The body is built in two Format calls of up to nine %n slots each; the first part
			// ends with a comma that the second part follows. EntidadFacturable is the only value
			// inserted without quotes or escaping.
			AV28Body = StringUtil.Format( "{ \"EntidadCodIdentificador\" : \"%1\", \"EntidadNombre\" : \"%2\" ,\"EntidadApellido\" : \"%3\",\"NacionalidadCodigo\" : \"%4\",\"TipoPersonaCodigo\" : \"%5\",\"GiroCodigo\" : \"%6\",\"EntidadFacturable\" : %7, \"EntidadDireccionCalle\" : \"%8\",", EscapeJsonString( AV21rut), EscapeJsonString( AV19nombre), EscapeJsonString( AV12apellido), EscapeJsonString( AV18nacionalidad), EscapeJsonString( AV23tipopersona), EscapeJsonString( AV17girocodigo), StringUtil.BoolToStr( AV16esfacturable), EscapeJsonString( AV14direccioncalle), "");
			// The start date is written with DToC using "-" as the separator, then escaped like
			// the other values.
			AV28Body += StringUtil.Format( "\"ComunaCodigo\" : \"%1\", \"CorredorVigenciaDesde\" : \"%2\" }", EscapeJsonString( AV22strcomunacodigo), EscapeJsonString( context.localUtil.DToC( AV24vigenciadesde, 0, "-")), "", "", "", "", "", "", "");
			new logtxt(context ).execute( AV29Pgmname, "&body: "+AV28Body) ;
			AV8httpclient.AddHeader("Content-Type", "application/json");
			AV8httpclient.AddString(AV28Body);
			AV8httpclient.Execute("POST",AV11SDTInfoWS.gxTpr_Ws);
			// ErrCode 0 leads to parsing the response text. Any other code returns id 0 with the
			// client's error description.
			if ( AV8httpclient.ErrCode == 0 )
			{
				AV9SDTEntidad.FromJSonString(AV8httpclient.ToString(), null);
				new logtxt(context ).execute( AV29Pgmname, AV8httpclient.ToString()) ;
				// The id arrives as a string and is converted with Val, using "." as the decimal
				// separator, then cast to long; for example, "1234" gives 1234. A zero result is
				// treated as not created.
				AV15EntidadId = (long)(NumberUtil.Val( AV9SDTEntidad.gxTpr_Entidadid, "."));
				if ( 0 == AV15EntidadId )
				{
					AV20resultado = "Corredor no creado en SC3";
				}
				else
				{
					AV10SDTInfoCorredores.gxTpr_Corredorid = AV15EntidadId;
					AV10SDTInfoCorredores.gxTpr_Corredorcodidentificador = AV21rut;
					AV10SDTInfoCorredores.gxTpr_Corredornombrecompleto = AV19nombre;
					AV10SDTInfoCorredores.gxTpr_Corredorvigenciadesde = AV24vigenciadesde;
					AV10SDTInfoCorredores.gxTpr_Corredortipo = AV23tipopersona;
					// The end of the validity period is set to one year after the start date.
					AV25vigenciahasta = DateTimeUtil.AddYr( AV24vigenciadesde, 1);
					AV10SDTInfoCorredores.gxTpr_Corredorvigenciahasta = AV25vigenciahasta;
					// Shares this context, so its insert and commit use the same connections. If
					// the code already exists, it writes nothing, and resultado still stays empty.
					new prcagregarcorredor(context ).execute(  AV10SDTInfoCorredores) ;
				}
			}
			else
			{
				AV15EntidadId = 0;
				AV20resultado = AV8httpclient.ErrDescription;
			}
			cleanup();
		}

		private static string EscapeJsonString( string value )
		{
			if ( value == null )
			{
				return "";
			}
			StringBuilder sb = new StringBuilder(value.Length);
			foreach ( char c in value )
			{
				switch ( c )
				{
					case '"' : sb.Append("\\\""); break;
					case '\\' : sb.Append("\\\\"); break;
					case '\n' : sb.Append("\\n"); break;
					case '\r' : sb.Append("\\r"); break;
					case '\t' : sb.Append("\\t"); break;
					default :
						if ( c < ' ' || c == '\u2028' || c == '\u2029' )
						{
							sb.Append("\\u").Append(((int)c).ToString("x4"));
						}
						else
						{
							sb.Append(c);
						}
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context.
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
		/// Creates a new HTTP client and new SDT objects for every run, and sets AV29Pgmname, which
		/// serves as the tag for both log calls.
		/// </summary>
		public override void initialize( )
		{
			AV11SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV8httpclient = new GxHttpClient( context);
			AV22strcomunacodigo = "";
			AV28Body = "";
			AV29Pgmname = "";
			AV9SDTEntidad = new SdtSDTEntidad(context);
			AV10SDTInfoCorredores = new SdtSDTInfoCorredores(context);
			AV25vigenciahasta = DateTime.MinValue;
			AV29Pgmname = "prcCrearCorredorSC3";
			/* GeneXus formulas. */
			AV29Pgmname = "prcCrearCorredorSC3";
			context.Gx_err = 0;
			/* End function initialize */
		}

	}

}
