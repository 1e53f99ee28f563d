using System;
using GeneXus.Programs;
using Xunit;

public class ProcedureTests
{
	[Fact]
	public void InfoWs()
	{
		new prcobtenerinfows().execute("ws_crear_corredor", out SdtSDTInfoWS info);
		Assert.Equal("CrearEntidadCorredor", info.gxTpr_Ws);
		Assert.Equal(8190, info.gxTpr_Port);
	}
}
