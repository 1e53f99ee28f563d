/*
 * Runs a web component that takes six values (AV19Sistema, AV33SOF_rut_corredor,
 * AV28SOF_nombre_corredor, AV41SOF_vdesde_corredor, AV36SOF_tipo_corredor, AV32SOF_Resultado),
 * carries them between requests in prefixed hidden fields, and sets up the form's controls,
 * scripts and style sheets. Values arrive by position through setparameters or componentprepare,
 * or are read back from a posted form by WCParametersGet. WCParametersSet writes them out again
 * when componentdraw renders. Every form field name is built from sPrefix, so a prepare, restore
 * or process call must set sPrefix before any field is read or written. getresponse,
 * componentprocess, WCStart and componentdraw each swap context.GX_msglist for LclMsgLst and then
 * put the caller's list back, so messages stay with this instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class wbpcrearcorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes the six values by position, indexes 0 to 5, with no prefix entries in front;
      /// componentprepare reads the same six at indexes 2 to 7. createObjects and initialize run
      /// first, so the assignments land on fresh fields. Each value is also passed to AssignAttri,
      /// and the date is formatted with the "99/99/99" picture.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV19Sistema = (string)(getParm(obj,0));
         AssignAttri(sPrefix, false, "AV19Sistema", AV19Sistema);
         AV33SOF_rut_corredor = (string)(getParm(obj,1));
         AssignAttri(sPrefix, false, "AV33SOF_rut_corredor", AV33SOF_rut_corredor);
         AV28SOF_nombre_corredor = (string)(getParm(obj,2));
         AssignAttri(sPrefix, false, "AV28SOF_nombre_corredor", AV28SOF_nombre_corredor);
         AV41SOF_vdesde_corredor = (DateTime)(getParm(obj,3));
         AssignAttri(sPrefix, false, "AV41SOF_vdesde_corredor", context.localUtil.Format(AV41SOF_vdesde_corredor, "99/99/99"));
         AV36SOF_tipo_corredor = (string)(getParm(obj,4));
         AssignAttri(sPrefix, false, "AV36SOF_tipo_corredor", AV36SOF_tipo_corredor);
         AV32SOF_Resultado = Convert.ToInt32(getParm(obj,5));
         AssignAttri(sPrefix, false, "AV32SOF_Resultado", StringUtil.LTrimStr( (decimal)(AV32SOF_Resultado), 8, 0));
      }

      /// <summary>
      /// Renders the component in a wrapped context. The call order is PA462, WS462, WE462, then
      /// cleanup. The message list is swapped before these calls and restored after them, and
      /// SaveComponentMsgList keeps the messages under sPrefix. The returned string is always
      /// empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA462( ) ;
         WS462( ) ;
         WE462( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the controls bound to each parameter, by position 0 to 5.
      /// WCParametersSet later writes any non-blank name into an _CTRL hidden field. When
      /// IsUrlCreated is true, nothing is recorded.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlAV19Sistema = (string)(getParm(obj,0));
            sCtrlAV33SOF_rut_corredor = (string)(getParm(obj,1));
            sCtrlAV28SOF_nombre_corredor = (string)(getParm(obj,2));
            sCtrlAV41SOF_vdesde_corredor = (string)(getParm(obj,3));
            sCtrlAV36SOF_tipo_corredor = (string)(getParm(obj,4));
            sCtrlAV32SOF_Resultado = (string)(getParm(obj,5));
         }
      }

      /// <summary>
      /// The full prefix is the parent prefix followed by the grid prefix. It must be built before
      /// PA462 and WCParametersGet, because both work with prefixed field names.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA462( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Entries 0 and 1 of obj are the component and grid prefixes, and entries 2 to 7 are the six
      /// parameters. So the first parameter is at index 2 here but at index 0 in setparameters.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix+sSFPrefix;
         // The instance is registered under the full prefix, so the prefix must already be
         // combined at this point.
         AddComponentObject(sPrefix, "wbpcrearcorredor", GetJustCreated( ));
         // A full INITWEB happens only when neither this component nor a dynamic one has started.
         // Otherwise only the internal names and the combo and check box setup are rebuilt.
         // init_default_properties depends on sPrefix, which was set above.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA462( ) ;
         // On a POST to a component that already exists, before the page-level start, the values
         // come from the posted form. In every other case, including a first render and a GET,
         // they come from the obj array.
         if ( ( ! (GetJustCreated( )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV19Sistema = (string)(getParm(obj,2));
            AssignAttri(sPrefix, false, "AV19Sistema", AV19Sistema);
            AV33SOF_rut_corredor = (string)(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV33SOF_rut_corredor", AV33SOF_rut_corredor);
            AV28SOF_nombre_corredor = (string)(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV28SOF_nombre_corredor", AV28SOF_nombre_corredor);
            AV41SOF_vdesde_corredor = (DateTime)(getParm(obj,5));
            AssignAttri(sPrefix, false, "AV41SOF_vdesde_corredor", context.localUtil.Format(AV41SOF_vdesde_corredor, "99/99/99"));
            AV36SOF_tipo_corredor = (string)(getParm(obj,6));
            AssignAttri(sPrefix, false, "AV36SOF_tipo_corredor", AV36SOF_tipo_corredor);
            AV32SOF_Resultado = Convert.ToInt32(getParm(obj,7));
            AssignAttri(sPrefix, false, "AV32SOF_Resultado", StringUtil.LTrimStr( (decimal)(AV32SOF_Resultado), 8, 0));
         }
         // The wcpO fields hold the values posted back under the wcpO names. They are compared
         // with the current values to spot a change in what the host passed in.
         wcpOAV19Sistema = cgiGet( sPrefix+"wcpOAV19Sistema");
         wcpOAV33SOF_rut_corredor = cgiGet( sPrefix+"wcpOAV33SOF_rut_corredor");
         wcpOAV28SOF_nombre_corredor = cgiGet( sPrefix+"wcpOAV28SOF_nombre_corredor");
         wcpOAV41SOF_vdesde_corredor = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV41SOF_vdesde_corredor"), 0);
         wcpOAV36SOF_tipo_corredor = cgiGet( sPrefix+"wcpOAV36SOF_tipo_corredor");
         // Any difference in system, rut, name, date or type marks the component as just created
         // again. For example, if the posted wcpOAV19Sistema is "A" and obj now gives "B",
         // setjustcreated runs. AV32SOF_Resultado is not part of this comparison.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV19Sistema, wcpOAV19Sistema) != 0 ) || ( StringUtil.StrCmp(AV33SOF_rut_corredor, wcpOAV33SOF_rut_corredor) != 0 ) || ( StringUtil.StrCmp(AV28SOF_nombre_corredor, wcpOAV28SOF_nombre_corredor) != 0 ) || ( AV41SOF_vdesde_corredor != wcpOAV41SOF_vdesde_corredor ) || ( StringUtil.StrCmp(AV36SOF_tipo_corredor, wcpOAV36SOF_tipo_corredor) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values are copied into the wcpO fields after the comparison, so they become
         // the baseline for the next check.
         wcpOAV19Sistema = AV19Sistema;
         wcpOAV33SOF_rut_corredor = AV33SOF_rut_corredor;
         wcpOAV28SOF_nombre_corredor = AV28SOF_nombre_corredor;
         wcpOAV41SOF_vdesde_corredor = AV41SOF_vdesde_corredor;
         wcpOAV36SOF_tipo_corredor = AV36SOF_tipo_corredor;
      }

      /// <summary>
      /// Reads each parameter in two ways. If the prefixed _CTRL field holds a control name, the
      /// value is read from the form field of that name and echoed through AssignAttri. Otherwise
      /// it is read from the prefixed _PARM hidden field written by WCParametersSet. Because an
      /// empty _CTRL means the _PARM path, a parameter with no bound control always round-trips
      /// through _PARM.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlAV19Sistema = cgiGet( sPrefix+"AV19Sistema_CTRL");
         if ( StringUtil.Len( sCtrlAV19Sistema) > 0 )
         {
            AV19Sistema = cgiGet( sCtrlAV19Sistema);
            AssignAttri(sPrefix, false, "AV19Sistema", AV19Sistema);
         }
         else
         {
            AV19Sistema = cgiGet( sPrefix+"AV19Sistema_PARM");
         }
         sCtrlAV33SOF_rut_corredor = cgiGet( sPrefix+"AV33SOF_rut_corredor_CTRL");
         if ( StringUtil.Len( sCtrlAV33SOF_rut_corredor) > 0 )
         {
            AV33SOF_rut_corredor = cgiGet( sCtrlAV33SOF_rut_corredor);
            AssignAttri(sPrefix, false, "AV33SOF_rut_corredor", AV33SOF_rut_corredor);
         }
         else
         {
            AV33SOF_rut_corredor = cgiGet( sPrefix+"AV33SOF_rut_corredor_PARM");
         }
         sCtrlAV28SOF_nombre_corredor = cgiGet( sPrefix+"AV28SOF_nombre_corredor_CTRL");
         if ( StringUtil.Len( sCtrlAV28SOF_nombre_corredor) > 0 )
         {
            AV28SOF_nombre_corredor = cgiGet( sCtrlAV28SOF_nombre_corredor);
            AssignAttri(sPrefix, false, "AV28SOF_nombre_corredor", AV28SOF_nombre_corredor);
         }
         else
         {
            AV28SOF_nombre_corredor = cgiGet( sPrefix+"AV28SOF_nombre_corredor_PARM");
         }
         sCtrlAV41SOF_vdesde_corredor = cgiGet( sPrefix+"AV41SOF_vdesde_corredor_CTRL");
         if ( StringUtil.Len( sCtrlAV41SOF_vdesde_corredor) > 0 )
         {
            // On the bound-control path the date is parsed as a date-time and ResetTime clears the
            // time of day. On the _PARM path it is parsed by CToD directly, which matches the DToC
            // text written by WCParametersSet.
            AV41SOF_vdesde_corredor = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( sCtrlAV41SOF_vdesde_corredor), 0));
            AssignAttri(sPrefix, false, "AV41SOF_vdesde_corredor", context.localUtil.Format(AV41SOF_vdesde_corredor, "99/99/99"));
         }
         else
         {
            AV41SOF_vdesde_corredor = context.localUtil.CToD( cgiGet( sPrefix+"AV41SOF_vdesde_corredor_PARM"), 0);
         }
         sCtrlAV36SOF_tipo_corredor = cgiGet( sPrefix+"AV36SOF_tipo_corredor_CTRL");
         if ( StringUtil.Len( sCtrlAV36SOF_tipo_corredor) > 0 )
         {
            AV36SOF_tipo_corredor = cgiGet( sCtrlAV36SOF_tipo_corredor);
            AssignAttri(sPrefix, false, "AV36SOF_tipo_corredor", AV36SOF_tipo_corredor);
         }
         else
         {
            AV36SOF_tipo_corredor = cgiGet( sPrefix+"AV36SOF_tipo_corredor_PARM");
         }
         sCtrlAV32SOF_Resultado = cgiGet( sPrefix+"AV32SOF_Resultado_CTRL");
         if ( StringUtil.Len( sCtrlAV32SOF_Resultado) > 0 )
         {
            // The text is parsed by CToN with the ',' and '.' separators given here, then cast to
            // int. The cast drops any fractional part toward zero.
            AV32SOF_Resultado = (int)(context.localUtil.CToN( cgiGet( sCtrlAV32SOF_Resultado), ",", "."));
            AssignAttri(sPrefix, false, "AV32SOF_Resultado", StringUtil.LTrimStr( (decimal)(AV32SOF_Resultado), 8, 0));
         }
         else
         {
            AV32SOF_Resultado = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV32SOF_Resultado_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles a posted event for the instance. Prefixes are set first, then INITWEB and PA462
      /// run with nDraw at 0. The event name is stored in sEvt. WCParametersGet runs before WS462
      /// so that WS462 sees the posted parameter values. Drawing happens here only in full Ajax
      /// mode.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix+sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA462( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS462( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// nDoneStart guards against a second WCStart for the same instance.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// Sets nDraw to 1 and runs WS462 with the component's own message list in place.
      /// componentstart and componentdraw reach this method only while nDoneStart is 0.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS462( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter into a prefixed _PARM hidden field. A prefixed _CTRL field is added
      /// only when the bound control name is non-blank after RTrim. With no _CTRL field, the next
      /// WCParametersGet reads the value back from _PARM.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV19Sistema_PARM", AV19Sistema);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV19Sistema)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV19Sistema_CTRL", StringUtil.RTrim( sCtrlAV19Sistema));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV33SOF_rut_corredor_PARM", AV33SOF_rut_corredor);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV33SOF_rut_corredor)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV33SOF_rut_corredor_CTRL", StringUtil.RTrim( sCtrlAV33SOF_rut_corredor));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV28SOF_nombre_corredor_PARM", AV28SOF_nombre_corredor);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV28SOF_nombre_corredor)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV28SOF_nombre_corredor_CTRL", StringUtil.RTrim( sCtrlAV28SOF_nombre_corredor));
         }
         // The date is written with DToC using "/" as the separator. WCParametersGet reads it back
         // on its _PARM path with CToD.
         GxWebStd.gx_hidden_field( context, sPrefix+"AV41SOF_vdesde_corredor_PARM", context.localUtil.DToC( AV41SOF_vdesde_corredor, 0, "/"));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV41SOF_vdesde_corredor)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV41SOF_vdesde_corredor_CTRL", StringUtil.RTrim( sCtrlAV41SOF_vdesde_corredor));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV36SOF_tipo_corredor_PARM", AV36SOF_tipo_corredor);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV36SOF_tipo_corredor)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV36SOF_tipo_corredor_CTRL", StringUtil.RTrim( sCtrlAV36SOF_tipo_corredor));
         }
         // NToC formats the value to a width of 8 with no decimals, and LTrim removes the left
         // padding. For example, 42 is written as "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"AV32SOF_Resultado_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SOF_Resultado), 8, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV32SOF_Resultado)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV32SOF_Resultado_CTRL", StringUtil.RTrim( sCtrlAV32SOF_Resultado));
         }
      }

      /// <summary>
      /// Starts the instance if it has not started yet, then writes the parameter hidden fields
      /// before WE462. The message list is swapped around both steps, as in the other entry points.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE462( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted form field, which is prefix plus "v" plus the
      /// upper-cased name. A leading "&amp;" is dropped by taking the text from position 2. For
      /// example, with sPrefix "W0012", "&amp;SOF_rut_corredor" becomes "W0012vSOF_RUT_CORREDOR".
      /// That is the same name init_default_properties gives the rut edit field.
      /// </summary>
      public override String getstring( String sGXControl )
      {
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            return cgiGet( sPrefix+"v"+StringUtil.Upper( StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1))) ;
         }
         else
         {
            return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
         }
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes()
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds two fixed style sheets and the current theme's style sheet. The theme file gets the
      /// cache-invalidation token as a query string.
      /// </summary>
      protected void define_styles()
      {
         AddStyleSheetFile("DVelop/DVMessage/DVMessage.css", "", false);
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Script sources must be emitted even when output is off during an SPA request. So output
         // is forced on for the loop, and it is turned off again afterwards only if it was off
         // before and the request is SPA.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 through Count
         // inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20245101330185", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Registers the script files the component's controls need. Only the first entry's query
      /// string comes from GetCacheInvalidationToken; the others use the fixed query strings given
      /// here.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wbpcrearcorredor.js", "?20245101330185", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/DVMessage/pnotify.custom.js", "", false, true);
         context.AddJavascriptSource("DVelop/DVMessage/DVMessageRender.js", "", false, true);
         context.AddJavascriptSource("UserControls/UCTrimRender.js", "", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Sets up the combo boxes and the check box under their unprefixed "v" names. The type combo
      /// offers N and J. The validity combo maps the empty value to "NO VIGENTE", so an empty AV
      /// value shows as not valid. The person-type combo offers an empty "(Ninguno)" choice. The
      /// giro and comuna combos get names here but no items.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavSof_tipo_corredor.Name = "vSOF_TIPO_CORREDOR";
         cmbavSof_tipo_corredor.WebTags = "";
         cmbavSof_tipo_corredor.addItem("N", "Natural", 0);
         cmbavSof_tipo_corredor.addItem("J", "Jurídico", 0);
         cmbavSof_activo.Name = "vSOF_ACTIVO";
         cmbavSof_activo.WebTags = "";
         cmbavSof_activo.addItem("SI", "SI", 0);
         cmbavSof_activo.addItem("NO", "NO", 0);
         cmbavSof_tipo_vigencia.Name = "vSOF_TIPO_VIGENCIA";
         cmbavSof_tipo_vigencia.WebTags = "";
         cmbavSof_tipo_vigencia.addItem("VIGENTE", "VIGENTE", 0);
         cmbavSof_tipo_vigencia.addItem("", "NO VIGENTE", 0);
         cmbavSc3_nacionalidad.Name = "vSC3_NACIONALIDAD";
         cmbavSc3_nacionalidad.WebTags = "";
         cmbavSc3_nacionalidad.addItem("CHI", "Chilena", 0);
         cmbavSc3_tipopersona.Name = "vSC3_TIPOPERSONA";
         cmbavSc3_tipopersona.WebTags = "";
         cmbavSc3_tipopersona.addItem("", "(Ninguno)", 0);
         cmbavSc3_tipopersona.addItem("N", "Natural", 0);
         cmbavSc3_tipopersona.addItem("J", "Juridico", 0);
         chkavSc3_esfacturable.Name = "vSC3_ESFACTURABLE";
         chkavSc3_esfacturable.WebTags = "";
         chkavSc3_esfacturable.Caption = "";
         // The caption is pushed through AssignProp under the prefixed internal name. So
         // chkavSc3_esfacturable_Internalname must already be set, which init_default_properties
         // does.
         AssignProp(sPrefix, false, chkavSc3_esfacturable_Internalname, "TitleCaption", chkavSc3_esfacturable.Caption, true);
         chkavSc3_esfacturable.CheckedValue = "false";
         cmbavSc3_girocodigo.Name = "vSC3_GIROCODIGO";
         cmbavSc3_girocodigo.WebTags = "";
         cmbavSc3_comunacodigo.Name = "vSC3_COMUNACODIGO";
         cmbavSc3_comunacodigo.WebTags = "";
      }

      /// <summary>
      /// Builds each control's internal name as sPrefix plus a fixed suffix. This keeps several
      /// instances on one page from sharing HTML ids or form fields. The method must run after
      /// sPrefix is final: componentprepare calls it only after combining the two prefixes.
      /// getstring relies on the "v" naming used for the editable variables here.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavSof_rut_corredor_Internalname = sPrefix+"vSOF_RUT_CORREDOR";
         edtavSof_nombre_corredor_Internalname = sPrefix+"vSOF_NOMBRE_CORREDOR";
         cmbavSof_tipo_corredor_Internalname = sPrefix+"vSOF_TIPO_CORREDOR";
         cellSof_tipo_corredor_cell_Internalname = sPrefix+"SOF_TIPO_CORREDOR_CELL";
         edtavSof_vdesde_corredor_Internalname = sPrefix+"vSOF_VDESDE_CORREDOR";
         cellSof_vdesde_corredor_cell_Internalname = sPrefix+"SOF_VDESDE_CORREDOR_CELL";
         cmbavSof_activo_Internalname = sPrefix+"vSOF_ACTIVO";
         cellSof_activo_cell_Internalname = sPrefix+"SOF_ACTIVO_CELL";
         edtavSof_nombre_corto_corredor_Internalname = sPrefix+"vSOF_NOMBRE_CORTO_CORREDOR";
         edtavSof_dir_corredor_Internalname = sPrefix+"vSOF_DIR_CORREDOR";
         edtavSof_selectcomuna_Internalname = sPrefix+"vSOF_SELECTCOMUNA";
         edtavSof_ciudad_Internalname = sPrefix+"vSOF_CIUDAD";
         edtavSof_contacto_corredor_Internalname = sPrefix+"vSOF_CONTACTO_CORREDOR";
         edtavSof_email_corredor_Internalname = sPrefix+"vSOF_EMAIL_CORREDOR";
         edtavSof_tipoub_Internalname = sPrefix+"vSOF_TIPOUB";
         edtavSof_dir_calle_Internalname = sPrefix+"vSOF_DIR_CALLE";
         edtavSof_numero_dir_Internalname = sPrefix+"vSOF_NUMERO_DIR";
         edtavSof_tipodpto_Internalname = sPrefix+"vSOF_TIPODPTO";
         edtavSof_numero_direccion_Internalname = sPrefix+"vSOF_NUMERO_DIRECCION";
         edtavSof_cpostal_Internalname = sPrefix+"vSOF_CPOSTAL";
         edtavSof_vpc_Internalname = sPrefix+"vSOF_VPC";
         edtavSof_segmentoid_Internalname = sPrefix+"vSOF_SEGMENTOID";
         edtavSof_tiposegmentoid_Internalname = sPrefix+"vSOF_TIPOSEGMENTOID";
         cmbavSof_tipo_vigencia_Internalname = sPrefix+"vSOF_TIPO_VIGENCIA";
         bttBtnguardarsof_Internalname = sPrefix+"BTNGUARDARSOF";
         tblTblsof_Internalname = sPrefix+"TBLSOF";
         Dvpanel_tblsof_Internalname = sPrefix+"DVPANEL_TBLSOF";
         divDvpanel_tblsof_cell_Internalname = sPrefix+"DVPANEL_TBLSOF_CELL";
         edtavSc3_rut_Internalname = sPrefix+"vSC3_RUT";
         cellSc3_rut_cell_Internalname = sPrefix+"SC3_RUT_CELL";
         edtavSc3_nombre_Internalname = sPrefix+"vSC3_NOMBRE";
         cellSc3_nombre_cell_Internalname = sPrefix+"SC3_NOMBRE_CELL";
         edtavSc3_apellido_Internalname = sPrefix+"vSC3_APELLIDO";
         cmbavSc3_nacionalidad_Internalname = sPrefix+"vSC3_NACIONALIDAD";
         cellSc3_nacionalidad_cell_Internalname = sPrefix+"SC3_NACIONALIDAD_CELL";
         cmbavSc3_tipopersona_Internalname = sPrefix+"vSC3_TIPOPERSONA";
         cellSc3_tipopersona_cell_Internalname = sPrefix+"SC3_TIPOPERSONA_CELL";
         chkavSc3_esfacturable_Internalname = sPrefix+"vSC3_ESFACTURABLE";
         cmbavSc3_girocodigo_Internalname = sPrefix+"vSC3_GIROCODIGO";
         edtavSc3_vigenciadesde_Internalname = sPrefix+"vSC3_VIGENCIADESDE";
         cellSc3_vigenciadesde_cell_Internalname = sPrefix+"SC3_VIGENCIADESDE_CELL";
         edtavSc3_direccioncalle_Internalname = sPrefix+"vSC3_DIRECCIONCALLE";
         cellSc3_direccioncalle_cell_Internalname = sPrefix+"SC3_DIRECCIONCALLE_CELL";
         cmbavSc3_comunacodigo_Internalname = sPrefix+"vSC3_COMUNACODIGO";
         cellSc3_comunacodigo_cell_Internalname = sPrefix+"SC3_COMUNACODIGO_CELL";
         bttBtnguardarsc3_Internalname = sPrefix+"BTNGUARDARSC3";
         tblTblsc3_Internalname = sPrefix+"TBLSC3";
         Dvpanel_tblsc3_Internalname = sPrefix+"DVPANEL_TBLSC3";
         divDvpanel_tblsc3_cell_Internalname = sPrefix+"DVPANEL_TBLSC3_CELL";
         Uc_Internalname = sPrefix+"UC";
         Uctrim_Internalname = sPrefix+"UCTRIM";
         divTablecontent_Internalname = sPrefix+"TABLECONTENT";
         divTablemain_Internalname = sPrefix+"TABLEMAIN";
         edtavSc3_vigenciahasta_Internalname = sPrefix+"vSC3_VIGENCIAHASTA";
         edtavSof_id_corredor_Internalname = sPrefix+"vSOF_ID_CORREDOR";
         edtavSof_vhasta_corredor_Internalname = sPrefix+"vSOF_VHASTA_CORREDOR";
         divHtml_bottomauxiliarcontrols_Internalname = sPrefix+"HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }
   }

}
