/*
 * Calls the SC3 procedures, which reach the SC3 service at the host and port stored in the portal
 * parameters. The procedures return catalogues and create corredores there. Creation also records
 * the corredor in the portal. CrearCorredorSinSc3 changes the stored port to reach a closed one
 * and restores it, which shows that the procedures read the connection settings at each call.
 */
using System;
using System.Linq;
using GeneXus.Programs;
using Xunit;

/* SC3 through its stand-in (stubs/sc3) on the port the PCParametro rows name. */
public class Sc3Tests
{
	[Fact]
	public void ComunasOrdenadasConRegionesYProvincias( )
	{
		SdtSDTComunas comunas;
		GeneXus.Utils.GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> provincias;
		GeneXus.Utils.GXBaseCollection<SdtSDTRegion_SDTRegionItem> regiones;
		// The six communes come back sorted by code. Item is 1-based: Item(1) is commune 4101, La
		// Serena. Communes that share a province or region yield it once, so six communes give
		// four provinces and three regions. Item(3) is province 56 and region 8.
		new prcobtenercomunassc3().execute(out comunas, out provincias, out regiones);
		Assert.Equal(new short[] {4101, 5101, 5109, 5601, 8101, 8102}, comunas.gxTpr_Sdtcomunas.Select(c => c.gxTpr_Comunacodigo));
		Assert.Equal("La Serena", comunas.gxTpr_Sdtcomunas.Item(1).gxTpr_Comunadescripcion);
		Assert.Equal(new short[] {4, 5, 8}, regiones.Select(r => r.gxTpr_Regioncodigo));
		Assert.Equal("Biobío", regiones.Item(3).gxTpr_Regiondescripcion);
		Assert.Equal(new short[] {41, 51, 56, 81}, provincias.Select(p => p.gxTpr_Provinciacodigo));
		Assert.Equal(5, provincias.Item(3).gxTpr_Regioncodigo);
	}

	[Fact]
	public void Giros( )
	{
		SdtSDTGiros giros = new prcobtenergirossc3().executeUdp();
		Assert.Equal(3, giros.gxTpr_Sdtgiros.Count);
		// The activity code is kept exactly as returned, including its leading tab.
		Assert.Equal("\t661100", giros.gxTpr_Sdtgiros.Item(1).gxTpr_Girocodigo);
		Assert.Equal("Corredores de seguros", giros.gxTpr_Sdtgiros.Item(1).gxTpr_Girodescripcion);
	}

	static string Crear( string rut, out long entidadId )
	{
		// Fixed inputs apart from the RUT. An empty return means success, and any other text is
		// the error.
		return new prccrearcorredorsc3().executeUdp(rut, "Ana", "Soto", "CHI", "N", "661100", true, new DateTime(2026, 5, 10), "Av. Brasil 100", "5101", out entidadId);
	}

	[Fact]
	public void CrearCorredorYRegistrarloEnPortal( )
	{
		string rut = Rut.Nuevo();
		long id;
		Assert.Equal("", Crear(rut, out id));
		Assert.NotEqual(0, id);
		// The portal row must exist under the returned id and the RUT. Its end date must be one
		// year after the start date passed in Crear.
		Assert.Equal("2026-05-10|2027-05-10|N", Db.Scalar($"SELECT CONCAT(DATE(CorredorVigenciaDesde), '|', DATE(CorredorVigenciaHasta), '|', CorredorTipo) FROM PCCorredor WHERE PCCorredorId = {id} AND CorredorCodIdentificador = '{rut}'"));
		// A second creation with the same RUT must fail with this text and return id 0.
		Assert.Equal("Corredor no creado en SC3", Crear(rut, out id));
		Assert.Equal(0, id);
	}

	[Fact]
	public void CrearCorredorSinSc3( )
	{
		// Port 8199 must refuse the connection. The error text must then mention the refusal and
		// the id must stay 0. The finally block restores 8190, the port the other tests expect.
		Db.Scalar("UPDATE PCParametro SET PCParametroValor = '8199' WHERE PCParametroTipo = 'conexion_sc3' AND PCParametroAtributo = 'port'");
		try
		{
			long id;
			string resultado = Crear(Rut.Nuevo(), out id);
			Assert.Equal(0, id);
			Assert.Contains("refused", resultado, StringComparison.OrdinalIgnoreCase);
		}
		finally
		{
			Db.Scalar("UPDATE PCParametro SET PCParametroValor = '8190' WHERE PCParametroTipo = 'conexion_sc3' AND PCParametroAtributo = 'port'");
		}
	}
}
