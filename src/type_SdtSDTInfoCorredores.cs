/*
 * Serializable record of one corredor: a 64-bit numeric id, text fields for identifier code, code
 * and full name, a validity range given by two dates, and a type string. The constructor runs
 * initialize, which zeroes the id, empties the strings and sets both dates to DateTime.MinValue.
 * The properties only store and return their fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTInfoCorredores : GxUserType
   {
      public SdtSDTInfoCorredores( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The id is a long here, while the creation form keeps its corredor id in the int
      /// AV27SOF_id_corredor.
      /// </summary>
      public long gxTpr_Corredorid
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredorid ; }
         set { gxTv_SdtSDTInfoCorredores_Corredorid = value; }
      }

      public string gxTpr_Corredorcodidentificador
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredorcodidentificador ; }
         set { gxTv_SdtSDTInfoCorredores_Corredorcodidentificador = value; }
      }

      public string gxTpr_Corredorcodigo
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredorcodigo ; }
         set { gxTv_SdtSDTInfoCorredores_Corredorcodigo = value; }
      }

      public string gxTpr_Corredornombrecompleto
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredornombrecompleto ; }
         set { gxTv_SdtSDTInfoCorredores_Corredornombrecompleto = value; }
      }

      /// <summary>
      /// Both dates start at DateTime.MinValue, so a range that was never assigned reads as
      /// starting and ending at that value.
      /// </summary>
      public DateTime gxTpr_Corredorvigenciadesde
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde ; }
         set { gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde = value; }
      }

      public DateTime gxTpr_Corredorvigenciahasta
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta ; }
         set { gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta = value; }
      }

      public string gxTpr_Corredortipo
      {
         get { return gxTv_SdtSDTInfoCorredores_Corredortipo ; }
         set { gxTv_SdtSDTInfoCorredores_Corredortipo = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTInfoCorredores_Corredorid = 0;
         gxTv_SdtSDTInfoCorredores_Corredorcodidentificador = "";
         gxTv_SdtSDTInfoCorredores_Corredorcodigo = "";
         gxTv_SdtSDTInfoCorredores_Corredornombrecompleto = "";
         gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde = DateTime.MinValue;
         gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta = DateTime.MinValue;
         gxTv_SdtSDTInfoCorredores_Corredortipo = "";
      }

      protected long gxTv_SdtSDTInfoCorredores_Corredorid ;
      protected string gxTv_SdtSDTInfoCorredores_Corredorcodidentificador ;
      protected string gxTv_SdtSDTInfoCorredores_Corredorcodigo ;
      protected string gxTv_SdtSDTInfoCorredores_Corredornombrecompleto ;
      protected DateTime gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde ;
      protected DateTime gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta ;
      protected string gxTv_SdtSDTInfoCorredores_Corredortipo ;
   }

}
