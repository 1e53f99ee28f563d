/*
 * Links a user to the security role named 'Corredor' and reports whether the user ends up holding
 * that role. executePrivate first reads every role with that name through cursor P00692 and keeps
 * the last id read. It then probes SecUserRole through cursor P00693 for an existing link. Only
 * when no link exists does it save a new SdtSecUserRole, then commits or rolls back depending on
 * whether the save succeeded. The three helper classes supply the cursor definitions for each data
 * store, and initialize must run before executePrivate so the one-row buffers exist and are bound
 * to the default provider.
 */
using System;
using System.Data;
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
	public class prcasociarrolcorredor : GXProcedure
	{
		/// <summary>
		/// Builds and owns a new context, so IsMain is true and cleanup will close that context's
		/// connections.
		/// </summary>
		public prcasociarrolcorredor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = (GeneXus.Data.IGxDataStore)( context.GetDataStore("SC3"));
			dsSOF = (GeneXus.Data.IGxDataStore)( context.GetDataStore("SOF"));
			dsDefault = (GeneXus.Data.IGxDataStore)( context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public prcasociarrolcorredor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = (GeneXus.Data.IGxDataStore)( context.GetDataStore("SC3"));
			dsSOF = (GeneXus.Data.IGxDataStore)( context.GetDataStore("SOF"));
			dsDefault = (GeneXus.Data.IGxDataStore)( context.GetDataStore("Default"));
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the output starts as false and is copied out only after
		/// executePrivate has finished.
		/// </summary>
		public
		void execute( short aP0_SecUserId ,
		              out bool aP1_Respuesta )
		{
			this.AV9SecUserId = aP0_SecUserId;
			this.AV11Respuesta = false ;
			initialize();
			executePrivate();
			aP1_Respuesta=this.AV11Respuesta;
		}

		/// <summary>
		/// The output is written into the unused aP1_Respuesta field, and the result is returned
		/// from AV11Respuesta instead.
		/// </summary>
		public bool executeUdp( short aP0_SecUserId )
		{
			execute(aP0_SecUserId, out aP1_Respuesta);
			return AV11Respuesta ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool and returns at once. The output is read from
		/// this instance's own field, not from the queued object, so it does not carry the
		/// background result.
		/// </summary>
		public
		void executeSubmit( short aP0_SecUserId ,
		                    out bool aP1_Respuesta )
		{
			prcasociarrolcorredor objprcasociarrolcorredor;
			objprcasociarrolcorredor = new prcasociarrolcorredor();
			objprcasociarrolcorredor.AV9SecUserId = aP0_SecUserId;
			objprcasociarrolcorredor.AV11Respuesta = false ;
			objprcasociarrolcorredor.context.SetSubmitInitialConfig(context);
			objprcasociarrolcorredor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objprcasociarrolcorredor );
			aP1_Respuesta=this.AV11Respuesta;
		}

		/// <summary>
		/// Writes any exception to the event log and then rethrows it, so the failure still
		/// surfaces on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcasociarrolcorredor)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV11Respuesta = false;
			/* Using cursor P00692 */
			pr_default.execute(0);
			// Status 101 ends the read. Because the cursor orders by SecRoleId and each row
			// overwrites AV10SecRoleId, the highest id wins: with roles 3 and 7 both named
			// 'Corredor', 7 is kept.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A148SecRoleName = P00692_A148SecRoleName[0];
				A139SecRoleId = P00692_A139SecRoleId[0];
				AV10SecRoleId = A139SecRoleId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Zero means no matching role was read, since the field starts at its default of 0. In
			// that case nothing is written and Respuesta stays false.
			if ( 0 != AV10SecRoleId )
			{
				AV15GXLvl8 = 0;
				/* Using cursor P00693 */
				pr_default.execute(1, new Object[] {AV9SecUserId, AV10SecRoleId});
				// A single row is enough to prove the link exists. The loop sets the found flag
				// and the answer, then breaks out after the first row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A139SecRoleId = P00693_A139SecRoleId[0];
					A141SecUserId = P00693_A141SecUserId[0];
					AV15GXLvl8 = 1;
					AV11Respuesta = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// No link was found, so one is created. A successful save is committed and
				// answered true; a failed save is rolled back and the answer stays false.
				if ( AV15GXLvl8 == 0 )
				{
					AV8SecUserRole = new SdtSecUserRole(context);
					AV8SecUserRole.gxTpr_Secuserid = AV9SecUserId;
					AV8SecUserRole.gxTpr_Secroleid = AV10SecRoleId;
					AV8SecUserRole.Save();
					if ( AV8SecUserRole.Success() )
					{
						context.CommitDataStores("prcasociarrolcorredor",pr_default);
						AV11Respuesta = true;
					}
					else
					{
						context.RollbackDataStores("prcasociarrolcorredor",pr_default);
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes connections only for a context this object created, then ends the procedure.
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
			scmdbuf = "";
			P00692_A148SecRoleName = new string[] {""} ;
			P00692_A139SecRoleId = new short[1] ;
			A148SecRoleName = "";
			P00693_A139SecRoleId = new short[1] ;
			P00693_A141SecUserId = new short[1] ;
			AV8SecUserRole = new GeneXus.Programs.wwpbaseobjects.SdtSecUserRole(context);
			pr_sc3 = new DataStoreProvider(context, new prcasociarrolcorredor__sc3(), new Object[][] {});
			pr_sof = new DataStoreProvider(context, new prcasociarrolcorredor__sof(), new Object[][] {});
			// Each inner array is the set of output buffers for one cursor, in cursor order.
			// getResults fills them by position, so cursor 0 writes name then id, and cursor 1
			// writes role id then user id.
			pr_default = new DataStoreProvider(context, new prcasociarrolcorredor__default(),
				new Object[][] {
					new Object[] {
					P00692_A148SecRoleName, P00692_A139SecRoleId
					}
					, new Object[] {
					P00693_A139SecRoleId, P00693_A141SecUserId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9SecUserId ;
		private short A139SecRoleId ;
		private short AV10SecRoleId ;
		private short AV15GXLvl8 ;
		private short A141SecUserId ;
		private string scmdbuf ;
		private bool AV11Respuesta ;
		private string A148SecRoleName ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00692_A148SecRoleName ;
		private short[] P00692_A139SecRoleId ;
		private short[] P00693_A139SecRoleId ;
		private short[] P00693_A141SecUserId ;
		private bool aP1_Respuesta ;
		private IDataStoreProvider pr_sc3 ;
		private IDataStoreProvider pr_sof ;
		private GeneXus.Programs.wwpbaseobjects.SdtSecUserRole AV8SecUserRole ;
	}

	/// <summary>
	/// Helper for the SC3 store. It defines no cursors, so its provider has nothing to run.
	/// </summary>
	public class prcasociarrolcorredor__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private static CursorDef[] def;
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

		public string getDataStoreName( )
		{
			return "SC3";
		}

	}

	/// <summary>
	/// Helper for the SOF store. Like the SC3 helper, it defines no cursors.
	/// </summary>
	public class prcasociarrolcorredor__sof : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private static CursorDef[] def;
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

		public string getDataStoreName( )
		{
			return "SOF";
		}

	}

	public class prcasociarrolcorredor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The position of each cursor in this array is the index passed to pr_default.execute,
			// so 0 is the role lookup and 1 is the link probe.
			return new Cursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00692;
				 prmP00692 = new Object[] {
				};
				 Object[] prmP00693;
				 prmP00693 = new Object[] {
				new Object[] {"@AV9SecUserId",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV10SecRoleId",SqlDbType.SmallInt,4,0}
				};
				 // def is static and is built on the first call only, so every instance shares the
				 // same definitions. P00692 takes no parameters; P00693 binds two smallint
				 // parameters and buffers one row.
				 def = new CursorDef[] {
					new CursorDef("P00692", "SELECT [SecRoleName], [SecRoleId] FROM [SecRole] WHERE [SecRoleName] = 'Corredor' ORDER BY [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00692,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00693", "SELECT [SecRoleId], [SecUserId] FROM [SecUserRole] WHERE [SecUserId] = @AV9SecUserId and [SecRoleId] = @AV10SecRoleId ORDER BY [SecUserId], [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00693,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Copies the current row into the one-element arrays registered in initialize, with
			// result columns numbered from 1.
			switch ( cursor )
			{
						case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
						case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// Only cursor 1 takes parameters. They are bound in the order user id, then role
				// id, matching the object array passed in executePrivate.
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
			}
		}

	}

}
