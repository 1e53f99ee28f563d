/*
 * Runs the start-up and button events of a web component that creates a record through either
 * prccrearcorredorsc3 or prccrearcorredorsof. STRUP460 runs the Start event (E11462). Then, on a
 * POST that is not a fresh creation, it reads the panel settings, the saved parameter copies and
 * every form field from the request, flagging bad numbers or dates with a message and wbErr.
 * E11462 hides the fields the save handlers compute, sets defaults, and fills two combos from
 * lookup procedures when AV19Sistema is "SC3". E12462 and E13462 share the S122 required-field
 * check, derive an end date one year after the start date, and call their creation procedure.
 * returnInSub is tested after each subroutine so a subroutine can stop the rest of its caller.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// wbpcrearcorredor
   /// </summary>
   public partial class wbpcrearcorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
     /// <summary>
     /// Order matters here: stand-alone formulas are computed first, the Start event runs second,
     /// and only then are posted values read.
     /// </summary>
     protected void STRUP460( )
     {
       /* Before Start, stand alone formulas. */
       this.before_start_formulas( ) ;
       // The context flag is 0 while Start runs and 1 once it returns; nDoneStart records the same
       // for this component.
       context.wbGlbDoneStart = 0;
       /* Execute user event: Start */
       E11462 ();
       context.wbGlbDoneStart = 1;
       /* Read saved values. */
       nDoneStart = 1;
       sXEvt = cgiGet( "_EventName");
       // Posted values are read only on a POST for a component that was not just created; a first
       // render or a GET goes to dynload_actions instead.
       if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
       {
         // Each hidden field name carries sPrefix, which scopes it to this component instance; the
         // wcpOA fields get the parameter values that were rendered earlier.
         wcpOAV19Sistema = cgiGet( sPrefix+"wcpOAV19Sistema");
         wcpOAV33SOF_rut_corredor = cgiGet( sPrefix+"wcpOAV33SOF_rut_corredor");
         wcpOAV28SOF_nombre_corredor = cgiGet( sPrefix+"wcpOAV28SOF_nombre_corredor");
         // The saved start date is parsed with date format 0, while the visible date fields below
         // use format 2.
         wcpOAV41SOF_vdesde_corredor = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV41SOF_vdesde_corredor"), 0);
         wcpOAV36SOF_tipo_corredor = cgiGet( sPrefix+"wcpOAV36SOF_tipo_corredor");
         // The two DV panels get their layout settings back from hidden fields; flags are parsed
         // with StrToBool, and the rest stay as text.
         Dvpanel_tblsof_Width = cgiGet( sPrefix+"DVPANEL_TBLSOF_Width");
         Dvpanel_tblsof_Autowidth = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Autowidth"));
         Dvpanel_tblsof_Autoheight = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Autoheight"));
         Dvpanel_tblsof_Cls = cgiGet( sPrefix+"DVPANEL_TBLSOF_Cls");
         Dvpanel_tblsof_Title = cgiGet( sPrefix+"DVPANEL_TBLSOF_Title");
         Dvpanel_tblsof_Collapsible = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Collapsible"));
         Dvpanel_tblsof_Collapsed = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Collapsed"));
         Dvpanel_tblsof_Showcollapseicon = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Showcollapseicon"));
         Dvpanel_tblsof_Iconposition = cgiGet( sPrefix+"DVPANEL_TBLSOF_Iconposition");
         Dvpanel_tblsof_Autoscroll = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSOF_Autoscroll"));
         Dvpanel_tblsc3_Width = cgiGet( sPrefix+"DVPANEL_TBLSC3_Width");
         Dvpanel_tblsc3_Autowidth = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Autowidth"));
         Dvpanel_tblsc3_Autoheight = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Autoheight"));
         Dvpanel_tblsc3_Cls = cgiGet( sPrefix+"DVPANEL_TBLSC3_Cls");
         Dvpanel_tblsc3_Title = cgiGet( sPrefix+"DVPANEL_TBLSC3_Title");
         Dvpanel_tblsc3_Collapsible = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Collapsible"));
         Dvpanel_tblsc3_Collapsed = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Collapsed"));
         Dvpanel_tblsc3_Showcollapseicon = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Showcollapseicon"));
         Dvpanel_tblsc3_Iconposition = cgiGet( sPrefix+"DVPANEL_TBLSC3_Iconposition");
         Dvpanel_tblsc3_Autoscroll = StringUtil.StrToBool( cgiGet( sPrefix+"DVPANEL_TBLSC3_Autoscroll"));
         // This restores the user control's Input property, which E11462 sets to the rut field's
         // internal name.
         Uctrim_Input = cgiGet( sPrefix+"UCTRIM_Input");
         /* Read variables values. */
         cmbavSof_activo.CurrentValue = cgiGet( cmbavSof_activo_Internalname);
         AV20SOF_activo = cgiGet( cmbavSof_activo_Internalname);
         AssignAttri(sPrefix, false, "AV20SOF_activo", AV20SOF_activo);
         AV29SOF_nombre_corto_corredor = cgiGet( edtavSof_nombre_corto_corredor_Internalname);
         AssignAttri(sPrefix, false, "AV29SOF_nombre_corto_corredor", AV29SOF_nombre_corto_corredor);
         AV25SOF_dir_corredor = cgiGet( edtavSof_dir_corredor_Internalname);
         AssignAttri(sPrefix, false, "AV25SOF_dir_corredor", AV25SOF_dir_corredor);
         AV35SOF_selectComuna = cgiGet( edtavSof_selectcomuna_Internalname);
         AssignAttri(sPrefix, false, "AV35SOF_selectComuna", AV35SOF_selectComuna);
         AV21SOF_ciudad = cgiGet( edtavSof_ciudad_Internalname);
         AssignAttri(sPrefix, false, "AV21SOF_ciudad", AV21SOF_ciudad);
         AV22SOF_contacto_corredor = cgiGet( edtavSof_contacto_corredor_Internalname);
         AssignAttri(sPrefix, false, "AV22SOF_contacto_corredor", AV22SOF_contacto_corredor);
         AV26SOF_email_corredor = cgiGet( edtavSof_email_corredor_Internalname);
         AssignAttri(sPrefix, false, "AV26SOF_email_corredor", AV26SOF_email_corredor);
         AV40SOF_tipoub = cgiGet( edtavSof_tipoub_Internalname);
         AssignAttri(sPrefix, false, "AV40SOF_tipoub", AV40SOF_tipoub);
         AV24SOF_dir_calle = cgiGet( edtavSof_dir_calle_Internalname);
         AssignAttri(sPrefix, false, "AV24SOF_dir_calle", AV24SOF_dir_calle);
         AV30SOF_numero_dir = cgiGet( edtavSof_numero_dir_Internalname);
         AssignAttri(sPrefix, false, "AV30SOF_numero_dir", AV30SOF_numero_dir);
         AV38SOF_tipodpto = cgiGet( edtavSof_tipodpto_Internalname);
         AssignAttri(sPrefix, false, "AV38SOF_tipodpto", AV38SOF_tipodpto);
         AV31SOF_numero_direccion = cgiGet( edtavSof_numero_direccion_Internalname);
         AssignAttri(sPrefix, false, "AV31SOF_numero_direccion", AV31SOF_numero_direccion);
         AV23SOF_cPostal = cgiGet( edtavSof_cpostal_Internalname);
         AssignAttri(sPrefix, false, "AV23SOF_cPostal", AV23SOF_cPostal);
         AV43SOF_vpc = cgiGet( edtavSof_vpc_Internalname);
         AssignAttri(sPrefix, false, "AV43SOF_vpc", AV43SOF_vpc);
         // Values outside 0 to 99999999 are rejected: "-5" adds GXM_badnum, moves focus to the
         // field, sets wbErr and stores 0. The text is parsed again in the else branch.
         if ( ( context.localUtil.CToN( cgiGet( edtavSof_segmentoid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSof_segmentoid_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSOF_SEGMENTOID");
            GX_FocusControl = edtavSof_segmentoid_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV34SOF_segmentoid = 0;
            AssignAttri(sPrefix, false, "AV34SOF_segmentoid", StringUtil.LTrimStr( (decimal)(AV34SOF_segmentoid), 8, 0));
         }
         else
         {
            // The (int) cast drops any fractional part of the parsed decimal.
            AV34SOF_segmentoid = (int)(context.localUtil.CToN( cgiGet( edtavSof_segmentoid_Internalname), ",", "."));
            AssignAttri(sPrefix, false, "AV34SOF_segmentoid", StringUtil.LTrimStr( (decimal)(AV34SOF_segmentoid), 8, 0));
         }
         // This uses the same range check and fallback to 0 as the segment id above.
         if ( ( context.localUtil.CToN( cgiGet( edtavSof_tiposegmentoid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSof_tiposegmentoid_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSOF_TIPOSEGMENTOID");
            GX_FocusControl = edtavSof_tiposegmentoid_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV39SOF_tiposegmentoid = 0;
            AssignAttri(sPrefix, false, "AV39SOF_tiposegmentoid", StringUtil.LTrimStr( (decimal)(AV39SOF_tiposegmentoid), 8, 0));
         }
         else
         {
            AV39SOF_tiposegmentoid = (int)(context.localUtil.CToN( cgiGet( edtavSof_tiposegmentoid_Internalname), ",", "."));
            AssignAttri(sPrefix, false, "AV39SOF_tiposegmentoid", StringUtil.LTrimStr( (decimal)(AV39SOF_tiposegmentoid), 8, 0));
         }
         cmbavSof_tipo_vigencia.CurrentValue = cgiGet( cmbavSof_tipo_vigencia_Internalname);
         AV37SOF_tipo_vigencia = cgiGet( cmbavSof_tipo_vigencia_Internalname);
         AssignAttri(sPrefix, false, "AV37SOF_tipo_vigencia", AV37SOF_tipo_vigencia);
         AV14SC3_rut = cgiGet( edtavSc3_rut_Internalname);
         AssignAttri(sPrefix, false, "AV14SC3_rut", AV14SC3_rut);
         AV12SC3_nombre = cgiGet( edtavSc3_nombre_Internalname);
         AssignAttri(sPrefix, false, "AV12SC3_nombre", AV12SC3_nombre);
         AV7SC3_apellido = cgiGet( edtavSc3_apellido_Internalname);
         AssignAttri(sPrefix, false, "AV7SC3_apellido", AV7SC3_apellido);
         cmbavSc3_nacionalidad.CurrentValue = cgiGet( cmbavSc3_nacionalidad_Internalname);
         AV11SC3_nacionalidad = cgiGet( cmbavSc3_nacionalidad_Internalname);
         AssignAttri(sPrefix, false, "AV11SC3_nacionalidad", AV11SC3_nacionalidad);
         cmbavSc3_tipopersona.CurrentValue = cgiGet( cmbavSc3_tipopersona_Internalname);
         AV15SC3_tipopersona = cgiGet( cmbavSc3_tipopersona_Internalname);
         AssignAttri(sPrefix, false, "AV15SC3_tipopersona", AV15SC3_tipopersona);
         // The checkbox's posted text becomes a boolean through StrToBool.
         AV10SC3_esfacturable = StringUtil.StrToBool( cgiGet( chkavSc3_esfacturable_Internalname));
         AssignAttri(sPrefix, false, "AV10SC3_esfacturable", AV10SC3_esfacturable);
         cmbavSc3_girocodigo.CurrentValue = cgiGet( cmbavSc3_girocodigo_Internalname);
         AV51SC3_girocodigo = cgiGet( cmbavSc3_girocodigo_Internalname);
         AssignAttri(sPrefix, false, "AV51SC3_girocodigo", AV51SC3_girocodigo);
         // VCDate returns 0 when the text is not a valid date in format 2; the field then gets
         // GXM_faildate with its label, focus and wbErr.
         if ( context.localUtil.VCDate( cgiGet( edtavSc3_vigenciadesde_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Vigencia desde"}), 1, "vSC3_VIGENCIADESDE");
            GX_FocusControl = edtavSc3_vigenciadesde_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // DateTime.MinValue is the empty date, and it is echoed back formatted as 99/99/99.
            AV16SC3_vigenciadesde = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV16SC3_vigenciadesde", context.localUtil.Format(AV16SC3_vigenciadesde, "99/99/99"));
         }
         else
         {
            AV16SC3_vigenciadesde = context.localUtil.CToD( cgiGet( edtavSc3_vigenciadesde_Internalname), 2);
            AssignAttri(sPrefix, false, "AV16SC3_vigenciadesde", context.localUtil.Format(AV16SC3_vigenciadesde, "99/99/99"));
         }
         AV9SC3_direccioncalle = cgiGet( edtavSc3_direccioncalle_Internalname);
         AssignAttri(sPrefix, false, "AV9SC3_direccioncalle", AV9SC3_direccioncalle);
         cmbavSc3_comunacodigo.CurrentValue = cgiGet( cmbavSc3_comunacodigo_Internalname);
         AV8SC3_comunacodigo = cgiGet( cmbavSc3_comunacodigo_Internalname);
         AssignAttri(sPrefix, false, "AV8SC3_comunacodigo", AV8SC3_comunacodigo);
         // The hidden end date is validated the same way, although E12462 overwrites it before
         // saving.
         if ( context.localUtil.VCDate( cgiGet( edtavSc3_vigenciahasta_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Vigencia hasta"}), 1, "vSC3_VIGENCIAHASTA");
            GX_FocusControl = edtavSc3_vigenciahasta_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV17SC3_vigenciahasta = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV17SC3_vigenciahasta", context.localUtil.Format(AV17SC3_vigenciahasta, "99/99/99"));
         }
         else
         {
            AV17SC3_vigenciahasta = context.localUtil.CToD( cgiGet( edtavSc3_vigenciahasta_Internalname), 2);
            AssignAttri(sPrefix, false, "AV17SC3_vigenciahasta", context.localUtil.Format(AV17SC3_vigenciahasta, "99/99/99"));
         }
         // The hidden id is range checked like the other integers; E13462 recomputes it from the
         // rut before saving.
         if ( ( context.localUtil.CToN( cgiGet( edtavSof_id_corredor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSof_id_corredor_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSOF_ID_CORREDOR");
            GX_FocusControl = edtavSof_id_corredor_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV27SOF_id_corredor = 0;
            AssignAttri(sPrefix, false, "AV27SOF_id_corredor", StringUtil.LTrimStr( (decimal)(AV27SOF_id_corredor), 8, 0));
         }
         else
         {
            AV27SOF_id_corredor = (int)(context.localUtil.CToN( cgiGet( edtavSof_id_corredor_Internalname), ",", "."));
            AssignAttri(sPrefix, false, "AV27SOF_id_corredor", StringUtil.LTrimStr( (decimal)(AV27SOF_id_corredor), 8, 0));
         }
         // The hidden end date is checked like the others and then replaced in E13462 by the start
         // date plus one year.
         if ( context.localUtil.VCDate( cgiGet( edtavSof_vhasta_corredor_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Vigencia hasta"}), 1, "vSOF_VHASTA_CORREDOR");
            GX_FocusControl = edtavSof_vhasta_corredor_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV42SOF_vhasta_corredor = DateTime.MinValue;
            AssignAttri(sPrefix, false, "AV42SOF_vhasta_corredor", context.localUtil.Format(AV42SOF_vhasta_corredor, "99/99/99"));
         }
         else
         {
            AV42SOF_vhasta_corredor = context.localUtil.CToD( cgiGet( edtavSof_vhasta_corredor_Internalname), 2);
            AssignAttri(sPrefix, false, "AV42SOF_vhasta_corredor", context.localUtil.Format(AV42SOF_vhasta_corredor, "99/99/99"));
         }
         /* Read saved values. */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
       }
       else
       {
         // On a first render or a GET, dynload_actions runs in place of reading posted values.
         dynload_actions( ) ;
       }
     }

     /// <summary>
     /// Runs only the Start event, without the before-start formulas or the request reading done by
     /// STRUP460.
     /// </summary>
     protected void GXStart( )
     {
       /* Execute user event: Start */
       E11462 ();
       // The flag set by a subroutine inside Start is checked here.
       if (returnInSub) return;
     }

     /// <summary>
     /// The Start event prepares the form, using the parameters AV19Sistema, AV33SOF_rut_corredor,
     /// AV28SOF_nombre_corredor, AV36SOF_tipo_corredor and AV41SOF_vdesde_corredor.
     /// </summary>
     protected void E11462( )
     {
       /* Start Routine */
       S112 ();
       if (returnInSub) return;
       // These three fields are hidden because the save handlers compute them: the SC3 end date,
       // the SOF id and the SOF end date.
       edtavSc3_vigenciahasta_Visible = 0;
       AssignProp(sPrefix, false, edtavSc3_vigenciahasta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSc3_vigenciahasta_Visible), 5, 0), true);
       edtavSof_id_corredor_Visible = 0;
       AssignProp(sPrefix, false, edtavSof_id_corredor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSof_id_corredor_Visible), 5, 0), true);
       edtavSof_vhasta_corredor_Visible = 0;
       AssignProp(sPrefix, false, edtavSof_vhasta_corredor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSof_vhasta_corredor_Visible), 5, 0), true);
       // A new record starts as "SI" and "VIGENTE" unless the user changes the combos.
       AV20SOF_activo = "SI";
       AssignAttri(sPrefix, false, "AV20SOF_activo", AV20SOF_activo);
       AV37SOF_tipo_vigencia = "VIGENTE";
       AssignAttri(sPrefix, false, "AV37SOF_tipo_vigencia", AV37SOF_tipo_vigencia);
       // The form caption is the system parameter itself, for example "SC3".
       Form.Caption = AV19Sistema;
       AssignProp(sPrefix, false, "FORM", "Caption", Form.Caption, true);
       // The SC3 rut and name are prefilled from the SOF parameters, so both forms start with the
       // same identity.
       AV14SC3_rut = AV33SOF_rut_corredor;
       AssignAttri(sPrefix, false, "AV14SC3_rut", AV14SC3_rut);
       AV12SC3_nombre = AV28SOF_nombre_corredor;
       AssignAttri(sPrefix, false, "AV12SC3_nombre", AV12SC3_nombre);
       // Only an exact "SC3" loads the comuna and giro lists from their procedures; the province
       // and region outputs are not used here.
       if ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 )
       {
         new prcobtenercomunassc3(context ).execute( out  AV45SDTComunas, out  AV46SDTProvincia, out  AV47SDTRegion) ;
         // The collection's Item is 1-based, so the loop runs from 1 to Count inclusive.
         AV63GXV1 = 1;
         while ( AV63GXV1 <= AV45SDTComunas.gxTpr_Sdtcomunas.Count )
         {
           AV48itemComuna = ((SdtSDTComunas_SDTComunasItem)AV45SDTComunas.gxTpr_Sdtcomunas.Item(AV63GXV1));
           // The key is the comuna code formatted with no decimals and trimmed, and the label is
           // "region - comuna". For example, code 123 gives the key "123".
           cmbavSc3_comunacodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV48itemComuna.gxTpr_Comunacodigo), 4, 0)), StringUtil.Format( "%1 - %2", AV48itemComuna.gxTpr_Regiondescripcion, AV48itemComuna.gxTpr_Comunadescripcion, "", "", "", "", "", "", ""), 0);
           AV63GXV1 = (int)(AV63GXV1+1);
         }
         new prcobtenergirossc3(context ).execute( out  AV54SDTGiros) ;
         AV64GXV2 = 1;
         while ( AV64GXV2 <= AV54SDTGiros.gxTpr_Sdtgiros.Count )
         {
           AV55itemgiro = ((SdtSDTGiros_SDTGirosItem)AV54SDTGiros.gxTpr_Sdtgiros.Item(AV64GXV2));
           // Tab characters are stripped from each giro code before it becomes both the combo key
           // and the start of its label, so "\t4711" becomes "4711".
           AV56GiroCodigo = GxRegex.Replace( AV55itemgiro.gxTpr_Girocodigo, "\\t", "");
           cmbavSc3_girocodigo.addItem(AV56GiroCodigo, StringUtil.Format( "%1 - %2", AV56GiroCodigo, AV55itemgiro.gxTpr_Girodescripcion, "", "", "", "", "", "", ""), 0);
           AV64GXV2 = (int)(AV64GXV2+1);
         }
       }
       // The type combo can be edited only when no type was passed in; blank or all-space input
       // counts as empty after RTrim, so it gives 1, and "X" gives 0.
       cmbavSof_tipo_corredor.Enabled = (String.IsNullOrEmpty(StringUtil.RTrim( AV36SOF_tipo_corredor)) ? 1 : 0);
       AssignProp(sPrefix, false, cmbavSof_tipo_corredor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavSof_tipo_corredor.Enabled), 5, 0), true);
       // The start date can be edited only when the passed-in date is the empty MinValue.
       edtavSof_vdesde_corredor_Enabled = (DateTime.MinValue==AV41SOF_vdesde_corredor ? 1 : 0);
       AssignProp(sPrefix, false, edtavSof_vdesde_corredor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSof_vdesde_corredor_Enabled), 5, 0), true);
       // The user control is pointed at the rut field's internal name and told so through
       // SendProperty.
       Uctrim_Input = edtavSc3_rut_Internalname;
       ucUctrim.SendProperty(context, sPrefix, false, Uctrim_Internalname, "Input", Uctrim_Input);
     }

     /// <summary>
     /// Save handler for SC3: it checks the required fields, derives the end date, checks it with
     /// S132, creates the entity, then creates a user and links a role before opening the detail
     /// view.
     /// </summary>
     protected void E12462( )
     {
       /* 'DoGuardarSC3' Routine */
       S122 ();
       if (returnInSub) return;
       if ( AV5CheckRequiredFieldsResult )
       {
         // The end date is the start date plus one year, for example 15/03/24 becomes 15/03/25. It
         // is set before S132, which produces AV59esValida.
         AV17SC3_vigenciahasta = DateTimeUtil.AddYr( AV16SC3_vigenciadesde, 1);
         AssignAttri(sPrefix, false, "AV17SC3_vigenciahasta", context.localUtil.Format(AV17SC3_vigenciahasta, "99/99/99"));
         S132 ();
         if (returnInSub) return;
         if ( AV59esValida )
         {
           // The procedure returns the new entity id and a result text; an empty result text means
           // success.
           new prccrearcorredorsc3(context ).execute(  AV14SC3_rut,  AV12SC3_nombre,  AV7SC3_apellido,  AV11SC3_nacionalidad,  AV15SC3_tipopersona,  AV51SC3_girocodigo,  AV10SC3_esfacturable,  AV16SC3_vigenciadesde,  AV9SC3_direccioncalle,  AV8SC3_comunacodigo, out  AV49EntidadId, out  AV13SC3_resultado) ;
           if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13SC3_resultado)) )
           {
             // The rut is passed as both of the first two arguments, with the name, and the
             // returned user id feeds the role link.
             new prcguardarsecuser(context ).execute(  AV14SC3_rut,  AV14SC3_rut,  AV12SC3_nombre, out  AV52SecUserId) ;
             GXt_boolean1 = AV53Respuesta;
             // The role result goes through the GXt_boolean1 temporary into AV53Respuesta; nothing
             // below reads it.
             new prcasociarrolcorredor(context ).execute(  AV52SecUserId, out  GXt_boolean1) ;
             AV53Respuesta = GXt_boolean1;
             // The detail link's query is the entity id, a comma and an empty second value, each
             // URL-encoded. For example, id 57 gives "57,".
             AV50DetailWCInfo.gxTpr_Link = formatLink("pccorredorview.aspx")  + "?" + UrlEncode("" +AV49EntidadId) + "," + UrlEncode(StringUtil.RTrim(""));
             // The SplitScreen_LoadDetail global event is raised with 3, the link info, true and
             // "pccorredor".
             this.executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "SplitScreen_LoadDetail", new Object[] {(short)(3),  AV50DetailWCInfo,  (bool)(true),  "pccorredor"}, true);
           }
           else
           {
             // Any non-empty result text from the creation procedure is shown as it stands.
             GX_msglist.addItem(AV13SC3_resultado);
           }
         }
         else
         {
           // This runs when S132 set AV59esValida to false.
           GX_msglist.addItem("Fecha no cumple con 1 año de vigencia");
         }
       }
       else
       {
         // A failed check reports "Rut inválido" when AV44valido is false; only a valid rut gets
         // the generic required-fields message.
         if ( ! AV44valido )
         {
           GX_msglist.addItem("Rut inválido");
         }
         else
         {
           GX_msglist.addItem("Debe completar los campos requeridos.");
         }
       }
       // The detail info is sent to the client on every path, including the failure paths where it
       // was not filled.
       context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50DetailWCInfo", AV50DetailWCInfo);
     }

     /// <summary>
     /// Save handler for SOF: it has no S132 date check, and on success it ends the component,
     /// returning the procedure's result code to the caller.
     /// </summary>
     protected void E13462( )
     {
       /* 'DoGuardarSOF' Routine */
       S122 ();
       if (returnInSub) return;
       if ( AV5CheckRequiredFieldsResult )
       {
         // The end date is the start date plus one year, taken from the parameter
         // AV41SOF_vdesde_corredor.
         AV42SOF_vhasta_corredor = DateTimeUtil.AddYr( AV41SOF_vdesde_corredor, 1);
         AssignAttri(sPrefix, false, "AV42SOF_vhasta_corredor", context.localUtil.Format(AV42SOF_vhasta_corredor, "99/99/99"));
         // The id is the rut with dots and hyphens removed and its last character dropped, then
         // parsed. For example, "12.345.678-5" becomes "123456785", then "12345678", giving
         // 12345678.
         AV27SOF_id_corredor = (int)(NumberUtil.Val( StringUtil.Substring( StringUtil.StringReplace( StringUtil.StringReplace( AV33SOF_rut_corredor, ".", ""), "-", ""), 1, StringUtil.Len( StringUtil.StringReplace( StringUtil.StringReplace( AV33SOF_rut_corredor, ".", ""), "-", ""))-1), "."));
         AssignAttri(sPrefix, false, "AV27SOF_id_corredor", StringUtil.LTrimStr( (decimal)(AV27SOF_id_corredor), 8, 0));
         // All SOF fields, including the derived id and end date, are passed in, and a numeric
         // result comes back.
         new prccrearcorredorsof(context ).execute(  AV33SOF_rut_corredor,  AV28SOF_nombre_corredor,  AV29SOF_nombre_corto_corredor,  AV25SOF_dir_corredor,  AV35SOF_selectComuna,  AV21SOF_ciudad,  AV36SOF_tipo_corredor,  AV22SOF_contacto_corredor,  AV26SOF_email_corredor,  AV40SOF_tipoub,  AV24SOF_dir_calle,  AV30SOF_numero_dir,  AV38SOF_tipodpto,  AV31SOF_numero_direccion,  AV23SOF_cPostal,  AV43SOF_vpc,  AV27SOF_id_corredor,  AV41SOF_vdesde_corredor,  AV42SOF_vhasta_corredor,  AV20SOF_activo,  AV34SOF_segmentoid,  AV39SOF_tiposegmentoid,  AV37SOF_tipo_vigencia, out  AV32SOF_Resultado) ;
         AssignAttri(sPrefix, false, "AV32SOF_Resultado", StringUtil.LTrimStr( (decimal)(AV32SOF_Resultado), 8, 0));
         // The result becomes the component's return value, with its name as metadata.
         context.setWebReturnParms(new Object[] {(int)AV32SOF_Resultado});
         context.setWebReturnParmsMetadata(new Object[] {"AV32SOF_Resultado"});
         // The form is disabled and a user return is flagged; returnInSub makes any caller stop
         // after this handler.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
       }
       else
       {
         // Same precedence as in E12462: an invalid rut message wins over the generic
         // required-fields message.
         if ( ! AV44valido )
         {
           GX_msglist.addItem("Rut inválido");
         }
         else
         {
           GX_msglist.addItem("Debe completar los campos requeridos.");
         }
       }
     }
   }
}
