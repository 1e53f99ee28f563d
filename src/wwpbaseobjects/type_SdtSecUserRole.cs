/*
 * Inserts one SecUserRole row that pairs a user id with a role id, and records whether the insert
 * worked. SdtSecUserRole holds the two short ids set through its properties. Save hands them to
 * cursor 0 of the DataStoreProvider built in initialize. The helper secuserrole_bc__default
 * defines that cursor as a parameterised INSERT and copies the two values into its parameters by
 * position. The cursor status then sets AnyError, which Success reads and context.Gx_err mirrors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /* Business component SecUserRole: Save inserts the row, Success says whether it did. */
   [Serializable]
   public class SdtSecUserRole : GxUserType
   {
      public SdtSecUserRole( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public short gxTpr_Secuserid
      {
         get { return gxTv_SdtSecUserRole_Secuserid ; }
         set { gxTv_SdtSecUserRole_Secuserid = value; }
      }

      public short gxTpr_Secroleid
      {
         get { return gxTv_SdtSecUserRole_Secroleid ; }
         set { gxTv_SdtSecUserRole_Secroleid = value; }
      }

      public void Save( )
      {
         /* Using cursor BC00012 */
         pr_default.execute(0, new Object[] {gxTv_SdtSecUserRole_Secuserid, gxTv_SdtSecUserRole_Secroleid});
         pr_default.close(0);
         // The table is marked updated before the status is checked, so this also happens when the
         // insert failed.
         context.GetDataStore("Default").SmartCacheProvider.SetUpdated("SecUserRole") ;
         // Status 1 gives AnyError 1, and any other status gives 0.
         AnyError = (short)((pr_default.getStatus(0) == 1) ? 1 : 0);
         context.Gx_err = AnyError;
      }

      public bool Success( )
      {
         return ( AnyError == 0 ) ;
      }

      public void initialize( )
      {
         // There is one cursor slot, and its buffer array is empty because the insert returns no
         // rows.
         pr_default = new DataStoreProvider(context, new secuserrole_bc__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Starting at 1 makes Success return false for an object on which Save has not run.
         AnyError = 1;
      }

      protected short gxTv_SdtSecUserRole_Secuserid ;
      protected short gxTv_SdtSecUserRole_Secroleid ;
      private short AnyError ;
      private IDataStoreProvider pr_default ;
   }

   public class secuserrole_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built by the first call and then shared by every
         // helper instance.
         if ( def == null )
         {
            Object[] prmBC00012;
            prmBC00012 = new Object[] {
            new Object[] {"@SecUserId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            };
            def = new CursorDef[] {
                new CursorDef("BC00012", "INSERT INTO [SecUserRole]([SecUserId], [SecRoleId]) VALUES(@SecUserId, @SecRoleId)", GxErrorMask.GX_NOMASK,prmBC00012)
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
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 and 2 match @SecUserId and @SecRoleId in the order Save passes
                  // them, and both values must be boxed shorts for the casts to succeed.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
