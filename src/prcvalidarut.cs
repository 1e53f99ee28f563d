/*
 * Checks a modulus-11 check digit at the end of an identifier string. executePrivate removes dots
 * and hyphens and splits off the last character as the entered check digit. It then weights the
 * body's digits from the right with the cycle 2 through 7 and sums the products. The remainder of
 * that sum modulo 11 gives the expected check character, which is compared with the entered one to
 * set the boolean output.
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
	public class prcvalidarut : GXProcedure
	{
		public prcvalidarut( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public prcvalidarut( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public
		void execute( string aP0_RutEntrada ,
		              out bool aP1_Validado )
		{
			this.AV9RutEntrada = aP0_RutEntrada;
			this.AV8Validado = false ;
			initialize();
			executePrivate();
			aP1_Validado=this.AV8Validado;
		}

		public bool executeUdp( string aP0_RutEntrada )
		{
			execute(aP0_RutEntrada, out aP1_Validado);
			return AV8Validado ;
		}

		public
		void executeSubmit( string aP0_RutEntrada ,
		                    out bool aP1_Validado )
		{
			prcvalidarut objprcvalidarut;
			objprcvalidarut = new prcvalidarut();
			objprcvalidarut.AV9RutEntrada = aP0_RutEntrada;
			objprcvalidarut.AV8Validado = false ;
			objprcvalidarut.context.SetSubmitInitialConfig(context);
			objprcvalidarut.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objprcvalidarut );
			aP1_Validado=this.AV8Validado;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcvalidarut)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8Validado = false;
			// Removing dots and hyphens lets formatted and bare input produce the same digits.
			AV10RutStr = StringUtil.StringReplace( AV9RutEntrada, ".", "");
			AV10RutStr = StringUtil.StringReplace( AV10RutStr, "-", "");
			// Drops the last character, which is the check digit, leaving only the numeric body.
			AV10RutStr = StringUtil.Substring( AV10RutStr, 1, StringUtil.Len( AV10RutStr)-1);
			// Takes the check digit from the original input, so it must be its final character.
			AV20DvRa = StringUtil.Substring( AV9RutEntrada, StringUtil.Len( AV9RutEntrada), StringUtil.Len( AV9RutEntrada));
			AV12Rut = (int)(NumberUtil.Val( StringUtil.Trim( AV10RutStr), "."));
			// Uppercasing lets a lowercase k match the computed "K".
			AV19DvR = StringUtil.Upper( AV20DvRa);
			AV14Y = 2;
			AV13Acum = 0;
			AV15Prod = 0;
			// Peels off digits from the right. For the body 12345678 the weights 2,3,4,5,6,7,2,3
			// give 16+21+24+25+24+21+4+3 = 138.
			while ( ! (AV12Rut==0) )
			{
				AV17V1 = AV12Rut;
				AV12Rut = (int)(NumberUtil.Int( (long)(NumberUtil.Div(AV12Rut,10))));
				AV18V2 = AV17V1-AV12Rut*10;
				AV15Prod = (short)(AV18V2*AV14Y);
				AV13Acum = AV13Acum+AV15Prod;
				AV14Y = (short)(AV14Y+1);
				// After weight 7 the cycle restarts at 2.
				if ( AV14Y == 8 )
				{
					AV14Y = 2;
				}
			}
			// Computes the sum modulo 11 with integer division; for 138 that is 138 - 12*11 = 6.
			AV16Resto = (int)(AV13Acum-(NumberUtil.Int( (long)(NumberUtil.Div(AV13Acum,11))))*11);
			// Remainder 1 would give 11 - 1 = 10, which has no single digit, so "K" is used.
			// Remainder 0 maps to "0", and any other remainder gives 11 minus it, so 6 yields "5"
			// and 12.345.678-5 validates.
			if ( AV16Resto == 1 )
			{
				AV11Dv = "K";
			}
			else
			{
				if ( AV16Resto == 0 )
				{
					AV11Dv = "0";
				}
				else
				{
					AV11Dv = StringUtil.Str( (decimal)(11-AV16Resto), 1, 0);
				}
			}
			// An exact string comparison decides the result, so the entered digit must match the
			// computed character exactly after uppercasing.
			if ( StringUtil.StrCmp(AV19DvR, AV11Dv) == 0 )
			{
				AV8Validado = true;
			}
			else
			{
				AV8Validado = false;
			}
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
			AV10RutStr = "";
			AV20DvRa = "";
			AV19DvR = "";
			AV11Dv = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14Y ;
		private short AV15Prod ;
		private int AV12Rut ;
		private int AV13Acum ;
		private int AV17V1 ;
		private int AV18V2 ;
		private int AV16Resto ;
		private string AV20DvRa ;
		private string AV19DvR ;
		private string AV11Dv ;
		private bool AV8Validado ;
		private string AV9RutEntrada ;
		private string AV10RutStr ;
		private bool aP1_Validado ;
	}

}
