/*
 * Checks procedures that need no outside system: the RUT check, the notification parameter
 * strings, the current date-time and the server path. Each test calls one procedure and checks its
 * return value only.
 */
using System;
using System.IO;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

/* Procedures with no outside system: RUT check, notifications, date-time, server path. */
public class RutyMensajesTests
{
	static bool Valida( string rut ) { return new prcvalidarut().executeUdp(rut); }

	[Fact]
	public void ValidaRutConPuntosYGuion( )
	{
		Assert.True(Valida("12.345.678-5"));
	}

	[Fact]
	public void RutCasosBorde( )
	{
		// The results agree with the modulo 11 rule for RUTs. For 12345678, the weights
		// 2,3,4,5,6,7,2,3 are applied from the right, giving a sum of 138. 138 mod 11 is 6, and 11
		// − 6 = 5. For 10000013 the sum is 12, 12 mod 11 is 1, and 11 − 1 = 10, which is written K
		// in either case. Dots and hyphen are optional.
		Assert.True(Valida("12345678-5"));
		Assert.True(Valida("123456785"));
		Assert.True(Valida("10.000.013-K"));
		Assert.True(Valida("10000013-k"));
		Assert.False(Valida("12.345.678-4"));
		Assert.False(Valida("10.000.013-0"));
		Assert.False(Valida(""));
	}

	[Fact]
	public void NotificacionBasica( )
	{
		string parms = new dvmessagebasicnotification().executeUdp("", "Requerido", "error", "#vSC3_RUT", "true");
		// The string "true" becomes a JSON boolean. The output ends objects with ",}", so those
		// trailing commas are removed before parsing, and a parse failure throws and fails the
		// test.
		Assert.StartsWith("{\"text\":\"Requerido\",\"type\":\"error\",\"att\":\"#vSC3_RUT\",\"hide\":true,", parms);
		Assert.Contains("\"buttons\": {\"closer\":true,", parms);
		Assert.EndsWith("}", parms);
		Newtonsoft.Json.Linq.JObject.Parse(parms.Replace(",}", "}"));
	}

	[Fact]
	public void NotificacionSinComillas( )
	{
		// Double quotes are stripped from the title and the text. The title key appears only when
		// a title is given; the empty-title case above starts with text.
		string parms = new dvmessagebasicnotification().executeUdp("Di \"hola\"", "Rut \"12\" inválido", "nospecify", "", "na");
		Assert.StartsWith("{\"title\":\"Di hola\",\"text\":\"Rut 12 inválido\",\"buttons\"", parms);
	}

	[Fact]
	public void NotificacionOpacidadNoBloqueante( )
	{
		string parms = new dvmessagenotification().executeUdp("", "Hola", "info", "", 0, 0, "N", "na", 0.5m, "na", 0, "na", "na", "na", "", "N", "N", 0, "na", "na", "na", "na", "na", "", "", "na", 0.5m, "na", "na", "", "");
		// The decimal 0.5 is written as the string ".5", with no leading zero. This holds both for
		// opacity and inside the nonblock object.
		Assert.Contains("\"opacity\":\".5\"", parms);
		Assert.Contains("\"nonblock\": {\"nonblock_opacity\":\".5\",}", parms);
	}

	[Fact]
	public void FechaHoraActual( )
	{
		// The bound starts one second back because the result drops its milliseconds. At
		// 10:00:00.700 it returns 10:00:00.000, which is still not earlier than 09:59:59.700.
		DateTime antes = DateTime.Now.AddSeconds(-1);
		DateTime ahora = new prcgetfechahora().executeUdp();
		Assert.InRange(ahora, antes, DateTime.Now);
		Assert.Equal(0, ahora.Millisecond);
	}

	[Fact]
	public void CarpetaDelPrograma( )
	{
		string pgm = "";
		string path = new prcgetserverpath().executeUdp(ref pgm);
		// The expected path is the base directory with exactly one trailing separator, whether or
		// not BaseDirectory already ends with one.
		Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, path);
	}
}
