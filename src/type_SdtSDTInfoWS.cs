/*
 * Serializable settings record for one remote service: service name, host, port, base URL, a
 * secure flag, timeout, client id, user name and password. The constructor runs initialize, which
 * leaves every string empty and every number at 0. The properties only store and return their
 * fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTInfoWS : GxUserType
   {
      public SdtSDTInfoWS( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Ws
      {
         get { return gxTv_SdtSDTInfoWS_Ws ; }
         set { gxTv_SdtSDTInfoWS_Ws = value; }
      }

      public string gxTpr_Host
      {
         get { return gxTv_SdtSDTInfoWS_Host ; }
         set { gxTv_SdtSDTInfoWS_Host = value; }
      }

      /// <summary>
      /// Port, Secure and Timeout are shorts, holding values from -32768 to 32767.
      /// </summary>
      public short gxTpr_Port
      {
         get { return gxTv_SdtSDTInfoWS_Port ; }
         set { gxTv_SdtSDTInfoWS_Port = value; }
      }

      public string gxTpr_Baseurl
      {
         get { return gxTv_SdtSDTInfoWS_Baseurl ; }
         set { gxTv_SdtSDTInfoWS_Baseurl = value; }
      }

      /// <summary>
      /// Secure is kept as a short rather than a bool and starts at 0.
      /// </summary>
      public short gxTpr_Secure
      {
         get { return gxTv_SdtSDTInfoWS_Secure ; }
         set { gxTv_SdtSDTInfoWS_Secure = value; }
      }

      /// <summary>
      /// This type gives Timeout no unit; it starts at 0.
      /// </summary>
      public short gxTpr_Timeout
      {
         get { return gxTv_SdtSDTInfoWS_Timeout ; }
         set { gxTv_SdtSDTInfoWS_Timeout = value; }
      }

      public string gxTpr_Client_id
      {
         get { return gxTv_SdtSDTInfoWS_Client_id ; }
         set { gxTv_SdtSDTInfoWS_Client_id = value; }
      }

      public string gxTpr_Username
      {
         get { return gxTv_SdtSDTInfoWS_Username ; }
         set { gxTv_SdtSDTInfoWS_Username = value; }
      }

      public string gxTpr_Password
      {
         get { return gxTv_SdtSDTInfoWS_Password ; }
         set { gxTv_SdtSDTInfoWS_Password = value; }
      }

      /// <summary>
      /// Re-running initialize clears the credentials along with every other field.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInfoWS_Ws = "";
         gxTv_SdtSDTInfoWS_Host = "";
         gxTv_SdtSDTInfoWS_Port = 0;
         gxTv_SdtSDTInfoWS_Baseurl = "";
         gxTv_SdtSDTInfoWS_Secure = 0;
         gxTv_SdtSDTInfoWS_Timeout = 0;
         gxTv_SdtSDTInfoWS_Client_id = "";
         gxTv_SdtSDTInfoWS_Username = "";
         gxTv_SdtSDTInfoWS_Password = "";
      }

      protected string gxTv_SdtSDTInfoWS_Ws ;
      protected string gxTv_SdtSDTInfoWS_Host ;
      protected short gxTv_SdtSDTInfoWS_Port ;
      protected string gxTv_SdtSDTInfoWS_Baseurl ;
      protected short gxTv_SdtSDTInfoWS_Secure ;
      protected short gxTv_SdtSDTInfoWS_Timeout ;
      protected string gxTv_SdtSDTInfoWS_Client_id ;
      protected string gxTv_SdtSDTInfoWS_Username ;
      protected string gxTv_SdtSDTInfoWS_Password ;
   }

}
