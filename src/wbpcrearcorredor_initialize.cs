/*
 * Sets up the server side of a GeneXus web component whose form is captioned "Crear Corredor" and
 * has two collapsible panels of input fields, one with SC3 variables and one with SOF variables.
 * initialize() gives every field, control object and collection its starting value and fills in
 * today's date and the program name. initialize_properties() then sets captions, enabled and
 * visible flags and panel options, and InitializeDynEvents() tells the client which variables each
 * AJAX event sends and gets back. Several steps run only when sPrefix is empty. cleanup() flushes
 * the output and closes connections only when IsMain is set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class wbpcrearcorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets control defaults for rendering. When sPrefix is empty and the request is a SPA
      /// request, JavaScript output is turned off at the start and back on at the end. Both calls
      /// use the same two conditions, so they always come as a pair and no path leaves output
      /// turned off.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is applied only when sPrefix is empty.
         if ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         if ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // The base defaults are applied first so that the assignments below come after them and
         // take effect last.
         init_default_properties( ) ;
         // The checkbox caption is set here, before its Enabled flag is set further down.
         chkavSc3_esfacturable.Caption = "Es facturable*";
         // Every field control gets an empty Jsonclick string. Most are enabled (Enabled = 1), and
         // the exceptions are marked below.
         cmbavSof_tipo_vigencia_Jsonclick = "";
         cmbavSof_tipo_vigencia.Enabled = 1;
         edtavSof_tiposegmentoid_Jsonclick = "";
         edtavSof_tiposegmentoid_Enabled = 1;
         edtavSof_segmentoid_Jsonclick = "";
         edtavSof_segmentoid_Enabled = 1;
         edtavSof_vpc_Jsonclick = "";
         edtavSof_vpc_Enabled = 1;
         edtavSof_cpostal_Jsonclick = "";
         edtavSof_cpostal_Enabled = 1;
         edtavSof_numero_direccion_Jsonclick = "";
         edtavSof_numero_direccion_Enabled = 1;
         edtavSof_tipodpto_Jsonclick = "";
         edtavSof_tipodpto_Enabled = 1;
         edtavSof_numero_dir_Jsonclick = "";
         edtavSof_numero_dir_Enabled = 1;
         edtavSof_dir_calle_Jsonclick = "";
         edtavSof_dir_calle_Enabled = 1;
         edtavSof_tipoub_Jsonclick = "";
         edtavSof_tipoub_Enabled = 1;
         edtavSof_email_corredor_Jsonclick = "";
         edtavSof_email_corredor_Enabled = 1;
         edtavSof_contacto_corredor_Jsonclick = "";
         edtavSof_contacto_corredor_Enabled = 1;
         edtavSof_ciudad_Jsonclick = "";
         edtavSof_ciudad_Enabled = 1;
         edtavSof_selectcomuna_Jsonclick = "";
         edtavSof_selectcomuna_Enabled = 1;
         edtavSof_dir_corredor_Jsonclick = "";
         edtavSof_dir_corredor_Enabled = 1;
         edtavSof_nombre_corto_corredor_Jsonclick = "";
         edtavSof_nombre_corto_corredor_Enabled = 1;
         cmbavSof_activo_Jsonclick = "";
         cmbavSof_activo.Enabled = 1;
         cellSof_activo_cell_Class = "";
         edtavSof_vdesde_corredor_Jsonclick = "";
         cellSof_vdesde_corredor_cell_Class = "";
         cmbavSof_tipo_corredor_Jsonclick = "";
         cellSof_tipo_corredor_cell_Class = "";
         edtavSof_nombre_corredor_Jsonclick = "";
         // The SOF name and RUT fields are read-only (Enabled = 0). initialize() also disables
         // them, so they stay read-only whichever of the two methods runs last.
         edtavSof_nombre_corredor_Enabled = 0;
         edtavSof_rut_corredor_Jsonclick = "";
         edtavSof_rut_corredor_Enabled = 0;
         cmbavSc3_comunacodigo_Jsonclick = "";
         cmbavSc3_comunacodigo.Enabled = 1;
         cellSc3_comunacodigo_cell_Class = "";
         edtavSc3_direccioncalle_Jsonclick = "";
         edtavSc3_direccioncalle_Enabled = 1;
         cellSc3_direccioncalle_cell_Class = "";
         edtavSc3_vigenciadesde_Jsonclick = "";
         edtavSc3_vigenciadesde_Enabled = 1;
         cellSc3_vigenciadesde_cell_Class = "";
         cmbavSc3_girocodigo_Jsonclick = "";
         cmbavSc3_girocodigo.Enabled = 1;
         chkavSc3_esfacturable.Enabled = 1;
         cmbavSc3_tipopersona_Jsonclick = "";
         cmbavSc3_tipopersona.Enabled = 1;
         cellSc3_tipopersona_cell_Class = "";
         cmbavSc3_nacionalidad_Jsonclick = "";
         cmbavSc3_nacionalidad.Enabled = 1;
         cellSc3_nacionalidad_cell_Class = "";
         edtavSc3_apellido_Jsonclick = "";
         edtavSc3_apellido_Enabled = 1;
         edtavSc3_nombre_Jsonclick = "";
         edtavSc3_nombre_Enabled = 1;
         cellSc3_nombre_cell_Class = "";
         edtavSc3_rut_Jsonclick = "";
         edtavSc3_rut_Enabled = 1;
         cellSc3_rut_cell_Class = "";
         // The SOF valid-from date and the SOF broker-type combo are also shown read-only. They
         // are still sent as inputs to the save events.
         edtavSof_vdesde_corredor_Enabled = 0;
         cmbavSof_tipo_corredor.Enabled = 0;
         edtavSof_vhasta_corredor_Jsonclick = "";
         // These three fields start visible. They are among the values the save events send back:
         // the SC3 valid-until date, the SOF valid-until date and the SOF broker id.
         edtavSof_vhasta_corredor_Visible = 1;
         edtavSof_id_corredor_Jsonclick = "";
         edtavSof_id_corredor_Visible = 1;
         edtavSc3_vigenciahasta_Jsonclick = "";
         edtavSc3_vigenciahasta_Visible = 1;
         // Each panel cell uses a col-xs-12 Bootstrap class, so it takes the full row width at
         // every screen size.
         divDvpanel_tblsc3_cell_Class = "col-xs-12";
         divDvpanel_tblsof_cell_Class = "col-xs-12";
         Uctrim_Input = "";
         // Convert.ToBoolean maps 0 to false and any non-zero value, such as -1, to true. So for
         // both panels Collapsible and Autoheight are true, and Autoscroll, Showcollapseicon,
         // Collapsed and Autowidth are false.
         Dvpanel_tblsc3_Autoscroll = Convert.ToBoolean( 0);
         Dvpanel_tblsc3_Iconposition = "Right";
         Dvpanel_tblsc3_Showcollapseicon = Convert.ToBoolean( 0);
         Dvpanel_tblsc3_Collapsed = Convert.ToBoolean( 0);
         Dvpanel_tblsc3_Collapsible = Convert.ToBoolean( -1);
         // Both panels get the same title text, style class and 100% width. They differ only in
         // the fields they hold.
         Dvpanel_tblsc3_Title = "Datos del corredor";
         Dvpanel_tblsc3_Cls = "DVBootstrapResponsivePanel";
         Dvpanel_tblsc3_Autoheight = Convert.ToBoolean( -1);
         Dvpanel_tblsc3_Autowidth = Convert.ToBoolean( 0);
         Dvpanel_tblsc3_Width = "100%";
         Dvpanel_tblsof_Autoscroll = Convert.ToBoolean( 0);
         Dvpanel_tblsof_Iconposition = "Right";
         Dvpanel_tblsof_Showcollapseicon = Convert.ToBoolean( 0);
         Dvpanel_tblsof_Collapsed = Convert.ToBoolean( 0);
         Dvpanel_tblsof_Collapsible = Convert.ToBoolean( -1);
         Dvpanel_tblsof_Title = "Datos del corredor";
         Dvpanel_tblsof_Cls = "DVBootstrapResponsivePanel";
         Dvpanel_tblsof_Autoheight = Convert.ToBoolean( -1);
         Dvpanel_tblsof_Autowidth = Convert.ToBoolean( 0);
         Dvpanel_tblsof_Width = "100%";
         Form.Caption = "Crear Corredor";
         context.GX_msglist.DisplayMode = 1;
         if ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always returns true, so this component accepts AJAX events, and the metadata below is what
      /// those events use.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event's metadata is written in two calls under the same name. The first call opens
      /// the object with the handler and the iparms list, and the second adds ",oparms:[...]}" to
      /// close it. The two pieces only form a valid object when both calls are made, in this order.
      /// In each entry, av names a server variable and fld names its client field.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh reads the program name and today's date, both flagged hsh, plus the facturable
         // flag. It sends back only the facturable flag.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV65Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true},{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
         // The SC3 save button runs handler E12462. Besides all the SC3 inputs, it reads the SOF
         // broker type, valid-from date, active flag and RUT, and the Sistema value. It sends back
         // the SC3 valid-until date, the detail info object, the required-field check result and
         // the two validity flags.
         setEventMetadata("'DOGUARDARSC3'","{handler:'E12462',iparms:[{av:'AV5CheckRequiredFieldsResult',fld:'vCHECKREQUIREDFIELDSRESULT',pic:''},{av:'AV16SC3_vigenciadesde',fld:'vSC3_VIGENCIADESDE',pic:''},{av:'AV59esValida',fld:'vESVALIDA',pic:''},{av:'AV14SC3_rut',fld:'vSC3_RUT',pic:''},{av:'AV12SC3_nombre',fld:'vSC3_NOMBRE',pic:''},{av:'AV7SC3_apellido',fld:'vSC3_APELLIDO',pic:''},{av:'cmbavSc3_nacionalidad'},{av:'AV11SC3_nacionalidad',fld:'vSC3_NACIONALIDAD',pic:''},{av:'cmbavSc3_tipopersona'},{av:'AV15SC3_tipopersona',fld:'vSC3_TIPOPERSONA',pic:''},{av:'cmbavSc3_girocodigo'},{av:'AV51SC3_girocodigo',fld:'vSC3_GIROCODIGO',pic:''},{av:'AV9SC3_direccioncalle',fld:'vSC3_DIRECCIONCALLE',pic:''},{av:'cmbavSc3_comunacodigo'},{av:'AV8SC3_comunacodigo',fld:'vSC3_COMUNACODIGO',pic:''},{av:'AV50DetailWCInfo',fld:'vDETAILWCINFO',pic:''},{av:'AV44valido',fld:'vVALIDO',pic:''},{av:'AV19Sistema',fld:'vSISTEMA',pic:''},{av:'cmbavSof_tipo_corredor'},{av:'AV36SOF_tipo_corredor',fld:'vSOF_TIPO_CORREDOR',pic:''},{av:'AV41SOF_vdesde_corredor',fld:'vSOF_VDESDE_CORREDOR',pic:''},{av:'cmbavSof_activo'},{av:'AV20SOF_activo',fld:'vSOF_ACTIVO',pic:''},{av:'AV33SOF_rut_corredor',fld:'vSOF_RUT_CORREDOR',pic:''},{av:'AV65Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true},{av:'AV17SC3_vigenciahasta',fld:'vSC3_VIGENCIAHASTA',pic:''},{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         setEventMetadata("'DOGUARDARSC3'",",oparms:[{av:'AV17SC3_vigenciahasta',fld:'vSC3_VIGENCIAHASTA',pic:''},{av:'AV50DetailWCInfo',fld:'vDETAILWCINFO',pic:''},{av:'AV5CheckRequiredFieldsResult',fld:'vCHECKREQUIREDFIELDSRESULT',pic:''},{av:'AV44valido',fld:'vVALIDO',pic:''},{av:'AV59esValida',fld:'vESVALIDA',pic:''},{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
         // The SOF save button runs handler E13462 with every SOF field and the main SC3 fields.
         // The picture ZZZZZZZ9 marks an integer of up to eight digits with leading zeros blanked.
         // For example, 42 is shown as "      42".
         setEventMetadata("'DOGUARDARSOF'","{handler:'E13462',iparms:[{av:'AV5CheckRequiredFieldsResult',fld:'vCHECKREQUIREDFIELDSRESULT',pic:''},{av:'AV41SOF_vdesde_corredor',fld:'vSOF_VDESDE_CORREDOR',pic:''},{av:'AV33SOF_rut_corredor',fld:'vSOF_RUT_CORREDOR',pic:''},{av:'AV28SOF_nombre_corredor',fld:'vSOF_NOMBRE_CORREDOR',pic:''},{av:'AV29SOF_nombre_corto_corredor',fld:'vSOF_NOMBRE_CORTO_CORREDOR',pic:''},{av:'AV25SOF_dir_corredor',fld:'vSOF_DIR_CORREDOR',pic:''},{av:'AV35SOF_selectComuna',fld:'vSOF_SELECTCOMUNA',pic:''},{av:'AV21SOF_ciudad',fld:'vSOF_CIUDAD',pic:''},{av:'cmbavSof_tipo_corredor'},{av:'AV36SOF_tipo_corredor',fld:'vSOF_TIPO_CORREDOR',pic:''},{av:'AV22SOF_contacto_corredor',fld:'vSOF_CONTACTO_CORREDOR',pic:''},{av:'AV26SOF_email_corredor',fld:'vSOF_EMAIL_CORREDOR',pic:''},{av:'AV40SOF_tipoub',fld:'vSOF_TIPOUB',pic:''},{av:'AV24SOF_dir_calle',fld:'vSOF_DIR_CALLE',pic:''},{av:'AV30SOF_numero_dir',fld:'vSOF_NUMERO_DIR',pic:''},{av:'AV38SOF_tipodpto',fld:'vSOF_TIPODPTO',pic:''},{av:'AV31SOF_numero_direccion',fld:'vSOF_NUMERO_DIRECCION',pic:''},{av:'AV23SOF_cPostal',fld:'vSOF_CPOSTAL',pic:''},{av:'AV43SOF_vpc',fld:'vSOF_VPC',pic:''},{av:'cmbavSof_activo'},{av:'AV20SOF_activo',fld:'vSOF_ACTIVO',pic:''},{av:'AV34SOF_segmentoid',fld:'vSOF_SEGMENTOID',pic:'ZZZZZZZ9'},{av:'AV39SOF_tiposegmentoid',fld:'vSOF_TIPOSEGMENTOID',pic:'ZZZZZZZ9'},{av:'cmbavSof_tipo_vigencia'},{av:'AV37SOF_tipo_vigencia',fld:'vSOF_TIPO_VIGENCIA',pic:''},{av:'AV44valido',fld:'vVALIDO',pic:''},{av:'AV19Sistema',fld:'vSISTEMA',pic:''},{av:'AV14SC3_rut',fld:'vSC3_RUT',pic:''},{av:'AV12SC3_nombre',fld:'vSC3_NOMBRE',pic:''},{av:'cmbavSc3_nacionalidad'},{av:'AV11SC3_nacionalidad',fld:'vSC3_NACIONALIDAD',pic:''},{av:'cmbavSc3_tipopersona'},{av:'AV15SC3_tipopersona',fld:'vSC3_TIPOPERSONA',pic:''},{av:'AV16SC3_vigenciadesde',fld:'vSC3_VIGENCIADESDE',pic:''},{av:'AV9SC3_direccioncalle',fld:'vSC3_DIRECCIONCALLE',pic:''},{av:'cmbavSc3_comunacodigo'},{av:'AV8SC3_comunacodigo',fld:'vSC3_COMUNACODIGO',pic:''},{av:'AV65Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         // After the SOF save, the client gets the SOF valid-until date, the new broker id and the
         // numeric result. The last two use the same eight-digit picture.
         setEventMetadata("'DOGUARDARSOF'",",oparms:[{av:'AV42SOF_vhasta_corredor',fld:'vSOF_VHASTA_CORREDOR',pic:''},{av:'AV27SOF_id_corredor',fld:'vSOF_ID_CORREDOR',pic:'ZZZZZZZ9'},{av:'AV32SOF_Resultado',fld:'vSOF_RESULTADO',pic:'ZZZZZZZ9'},{av:'AV5CheckRequiredFieldsResult',fld:'vCHECKREQUIREDFIELDSRESULT',pic:''},{av:'AV44valido',fld:'vVALIDO',pic:''},{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
         // The three date validators send and return only the facturable flag. Any date checking
         // they do happens in their handlers, which are named in the metadata.
         setEventMetadata("VALIDV_SC3_VIGENCIADESDE","{handler:'Validv_Sc3_vigenciadesde',iparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         setEventMetadata("VALIDV_SC3_VIGENCIADESDE",",oparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
         setEventMetadata("VALIDV_SC3_VIGENCIAHASTA","{handler:'Validv_Sc3_vigenciahasta',iparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         setEventMetadata("VALIDV_SC3_VIGENCIAHASTA",",oparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
         setEventMetadata("VALIDV_SOF_VHASTA_CORREDOR","{handler:'Validv_Sof_vhasta_corredor',iparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]");
         setEventMetadata("VALIDV_SOF_VHASTA_CORREDOR",",oparms:[{av:'AV10SC3_esfacturable',fld:'vSC3_ESFACTURABLE',pic:''}]}");
      }

      /// <summary>
      /// The buffer is flushed before connections close so that pending output is written first.
      /// Connections close only when IsMain is set; otherwise they are left open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body, so the call in cleanup() has no effect here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to a known value before use: strings to "", dates to DateTime.MinValue,
      /// and control, form, message-list and data objects to fresh instances built on the current
      /// context.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV19Sistema = "";
         wcpOAV33SOF_rut_corredor = "";
         wcpOAV28SOF_nombre_corredor = "";
         wcpOAV41SOF_vdesde_corredor = DateTime.MinValue;
         wcpOAV36SOF_tipo_corredor = "";
         // The gxfirstwebparm pair and sPrefix start empty. Because of this, the sPrefix checks in
         // initialize_properties() pass until something else assigns a prefix.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         Gx_date = DateTime.MinValue;
         AV65Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The detail info object is created here so the SC3 save event always has an instance to
         // read and send back.
         AV50DetailWCInfo = new GeneXus.Programs.wwpbaseobjects.SdtSplitScreenDetailInfo(context);
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // Four user-control wrappers are created: the two panels plus ucUc and ucUctrim.
         ucDvpanel_tblsof = new GeneXus.WebControls.GXUserControl();
         ucDvpanel_tblsc3 = new GeneXus.WebControls.GXUserControl();
         ucUc = new GeneXus.WebControls.GXUserControl();
         ucUctrim = new GeneXus.WebControls.GXUserControl();
         TempTags = "";
         // Both valid-until dates start at MinValue. The save events return these values to the
         // client.
         AV17SC3_vigenciahasta = DateTime.MinValue;
         AV42SOF_vhasta_corredor = DateTime.MinValue;
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV20SOF_activo = "";
         AV37SOF_tipo_vigencia = "";
         AV11SC3_nacionalidad = "";
         AV15SC3_tipopersona = "";
         AV51SC3_girocodigo = "";
         AV8SC3_comunacodigo = "";
         AV29SOF_nombre_corto_corredor = "";
         AV25SOF_dir_corredor = "";
         AV35SOF_selectComuna = "";
         AV21SOF_ciudad = "";
         AV22SOF_contacto_corredor = "";
         AV26SOF_email_corredor = "";
         AV40SOF_tipoub = "";
         AV24SOF_dir_calle = "";
         AV30SOF_numero_dir = "";
         AV38SOF_tipodpto = "";
         AV31SOF_numero_direccion = "";
         AV23SOF_cPostal = "";
         AV43SOF_vpc = "";
         AV14SC3_rut = "";
         AV12SC3_nombre = "";
         AV7SC3_apellido = "";
         AV16SC3_vigenciadesde = DateTime.MinValue;
         AV9SC3_direccioncalle = "";
         // Comuna, province, region and giro containers start empty. The two collections are tied
         // to their item type name and the "PortalCorredores" namespace.
         AV45SDTComunas = new SdtSDTComunas(context);
         AV46SDTProvincia = new GeneXus.Utils.GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem>( context, "SDTProvinciaItem", "PortalCorredores");
         AV47SDTRegion = new GeneXus.Utils.GXBaseCollection<SdtSDTRegion_SDTRegionItem>( context, "SDTRegionItem", "PortalCorredores");
         AV48itemComuna = new SdtSDTComunas_SDTComunasItem(context);
         AV54SDTGiros = new SdtSDTGiros(context);
         AV55itemgiro = new SdtSDTGiros_SDTGirosItem(context);
         AV56GiroCodigo = "";
         AV13SC3_resultado = "";
         // AnioAtras and AnioAdelante start at MinValue. No other value is given to them in this
         // method.
         AV57AnioAtras = DateTime.MinValue;
         AV58AnioAdelante = DateTime.MinValue;
         sStyleString = "";
         bttBtnguardarsc3_Jsonclick = "";
         bttBtnguardarsof_Jsonclick = "";
         // BackMsgLst and LclMsgLst start as separate, empty message lists.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The sCtrl strings for the six parameter variables start empty, including the one for
         // the SOF result.
         sCtrlAV19Sistema = "";
         sCtrlAV33SOF_rut_corredor = "";
         sCtrlAV28SOF_nombre_corredor = "";
         sCtrlAV41SOF_vdesde_corredor = "";
         sCtrlAV36SOF_tipo_corredor = "";
         sCtrlAV32SOF_Resultado = "";
         // Gx_date changes from MinValue to today's date from the context. Refresh reads it as
         // vTODAY.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV65Pgmname = "WbpCrearCorredor";
         Gx_date = DateTimeUtil.Today( context) ;
         AV65Pgmname = "WbpCrearCorredor";
         // The context error code is reset to 0 before any event runs.
         context.Gx_err = 0;
         // Disables the SOF RUT and name fields again, matching initialize_properties(), so the
         // two stay read-only whichever method runs last.
         edtavSof_rut_corredor_Enabled = 0;
         edtavSof_nombre_corredor_Enabled = 0;
      }
   }

}
