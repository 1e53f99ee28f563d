/*
 * Calls the SOF creation procedure with fixed data and checks the row it writes in the SOF
 * database. The procedure returns 1 when it creates the corredor and 0 when the RUT already
 * exists.
 */
using System;
using GeneXus.Programs;
using Xunit;

/* SOF through its stand-in database (stubs/sof/sof.sql) and Crear_Corredor_unificado. */
public class SofTests
{
	static int Crear( string rut, string nombre )
	{
		// 12345678 is stored as id_corredor, and 7 and 2 as the segment ids, as the row check
		// below shows.
		return new prccrearcorredorsof().executeUdp(rut, nombre, "Soto", "Av. Brasil 100", "Valparaíso", "Valparaíso", "N", "Ana", "ana@ejemplo.cl",
			"Casa", "Av. Brasil", "100", "Depto", "21", "2340000", "VPC1", 12345678, new DateTime(2025, 3, 1), new DateTime(2026, 3, 1), "SI", 7, 2, "VIGENTE");
	}

	[Fact]
	public void CrearCorredorEnSof( )
	{
		string rut = Rut.Nuevo();
		Assert.Equal(1, Crear(rut, "Ana Soto"));
		Assert.Equal("Ana Soto|Valparaíso|ana@ejemplo.cl|12345678|2025-03-01|2026-03-01|SI|7|2|VIGENTE",
			Db.Scalar($"SELECT CONCAT_WS('|', nombre_corredor, ciudad, email_corredor, id_corredor, vdesde_corredor, vhasta_corredor, activo, segmentoid, tiposegmentoid, tipo_vigencia) FROM corredores WHERE rut_corredor = '{rut}'", "SOF"));
	}

	[Fact]
	public void RutRepetidoNoCrea( )
	{
		string rut = Rut.Nuevo();
		Crear(rut, "Ana Soto");
		// The second call must return 0. The aggregated names show a single row that still holds
		// the first name.
		Assert.Equal(0, Crear(rut, "Otra"));
		Assert.Equal("Ana Soto", Db.Scalar($"SELECT GROUP_CONCAT(nombre_corredor) FROM corredores WHERE rut_corredor = '{rut}'", "SOF"));
	}
}
