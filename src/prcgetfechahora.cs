/*
 * Returns the current date and time as reported by the GeneXus runtime for this context. The value
 * comes back as an out parameter from execute, or as the return value of executeUdp. The
 * asynchronous executeSubmit hands back the initial DateTime.MinValue instead of the time.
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

namespace GeneXus.Programs
{
	public class prcgetfechahora : GXProcedure
	{
		public prcgetfechahora( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcgetfechahora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public
		void execute( out DateTime aP0_Datetime )
		{
			// The output starts at DateTime.MinValue and is replaced only once executePrivate has
			// run.
			this.AV8Datetime = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Datetime=this.AV8Datetime;
		}

		public DateTime executeUdp( )
		{
			// The unused aP0_Datetime field receives the out value; the method returns
			// AV8Datetime.
			execute(out aP0_Datetime);
			return AV8Datetime ;
		}

		public
		void executeSubmit( out DateTime aP0_Datetime )
		{
			prcgetfechahora objprcgetfechahora;
			objprcgetfechahora = new prcgetfechahora();
			objprcgetfechahora.AV8Datetime = DateTime.MinValue ;
			objprcgetfechahora.context.SetSubmitInitialConfig(context);
			objprcgetfechahora.initialize();
			// The work runs on a pool thread against a new instance, so the output copied on the
			// next line is this instance's unset MinValue.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objprcgetfechahora );
			aP0_Datetime=this.AV8Datetime;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcgetfechahora)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Reads the clock through the context rather than the system clock directly, then
			// releases resources.
			AV8Datetime = DateTimeUtil.Now( context);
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private DateTime AV8Datetime ;
		private DateTime aP0_Datetime ;
	}

}
