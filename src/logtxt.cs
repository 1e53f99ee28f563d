/*
 * Appends one line per call to portalcorredores.log, in a folder built from the application's
 * physical path and the LogDir setting, and creates that folder when needed. execute stores the
 * program name and text, clears the working fields through initialize, then writes and calls
 * cleanup. A static lock serialises the create-and-append step across all instances in the
 * process.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class logtxt : GXProcedure
	{
		public logtxt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public logtxt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Pgmname ,
                           string aP1_Texto )
		{
			this.AV8Pgmname = aP0_Pgmname;
			this.AV9Texto = aP1_Texto;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* One line a call: time, program name and text, in the folder that the setting LogDir names. */
			AV10Carpeta = Path.Combine(context.GetPhysicalPath(), GxContext.GetSetting("LogDir"));
			// The line is the current time as year-month-day hours:minutes:seconds on a 24-hour
			// clock, then the program name, then the text, separated by single spaces and ended
			// with the platform newline. The trailing empty arguments fill the unused format
			// slots.
			AV11Linea = StringUtil.Format( "%1 %2 %3", DateTimeUtil.Now( context).ToString("yyyy-MM-dd HH:mm:ss"), AV8Pgmname, AV9Texto, "", "", "", "", "", "") + Environment.NewLine;
			lock ( fileLock )
			{
				Directory.CreateDirectory(AV10Carpeta);
				File.AppendAllText(Path.Combine(AV10Carpeta, "portalcorredores.log"), AV11Linea);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Only an instance that built its own context closes connections; a context passed in
			// by a caller stays open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV10Carpeta = "";
			AV11Linea = "";
			context.Gx_err = 0;
		}

		private static readonly object fileLock = new object();
		private string AV8Pgmname ;
		private string AV9Texto ;
		private string AV10Carpeta ;
		private string AV11Linea ;
	}

}
