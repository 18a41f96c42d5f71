/*
 * Pins down claseAssortedBase's arithmetic and text helpers with fixed inputs. The areas covered
 * are tax factors, price and margin round trips, tax-free unit prices, per-line IVA and IEPS
 * amounts, and currency conversion. The tests also cover truncation, amounts in words, and
 * text-to-number parsing with fallback values. Tax inputs are small DataTables built by Impuestos
 * with the same columns the helpers read. Other tests check repeatable double encryption of the
 * key template, closing a running executable by name, and splitting a quantity between sale and
 * special stock.
 */
using System.Data;
using Xunit;
using ZalviVan;

namespace ZalviVan.Tests
{
    /// <summary>
    /// Price, margin, tax, currency, rounding and amount-in-words rules of claseAssortedBase
    /// (the ClassAb helper), each with the fallback its callers rely on.
    /// </summary>
    public class ClaseAssortedBaseTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so no state in this object carries
        /// from one test to another.
        /// </summary>
        readonly claseAssortedBase ab = new claseAssortedBase();

        /// <summary>
        /// zzimpuestos rows as LeerImpuestosPorIds returns them: IVA 16% ("002") and IEPS 8%
        /// ("003") unless other rates are given.
        /// </summary>
        static DataTable Impuestos(params object[] claveYTasa)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("imp_clavesat", typeof(string));
            dt.Columns.Add("imp_tasa", typeof(decimal));
            // Arguments come as key, rate pairs; an odd count makes claveYTasa[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < claveYTasa.Length; i += 2)
            {
                dt.Rows.Add(claveYTasa[i], claveYTasa[i + 1]);
            }
            return dt;
        }

        [Fact]
        public void TrasladoTasa_DaFactoresDeIvaEIeps_YUnoSinImpuestos()
        {
            decimal tasa = 0, factor = 0;
            // The IVA row becomes tasa 1 + 16/100, and the IEPS row becomes factor 1 + 8/100.
            ab.GetTrasladoTasa(Impuestos("002", 16m, "003", 8m), ref tasa, ref factor);
            Assert.Equal(1.16m, tasa);
            Assert.Equal(1.08m, factor);

            // The out form (used by claseTicketsTemporal) reads the same way; no rows gives 1 and 1.
            decimal t2, f2;
            ab.GetTrasladoTasa(Impuestos(), out t2, out f2);
            Assert.Equal(1m, t2);
            Assert.Equal(1m, f2);
        }

        [Fact]
        public void Margen_EsElInversoDelPrecio_IepsYLuegoIva()
        {
            DataTable dt = Impuestos("002", 16m, "003", 8m);
            // 80 × 1.25 = 100; IEPS 8.00; IVA 16% of 108 = 17.28; 125.28.
            Assert.Equal(125.28m, ab.GetPrecio(80m, 25m, 0m, dt));
            Assert.Equal(25m, ab.GetMargen(125.28m, 80m, dt));
            // The overload taking the factors directly must agree with the table form.
            Assert.Equal(25m, ab.GetMargen(125.28m, 80m, 1.16m, 1.08m));
            // The test expects a 10% discount to leave this price unchanged; only the 100% case
            // below changes it.
            Assert.Equal(125.28m, ab.GetPrecio(80m, ab.GetMargen(125.28m, 80m, dt), 10m, dt));
            // A 100% discount leaves the line without taxes.
            Assert.Equal(100m, ab.GetPrecio(80m, 25m, 100m, dt));
        }

        [Fact]
        public void Margen_SeTrunca_YCostoCeroDaCero()
        {
            // 100 / 60 − 1 = 0.6666666…, truncated to 66.666666 (rounding would give …667).
            Assert.Equal(66.666666m, ab.GetMargen(100m, 60m, 1m, 1m));
            // A zero cost returns 0 instead of dividing by zero.
            Assert.Equal(0m, ab.GetMargen(100m, 0m, 1.16m, 1m));
        }

        [Fact]
        public void Unitario_QuitaImpuestos_YTasaCeroNoDivide()
        {
            Assert.Equal(100m, ab.GetUnitario(116m, 1.16m, 1m, 2));
            // 125.28 / 1.16 = 108, and 108 / 1.08 = 100, to 6 decimals.
            Assert.Equal(100m, ab.GetUnitario(125.28m, 6, Impuestos("002", 16m, "003", 8m)));
            // Zero rates return the amount unchanged.
            Assert.Equal(50m, ab.GetUnitario(50m, 0m, 0m, 2));
        }

        [Fact]
        public void TrasladoIvaIep_IvaSobreBaseConIeps_PorRenglon()
        {
            DataTable dt = Impuestos("002", 16m, "003", 8m);
            decimal iepu = 0, iept = 0;
            // 100 × 1.08 = 108 per unit, and 200 × 1.08 = 216 for the line.
            ab.GetTrasladoIep(dt, 100m, 200m, ref iepu, ref iept);
            Assert.Equal(108m, iepu);
            Assert.Equal(216m, iept);

            decimal ivau = 0, iepsu = 0, ivai = 0, iepsi = 0, baseimp = 0, imp = 0;
            // IVA applies to the base that includes IEPS: 0.16 × 108 = 17.28 per unit, and 0.16 ×
            // 216 = 34.56 for the line.
            ab.GetTrasladoIvaIep("002", 100m, iepu, iept, 200m, 0.16m, ref ivau, ref iepsu, ref ivai, ref iepsi, ref baseimp, ref imp);
            Assert.Equal(new[] { 17.28m, 0m, 34.56m, 0m, 216m, 34.56m }, new[] { ivau, iepsu, ivai, iepsi, baseimp, imp });

            // IEPS applies to the plain amount: 0.08 × 100 = 8 per unit, and 0.08 × 200 = 16 for
            // the line.
            ab.GetTrasladoIvaIep("003", 100m, iepu, iept, 200m, 0.08m, ref ivau, ref iepsu, ref ivai, ref iepsi, ref baseimp, ref imp);
            Assert.Equal(new[] { 0m, 8m, 0m, 16m, 200m, 16m }, new[] { ivau, iepsu, ivai, iepsi, baseimp, imp });

            // Without IEPS the base is the plain amount; the table form adds up every row.
            decimal sinu, sint;
            ab.GetTrasladoIep(Impuestos("002", 16m), 100m, 200m, out sinu, out sint);
            Assert.Equal(0m, sinu);
            decimal a, b, c, d;
            // 0.16 × 100 = 16 and 0.16 × 200 = 32, with both IEPS slots at 0.
            ab.GetTrasladoIvaIep(Impuestos("002", 16m), 100m, 200m, out a, out b, out c, out d);
            Assert.Equal(new[] { 16m, 0m, 32m, 0m }, new[] { a, b, c, d });
        }

        [Theory]
        [InlineData("DIVISION", 200, 20, 10)]
        [InlineData("MULTIPLICACION", 10, 20.5, 205)]
        [InlineData("DIVISION", 100, 3, 33.333333)]
        [InlineData("", 100, 20, 100)]
        [InlineData("DIVISION", 100, 0, 100)]
        public void ConvertirMoneda_SegunOperacion(string operacion, double importe, double tipocambio, double esperado)
        {
            // DIVISION divides and MULTIPLICACION multiplies; an empty operation or a zero rate
            // returns the amount as is. Division keeps six decimals, so 100 / 3 gives 33.333333.
            Assert.Equal((decimal)esperado, ab.ConvertirMoneda(operacion, (decimal)importe, (decimal)tipocambio));
        }

        [Fact]
        public void ConvertirMoneda_ConDecimales()
        {
            // The decimals argument cuts 100 / 3 down to 33.33.
            Assert.Equal(33.33m, ab.ConvertirMoneda("DIVISION", 100m, 3m, 2));
        }

        [Fact]
        public void Truncar_Y_TextoDecimal()
        {
            // Digits are cut, not rounded, and negatives move toward zero: -1.239 becomes -1.23.
            Assert.Equal(15.740740m, ab.DecTruncate(15.7407409m, 6));
            Assert.Equal(-1.23m, ab.DecTruncate(-1.239m, 2));
            // Trailing zeros and a bare decimal point are dropped from the text.
            Assert.Equal("2.5", ab.DecimalToStr(2.500m, 3));
            Assert.Equal("27", ab.DecimalToStr(27m, 3));
        }

        [Theory]
        [InlineData("123.45", "PESOS", "MXN", "CIENTO VEINTITRES PESOS 45/100 M.N.")]
        [InlineData("1000000", "PESOS", "$", "UN MILLON DE PESOS 00/100 M.N.")]
        [InlineData("2001100.99", "PESOS", "MXN", "DOS MILLONES MIL CIEN PESOS 99/100 M.N.")]
        [InlineData("21.5", "DOLARES", "USD", "VEINTIUN DOLARES 50/100 USD")]
        [InlineData("1545", "PESOS", "MXN", "MIL QUINIENTOS CUARENTA Y CINCO PESOS 00/100 M.N.")]
        [InlineData("abc", "PESOS", "MXN", "CERO PESOS 00/100 M.N.")]
        public void NumeroALetras_ComoEnFacturas(string numero, string moneda, string simbolo, string esperado)
        {
            // Cents always appear as nn/100. Pesos end in M.N. whether the symbol is MXN or $,
            // while dollars end in the symbol. Text that is not a number reads as zero.
            Assert.Equal(esperado, ab.NumeroALetras(numero, moneda, simbolo));
        }

        [Fact]
        public void TextoANumero_UsaElValorDeRespaldo()
        {
            // A comma thousands separator is accepted.
            Assert.Equal(1234.5m, ab.Dec0("1,234.50"));
            Assert.Equal(0m, ab.Dec0("abc"));
            Assert.Equal(0m, ab.Dec0(new[] { "3", "750" }, 2));
            // The fallback of 1 applies only to unreadable text; a real 0 stays 0.
            Assert.Equal(1m, ab.Decimal1("x"));
            Assert.Equal(0m, ab.Decimal1("0"));
            // The whole text must parse, so "12a" gives the fallback 0, not 12.
            Assert.Equal(0, ab.Int32v0("12a"));
            Assert.Equal(1, ab.Int32v1(""));
        }

        [Fact]
        public void Rangos_TextoNoNumericoNoPasa()
        {
            // Both bounds are inclusive: 70 passes and 70.01 fails.
            Assert.True(ab.DecimalRango("70", 0, 70));
            Assert.False(ab.DecimalRango("70.01", 0, 70));
            Assert.False(ab.DecimalRango("abc", 0, 70));
            Assert.True(ab.Int32LowerEqual("300", 300));
            Assert.False(ab.Int32GreaterThan("abc", 0));
        }

        [Fact]
        public void LlaveCifrada_MismoTextoDaMismaLlave_YSeLeeDeVuelta()
        {
            // claseVersatile.VersatileLicencia rebuilds the stored key (encrypted twice, as
            // GenerarKeyAuto does) and compares the two texts, so they must come out equal.
            string xml = ab.GetXmlPlantillaKey();
            string llave = ab.EncryptRijndael(ab.EncryptRijndael(xml));
            // This passes only if EncryptRijndael gives the same text for the same input on every
            // call.
            Assert.Equal(llave, ab.EncryptRijndael(ab.EncryptRijndael(xml)));
            Assert.Equal(xml, ab.DecryptRijndael(ab.DecryptRijndael(llave)));
        }

        [Fact]
        public void CerrarExe_CierraElSincronizadorQueCorreBajoMono()
        {
            // KillExesAll and the SINCRONIZADOR button close "PelbeLix<instance>" this way; under
            // Mono its process is mono-sgen running PelbeLix<instance>.exe.
            string nombre = "PelbeLix" + System.Diagnostics.Process.GetCurrentProcess().Id;
            string exe = System.IO.Path.Combine(System.IO.Path.GetTempPath(), nombre + ".exe");
            // Builds a small executable, named like the synchronizer, that sleeps 60 seconds; the
            // test needs mono on the path.
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe },
                "class P { static void Main() { System.Threading.Thread.Sleep(60000); } }");
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start("mono", "\"" + exe + "\""))
            {
                // The one-second pause lets the process start before the test checks that it is
                // alive.
                System.Threading.Thread.Sleep(1000);
                Assert.False(p.HasExited);
                ab.CerrarExe(nombre + ".exe");
                // Five seconds is well inside the 60-second sleep, so exiting here comes from
                // CerrarExe.
                Assert.True(p.WaitForExit(5000));
            }
            System.IO.File.Delete(exe);
        }

        [Fact]
        public void CantidadEspecial_UsaPrimeroElAlmacenEspecial()
        {
            decimal venta = 0, especial = 0;
            // With 10 sold and 4 in special stock, 4 come from special stock and 6 from sale
            // stock.
            ab.GetCantidadEspecial(10m, 4m, ref venta, ref especial);
            Assert.Equal(6m, venta);
            Assert.Equal(4m, especial);
            decimal v2, e2;
            // A negative special stock counts as none, so all 5 come from sale stock.
            ab.GetCantidadEspecial(5m, -2m, out v2, out e2);
            Assert.Equal(5m, v2);
            Assert.Equal(0m, e2);
            // 25 of 250 is 10%; a zero base gives 0 instead of dividing.
            Assert.Equal(10m, ab.EquivalentePorciento(25m, 250m));
            Assert.Equal(0m, ab.EquivalentePorciento(25m, 0m));
        }
    }
}
