using System;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema.Validaciones;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The checks of 018's Validaciones that the document forms and the purchase, sale and
    /// withholding saves run before writing.
    /// </summary>
    public class ValidacionesTests : IDisposable
    {
        public ValidacionesTests()
        {
            // A NegocioException reads the server's clock while the last connection was valid;
            // these checks need no database.
            Ixmezo.Datos.BaseDatos.Get().ConexionValida = false;
        }

        public void Dispose()
        {
            Variables.ValidarIdentificacion = true;
        }

        [Theory]
        [InlineData("0912345675", 2, true)]        // cédula
        [InlineData("0912345676", 2, false)]       // cédula with a wrong check digit
        [InlineData("2512345675", 2, false)]       // cédula of no province
        [InlineData("0912345675001", 1, true)]     // RUC of a natural person
        [InlineData("0912345675000", 1, false)]    // ... with establishment 000
        [InlineData("1760000070001", 1, true)]     // RUC of a public company
        [InlineData("0992345675001", 1, true)]     // RUC of a private company
        [InlineData("0972345675001", 1, false)]    // RUC whose third digit is 7
        [InlineData("9999999999999", 4, true)]     // final consumer
        [InlineData("9999999999998", 4, false)]
        [InlineData("AB-12345", 3, true)]          // passport, taken as typed
        public void IdentificacionPorTipo(string identificacion, int tipoIdentificacion, bool valida)
        {
            Action validar = () => Identificacion.Get().Validar(identificacion, tipoIdentificacion, 1);

            if (valida) validar();
            else Assert.Throws<NegocioException>(validar);
        }

        [Fact]
        public void SinValidarIdentificacionSeAceptaCualquiera()
        {
            Variables.ValidarIdentificacion = false;

            Identificacion.Get().Validar("0912345676", 2, 1);
        }

        [Fact]
        public void SerieNumeroAutorizacionYFechaDeUnDocumento()
        {
            Serie.Get().Validar("001002", "serie");
            Numero.Get().Validar("123456789", "numero");
            Numero.Get().Validar(15, "numero");
            Autorizacion.Get().Validar("1234567890");
            Autorizacion.Get().Validar(new string('1', 49), "autorizacion");
            Fecha.Get().Validar(new DateTime(2024, 3, 5));

            Assert.Equal("serie", Assert.Throws<NegocioException>(() => Serie.Get().Validar("001-002", "serie")).Message);
            Assert.Throws<NegocioException>(() => Numero.Get().Validar("0", "numero"));
            Assert.Throws<NegocioException>(() => Numero.Get().Validar("1234567890", "numero"));
            Assert.Throws<NegocioException>(() => Autorizacion.Get().Validar("12345"));
            Assert.Throws<NegocioException>(() => Fecha.Get().Validar(new DateTime(24, 3, 5)));
        }
    }
}
