/*
 * Tests the corredor creation screen end to end through its rendered HTML. Each test opens the
 * page with a query string whose Sistema value picks the SC3 or SOF panel. Some tests only read
 * the first render: cell classes, prefilled values and option lists. Others post a form under a
 * button name and then check the listed messages, the rendered result, and the rows the save
 * wrote. FormularioSc3 supplies the complete, valid SC3 form that the creation and validation
 * tests share.
 */
using System;
using System.Collections.Generic;
using Xunit;

/* The screen wbpcrearcorredor inside its example parent page, through nginx on 127.0.0.1:8180. */
public class PageTests
{
	/// <summary>
	/// Every SC3 field is filled with a value the screen accepts. The start date is today in
	/// dd/MM/yy, with a two-digit year. Validation tests copy this form and break one field at a
	/// time.
	/// </summary>
	static Dictionary<string, string> FormularioSc3( string rut )
	{
		return new Dictionary<string, string> {
			{"SC3_RUT", rut}, {"SC3_NOMBRE", "Ana"}, {"SC3_APELLIDO", "Soto"}, {"SC3_NACIONALIDAD", "CHI"}, {"SC3_TIPOPERSONA", "N"},
			{"SC3_ESFACTURABLE", "true"}, {"SC3_GIROCODIGO", "661100"}, {"SC3_VIGENCIADESDE", DateTime.Today.ToString("dd/MM/yy")},
			{"SC3_DIRECCIONCALLE", "Av. Brasil 100"}, {"SC3_COMUNACODIGO", "5101"} };
	}

	[Fact]
	public void AbrirParaSc3( )
	{
		// Sistema=SC3 must show the SC3 panel cell and give the SOF cell the Invisible class. The
		// Rut from the query string must come back as the value of the RUT field.
		var page = new Page("Sistema=SC3&Rut=12.345.678-5&Nombre=Ana");
		Assert.Equal("col-xs-12 CellAlignTop", page.Attr("W0002DVPANEL_TBLSC3_CELL", "class"));
		Assert.Equal("Invisible", page.Attr("W0002DVPANEL_TBLSOF_CELL", "class"));
		Assert.Equal("Required", page.Attr("W0002SC3_COMUNACODIGO_CELL", "class"));
		Assert.Equal("12.345.678-5", page.Attr("W0002vSC3_RUT", "value"));
		// The option lists must hold the commune and business-activity catalogues. The first
		// commune code matches the first one in Sc3Tests. The activity code shows no leading tab
		// here, although Sc3Tests gets it back with one.
		Assert.Contains("<option value=\"4101\">Coquimbo - La Serena</option>", page.Html);
		Assert.Contains("<option value=\"661100\">661100 - Corredores de seguros</option>", page.Html);
	}

	[Fact]
	public void AbrirParaSof( )
	{
		// Without Tipo in the query string, the SOF form defaults the active and validity-type
		// selects to SI and VIGENTE. It also leaves the person-type select enabled.
		var page = new Page("Sistema=SOF&Rut=12.345.678-5&Nombre=Ana");
		Assert.Equal("Invisible", page.Attr("W0002DVPANEL_TBLSC3_CELL", "class"));
		Assert.Equal("Required", page.Attr("W0002SOF_ACTIVO_CELL", "class"));
		Assert.Contains("<option value=\"SI\" selected>", page.Html);
		Assert.Contains("<option value=\"VIGENTE\" selected>", page.Html);
		Assert.DoesNotContain("id=\"W0002vSOF_TIPO_CORREDOR\" name=\"W0002vSOF_TIPO_CORREDOR\" disabled", page.Html);
		// Once Tipo and VDesde are passed, the person-type select renders disabled. The start-date
		// field shows VDesde exactly as given.
		page = new Page("Sistema=SOF&Rut=12.345.678-5&Nombre=Ana&Tipo=J&VDesde=01/03/25");
		Assert.Contains("id=\"W0002vSOF_TIPO_CORREDOR\" name=\"W0002vSOF_TIPO_CORREDOR\" disabled", page.Html);
		Assert.Equal("01/03/25", page.Attr("W0002vSOF_VDESDE_CORREDOR", "value"));
	}

	[Fact]
	public void GuardarSc3CreaCorredor( )
	{
		string rut = Rut.Nuevo();
		// Posting under DOGUARDARSC3 submits the full valid form, using the same new RUT as the
		// query string.
		var page = new Page("Sistema=SC3&Rut=" + rut + "&Nombre=Ana").Post("DOGUARDARSC3", FormularioSc3(rut));
		// An empty message list is what marks the save as successful here.
		Assert.Empty(page.Messages());
		string link = page.Attr("DetailLink", "href");
		Assert.Matches("^pccorredorview.aspx\\?[1-9][0-9]*,$", link);
		// The link must be pccorredorview.aspx?, then the new id, then a comma. The prefix is 20
		// characters long, so "pccorredorview.aspx?42," gives "42," after Substring(20) and "42"
		// after TrimEnd.
		string id = link.Substring(20).TrimEnd(',');
		// The saved corredor row must carry the posted RUT. Exactly one security user named after
		// that RUT must also have a role row.
		Assert.Equal(rut, Db.Scalar($"SELECT CorredorCodIdentificador FROM PCCorredor WHERE PCCorredorId = {id}"));
		Assert.Equal(1, Db.Count($"SELECT COUNT(*) FROM SecUser u JOIN SecUserRole r ON r.SecUserId = u.SecUserId WHERE u.SecUserName = '{rut}'"));
	}

	[Fact]
	public void GuardarSc3Validaciones( )
	{
		var vacio = new Dictionary<string, string>();
		// Every field is blanked. The expected list shows which fields are required: apellido,
		// giro and billable raise no message. The empty RUT still fails the RUT check, so "Rut
		// inválido" comes last.
		foreach ( string campo in FormularioSc3("").Keys ) vacio[campo] = "";
		var page = new Page("Sistema=SC3").Post("DOGUARDARSC3", vacio);
		Assert.Equal(new[] {"Rut* es requerido.", "Nombre* es requerido.", "Nacionalidad* es requerido.", "Tipo de persona* es requerido.",
			"Vigencia desde* es requerido.", "Dirección* es requerido.", "Comuna* es requerido.", "Rut inválido"}, page.Messages());

		var form = FormularioSc3("12.345.678-5");
		form["SC3_DIRECCIONCALLE"] = "";
		// With only the address missing, the required message is followed by a general one, which
		// the all-empty form above does not produce.
		Assert.Equal(new[] {"Dirección* es requerido.", "Debe completar los campos requeridos."}, new Page("Sistema=SC3").Post("DOGUARDARSC3", form).Messages());

		// The check digit 4 instead of 5 makes the RUT check the only failure.
		form = FormularioSc3("12.345.678-4");
		Assert.Equal(new[] {"Rut inválido"}, new Page("Sistema=SC3").Post("DOGUARDARSC3", form).Messages());

		form = FormularioSc3("12.345.678-5");
		// A start date one year and one day before today must be rejected with the one-year
		// validity message.
		form["SC3_VIGENCIADESDE"] = DateTime.Today.AddYears(-1).AddDays(-1).ToString("dd/MM/yy");
		Assert.Equal(new[] {"Fecha no cumple con 1 año de vigencia"}, new Page("Sistema=SC3").Post("DOGUARDARSC3", form).Messages());

		// 31 February is not a date, so the message is GXM_faildate with %1 set to the field
		// title. That gives "Fecha no válida en Vigencia desde".
		form["SC3_VIGENCIADESDE"] = "31/02/26";
		Assert.Equal(new[] {"Fecha no válida en Vigencia desde"}, new Page("Sistema=SC3").Post("DOGUARDARSC3", form).Messages());
	}

	[Fact]
	public void GuardarSofCreaCorredor( )
	{
		string rut = Rut.Nuevo();
		// %20 encodes the space in the name. The POST adds the SOF-only fields, while the rest of
		// the data comes from the query string.
		var page = new Page("Sistema=SOF&Rut=" + rut + "&Nombre=Ana%20Soto&Tipo=N&VDesde=01/03/25")
			.Post("DOGUARDARSOF", new Dictionary<string, string> { {"SOF_ACTIVO", "SI"}, {"SOF_TIPO_VIGENCIA", "VIGENTE"}, {"SOF_CIUDAD", "Valparaíso"} });
		Assert.Contains("<p id=\"Resultado\">Resultado: 1</p>", page.Html);
		// The expected id_corredor is the RUT without dots and without its check digit:
		// "12.345.678-5" gives "12345678". The end date must be one year after VDesde, and the
		// city must come from the posted form.
		Assert.Equal(rut.Replace(".", "").Split('-')[0] + "|2026-03-01|Valparaíso",
			Db.Scalar($"SELECT CONCAT_WS('|', id_corredor, vhasta_corredor, ciudad) FROM corredores WHERE rut_corredor = '{rut}'", "SOF"));
	}
}
