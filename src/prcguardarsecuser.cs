/*
 * Looks up a SecUser row by user name and, when none matches, inserts one with the name, password
 * and display name. In both cases it returns the row's id and logs the name and id through logtxt.
 * S111 runs cursor 0, the select by name, and leaves the last matching id in AV11SecUserId and a
 * found flag in AV12GXLvl1. executePrivate calls S111 once; after an insert it calls S111 again to
 * read the new id and then commits. The helper class holds the SQL text, parameter lists and
 * result mapping that the data store provider uses, indexed by cursor number.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prcguardarsecuser : GXProcedure
	{
		public prcguardarsecuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcguardarsecuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// aP3_SecUserId returns the last id the lookup found, or 0 if no row matched, even after
		/// an insert.
		/// </summary>
		public void execute( string aP0_SecUserName ,
                           string aP1_SecUserPassword ,
                           string aP2_SecUserNombre ,
                           out short aP3_SecUserId )
		{
			this.AV8SecUserName = aP0_SecUserName;
			this.AV9SecUserPassword = aP1_SecUserPassword;
			this.AV10SecUserNombre = aP2_SecUserNombre;
			this.AV11SecUserId = 0 ;
			initialize();
			executePrivate();
			aP3_SecUserId=this.AV11SecUserId;
		}

		void executePrivate( )
		{
			S111 ();
			// A zero flag means the first lookup matched nothing, so the user is inserted.
			// Otherwise the existing id is kept and nothing is written.
			if ( AV12GXLvl1 == 0 )
			{
				/* Using cursor P006Z3 */
				pr_default.execute(1, new Object[] {AV8SecUserName, AV9SecUserPassword, AV10SecUserNombre});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("SecUser") ;
				// The insert statement returns no key, so the lookup runs again before the commit
				// to fetch the id the new row received.
				S111 ();
				context.CommitDataStores("prcguardarsecuser",pr_default);
			}
			// The id is converted with length 4 and no decimals, then left-trimmed. A user u1 with
			// id 12 is logged as "&SecUserName: u1 &SecUserId: 12".
			new logtxt(context ).execute(  AV13Pgmname,  "&SecUserName: "+AV8SecUserName+" &SecUserId: "+StringUtil.LTrimStr( (decimal)(AV11SecUserId), 4, 0)) ;
			cleanup();
		}

		protected void S111( )
		{
			/* 'BUSCARUSUARIO' Routine */
			AV12GXLvl1 = 0;
			/* Using cursor P006Z2 */
			pr_default.execute(0, new Object[] {AV8SecUserName});
			// Status 101 marks the end of the rows. Rows come ordered by SecUserId, so if ids 3
			// and 7 share a name the loop ends holding 7.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A141SecUserId = P006Z2_A141SecUserId[0];
				AV11SecUserId = A141SecUserId;
				AV12GXLvl1 = 1;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			P006Z2_A141SecUserId = new short[1] ;
			// The provider receives one result-buffer list per cursor. The select fills the
			// one-element id array, and the insert gets an empty list.
			pr_default = new DataStoreProvider(context, new prcguardarsecuser__default(),
				new Object[][] {
					new Object[] {
					P006Z2_A141SecUserId
					}
					, new Object[] {
					}
				}
			);
			AV13Pgmname = "prcGuardarSecUser";
			context.Gx_err = 0;
		}

		private short AV11SecUserId ;
		private short AV12GXLvl1 ;
		private short A141SecUserId ;
		private string AV8SecUserName ;
		private string AV9SecUserPassword ;
		private string AV10SecUserNombre ;
		private string AV13Pgmname ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P006Z2_A141SecUserId ;
	}

	public class prcguardarsecuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor order must match the indexes used by the procedure: 0 is the select and 1 is
		/// the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static: the first call builds them, and every helper instance
			// then shares them.
			if ( def == null )
			{
				 Object[] prmP006Z2;
				 prmP006Z2 = new Object[] {
				 new Object[] {"@AV8SecUserName",SqlDbType.VarChar,100,0}
				 };
				 Object[] prmP006Z3;
				 // setParameters binds these by position in the order listed: name, then password,
				 // then display name, as VarChar with sizes 100, 200 and 200.
				 prmP006Z3 = new Object[] {
				 new Object[] {"@SecUserName",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@SecUserPassword",SqlDbType.VarChar,200,0} ,
				 new Object[] {"@SecUserNombre",SqlDbType.VarChar,200,0}
				 };
				 def = new CursorDef[] {
					new CursorDef("P006Z2", "SELECT [SecUserId] FROM [SecUser] WHERE [SecUserName] = @AV8SecUserName ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P006Z3", "INSERT INTO [SecUser]([SecUserName], [SecUserPassword], [SecUserNombre]) VALUES(@SecUserName, @SecUserPassword, @SecUserNombre)", GxErrorMask.GX_NOMASK,prmP006Z3)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

	}

}
