/*
 * Resolves the directory that holds this program on the server and returns it through
 * aP1_ServerPath. initialize roots a GxDirectory at the context's physical path and names it after
 * this procedure. executePrivate then takes the absolute name and keeps everything up to the last
 * directory separator. If the directory cannot be resolved, two messages are added to the message
 * list and the incoming ServerPath value is returned unchanged.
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
	public class prcgetserverpath : GXProcedure
	{
		public prcgetserverpath( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcgetserverpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public
		void execute( ref string aP0_ProgramName ,
		              ref string aP1_ServerPath )
		{
			// Both arguments are passed by reference. ProgramName is copied back exactly as it
			// came in, because the lookup uses the fixed name in AV15Pgmname.
			this.AV11ProgramName = aP0_ProgramName;
			this.AV12ServerPath = aP1_ServerPath;
			initialize();
			executePrivate();
			aP0_ProgramName=this.AV11ProgramName;
			aP1_ServerPath=this.AV12ServerPath;
		}

		public string executeUdp( ref string aP0_ProgramName )
		{
			execute(ref aP0_ProgramName, ref aP1_ServerPath);
			return AV12ServerPath ;
		}

		public
		void executeSubmit( ref string aP0_ProgramName ,
		                    ref string aP1_ServerPath )
		{
			prcgetserverpath objprcgetserverpath;
			objprcgetserverpath = new prcgetserverpath();
			objprcgetserverpath.AV11ProgramName = aP0_ProgramName;
			objprcgetserverpath.AV12ServerPath = aP1_ServerPath;
			objprcgetserverpath.context.SetSubmitInitialConfig(context);
			objprcgetserverpath.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objprcgetserverpath );
			aP0_ProgramName=this.AV11ProgramName;
			aP1_ServerPath=this.AV12ServerPath;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcgetserverpath)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8Dir.Source = AV15Pgmname;
			AV9Directory = AV8Dir.GetAbsoluteName();
			// A nonzero ErrCode means the absolute name could not be obtained. The caller then
			// receives a generic message followed by the library's error description.
			if ( AV8Dir.ErrCode != 0 )
			{
				GX_msglist.addItem("No se puede leer el directorio");
				GX_msglist.addItem(AV8Dir.ErrDescription);
				cleanup();
			}
			else
			{
				// StringSearchRev with -1 searches from the end of the string for the platform's
				// separator, backslash or slash.
				AV10LastIndex = (short)(StringUtil.StringSearchRev( AV9Directory, System.IO.Path.DirectorySeparatorChar.ToString(), -1));
				// Keeps the prefix through the last separator, including the separator itself. For
				// example, if the last separator is the 7th character, the first 7 characters are
				// returned.
				AV12ServerPath = StringUtil.Substring( AV9Directory, 1, AV10LastIndex);
				cleanup();
			}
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
			// The directory is rooted at the application's physical path, so the absolute name is
			// that path combined with the program name.
			AV8Dir = new GxDirectory(context.GetPhysicalPath());
			AV15Pgmname = "";
			AV9Directory = "";
			AV15Pgmname = "prcGetServerPath";
			AV15Pgmname = "prcGetServerPath";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10LastIndex ;
		private string AV11ProgramName ;
		private string AV12ServerPath ;
		private string AV15Pgmname ;
		private string AV9Directory ;
		private string aP0_ProgramName ;
		private string aP1_ServerPath ;
		private GxDirectory AV8Dir ;
	}

}
