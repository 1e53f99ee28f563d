/*
 * Calls the portal procedures directly, without the web page, and checks what they return and the
 * rows they leave in the portal database. Each test that writes takes a new RUT, so its row counts
 * concern only its own rows. AsociarRolSinRolCorredor changes a shared role row and restores it
 * afterwards.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Xunit;

/* Portal database (data store Default) against MariaDB with src/PortalCorredores.sql loaded. */
public class PortalTests
{
	[Fact]
	public void InfoWsLeeParametrosSinMostrarPassword( )
	{
		// The expected host, port, base URL and password are the web-service parameters stored for
		// this key. The port 8190 is the same value that CrearCorredorSinSc3 restores.
		SdtSDTInfoWS info = new prcobtenerinfows().executeUdp("ws_crear_corredor");
		Assert.Equal("CrearEntidadCorredor", info.gxTpr_Ws);
		Assert.Equal("127.0.0.1", info.gxTpr_Host);
		Assert.Equal(8190, info.gxTpr_Port);
		Assert.Equal("/sc3/rest/", info.gxTpr_Baseurl);
		Assert.Equal(0, info.gxTpr_Secure);
		Assert.Equal("sc3-portal", info.gxTpr_Password);
		// The procedure's log line is the last one that mentions prcObtenerInfoWS. It must include
		// the Ws field as JSON, but not the password value returned above.
		string[] log = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "portalcorredores.log"));
		string line = Array.FindLast(log, l => l.Contains("prcObtenerInfoWS"));
		Assert.Contains("\"Ws\":\"CrearEntidadCorredor\"", line);
		Assert.DoesNotContain("sc3-portal", line);
	}

	[Fact]
	public void AgregarCorredorUnaVez( )
	{
		string rut = Rut.Nuevo();
		// The id comes from the clock, modulo one billion. For example, ticks ending in 123456789
		// give 123456789.
		long id = DateTime.Now.Ticks % 1000000000;
		var corredor = new SdtSDTInfoCorredores(new GeneXus.Application.GxContext()) {
			gxTpr_Corredorid = id, gxTpr_Corredorcodidentificador = rut, gxTpr_Corredornombrecompleto = "Ana Soto",
			gxTpr_Corredortipo = "N", gxTpr_Corredorvigenciadesde = new DateTime(2026, 3, 1), gxTpr_Corredorvigenciahasta = new DateTime(2027, 3, 1) };
		new prcagregarcorredor().execute(corredor);
		// The second call keeps the same RUT but uses a different id. The count of 1 shows that
		// the second insert is skipped for an existing RUT. The row read back is the one stored
		// under the first id.
		corredor.gxTpr_Corredorid = id + 1;
		new prcagregarcorredor().execute(corredor);
		Assert.Equal(1, Db.Count($"SELECT COUNT(*) FROM PCCorredor WHERE CorredorCodIdentificador = '{rut}'"));
		Assert.Equal("Ana Soto|2027-03-01|0", Db.Scalar($"SELECT CONCAT(CorredorNombreCompleto, '|', DATE(CorredorVigenciaHasta), '|', CorredorActivo) FROM PCCorredor WHERE PCCorredorId = {id}"));
	}

	[Fact]
	public void GuardarSecUserMismoIdParaMismoRut( )
	{
		string rut = Rut.Nuevo();
		short first, second;
		// Saving the same RUT twice must return the same nonzero user id and leave exactly one
		// user row.
		new prcguardarsecuser().execute(rut, rut, "Ana Soto", out first);
		new prcguardarsecuser().execute(rut, rut, "Ana Soto", out second);
		Assert.NotEqual(0, first);
		Assert.Equal(first, second);
		Assert.Equal(1, Db.Count($"SELECT COUNT(*) FROM SecUser WHERE SecUserName = '{rut}'"));
	}

	[Fact]
	public void AsociarRolCorredorUnaVez( )
	{
		string rut = Rut.Nuevo();
		short user;
		new prcguardarsecuser().execute(rut, rut, "Ana Soto", out user);
		// Associating the role twice must succeed both times without adding a second user-role
		// row.
		Assert.True(new prcasociarrolcorredor().executeUdp(user));
		Assert.True(new prcasociarrolcorredor().executeUdp(user));
		Assert.Equal(1, Db.Count($"SELECT COUNT(*) FROM SecUserRole r JOIN SecRole s ON s.SecRoleId = r.SecRoleId WHERE r.SecUserId = {user} AND s.SecRoleName = 'Corredor'"));
	}

	[Fact]
	public void AsociarRolSinRolCorredor( )
	{
		string rut = Rut.Nuevo();
		short user;
		new prcguardarsecuser().execute(rut, rut, "Ana Soto", out user);
		// Renaming the Corredor role makes its lookup fail, so the procedure must return false and
		// add no role. The finally block restores the name even when an assert fails, because
		// other tests look the role up by that name.
		Db.Scalar("UPDATE SecRole SET SecRoleName = 'CorredorX' WHERE SecRoleName = 'Corredor'");
		try
		{
			Assert.False(new prcasociarrolcorredor().executeUdp(user));
			Assert.Equal(0, Db.Count($"SELECT COUNT(*) FROM SecUserRole WHERE SecUserId = {user}"));
		}
		finally
		{
			Db.Scalar("UPDATE SecRole SET SecRoleName = 'Corredor' WHERE SecRoleName = 'CorredorX'");
		}
	}
}
