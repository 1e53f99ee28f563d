/*
 * Builds the parameter string for a basic notification message by delegating to
 * dvmessagenotification. It passes through only the title, text, type, control selector and hide
 * value, and supplies fixed literals for every other option. The string that dvmessagenotification
 * returns is handed back unchanged as the Parms output. The synchronous path, execute and
 * executeUdp, is the one that returns that string. executeSubmit returns an empty string, because
 * its work runs on a separate instance on a pool thread.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class dvmessagebasicnotification : GXProcedure
	{
		public dvmessagebasicnotification( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public dvmessagebasicnotification( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// All five inputs are stored in fields before initialize and executePrivate run. Parms
		/// starts empty and is copied out only after the delegate call has returned.
		/// </summary>
		public
		void execute( string aP0_Title ,
		              string aP1_Text ,
		              string aP2_Type ,
		              string aP3_ControlSelector ,
		              string aP4_Hide ,
		              out string aP5_Parms )
		{
			this.AV36Title = aP0_Title;
			this.AV34Text = aP1_Text;
			this.AV38Type = aP2_Type;
			this.AV18ControlSelector = aP3_ControlSelector;
			this.AV23Hide = aP4_Hide;
			this.AV31Parms = "" ;
			initialize();
			executePrivate();
			aP5_Parms=this.AV31Parms;
		}

		/// <summary>
		/// Returns the same string as execute, using the aP5_Parms field only to receive the out
		/// value.
		/// </summary>
		public string executeUdp( string aP0_Title ,
		                          string aP1_Text ,
		                          string aP2_Type ,
		                          string aP3_ControlSelector ,
		                          string aP4_Hide )
		{
			execute(aP0_Title, aP1_Text, aP2_Type, aP3_ControlSelector, aP4_Hide, out aP5_Parms);
			return AV31Parms ;
		}

		public
		void executeSubmit( string aP0_Title ,
		                    string aP1_Text ,
		                    string aP2_Type ,
		                    string aP3_ControlSelector ,
		                    string aP4_Hide ,
		                    out string aP5_Parms )
		{
			dvmessagebasicnotification objdvmessagebasicnotification;
			objdvmessagebasicnotification = new dvmessagebasicnotification();
			objdvmessagebasicnotification.AV36Title = aP0_Title;
			objdvmessagebasicnotification.AV34Text = aP1_Text;
			objdvmessagebasicnotification.AV38Type = aP2_Type;
			objdvmessagebasicnotification.AV18ControlSelector = aP3_ControlSelector;
			objdvmessagebasicnotification.AV23Hide = aP4_Hide;
			objdvmessagebasicnotification.AV31Parms = "" ;
			objdvmessagebasicnotification.context.SetSubmitInitialConfig(context);
			objdvmessagebasicnotification.initialize();
			// Queued asynchronously; the aP5_Parms copied on the next line is this instance's
			// empty AV31Parms, not the notification string.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objdvmessagebasicnotification );
			aP5_Parms=this.AV31Parms;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((dvmessagebasicnotification)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The delegate's out argument needs a variable, so GXt_char1 receives it and is then
			// copied into AV31Parms.
			GXt_char1 = AV31Parms;
			// The shared context is passed in, so the delegate uses this procedure's connections.
			// Argument order matters: title, text, type and selector come first, four fixed values
			// follow, and Hide goes in the tenth position. Twenty-six literals in total fill the
			// options that this basic form does not expose.
			new GeneXus.Programs.wwpbaseobjects.dvmessagenotification(context ).execute(  AV36Title,  AV34Text,  AV38Type,  AV18ControlSelector,  0,  0,  "N",  "na",  0,  AV23Hide,  0,  "na",  "na",  "na",  "",  "N",  "N",  0,  "true",  "na",  "false",  "false",  "na",  "",  "",  "na",  0,  "na",  "na",  "",  "", out  GXt_char1) ;
			AV31Parms = GXt_char1;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV36Title ;
		private string AV34Text ;
		private string AV38Type ;
		private string AV18ControlSelector ;
		private string AV23Hide ;
		private string GXt_char1 ;
		private string AV31Parms ;
		private string aP5_Parms ;
	}

}
