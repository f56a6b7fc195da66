using System;
using System.Globalization;
using System.Threading;
using System.IO;
using FiskalizacijaSI;
using FiskalizacijaSI.Utils;
using Xunit;

namespace FiskalizacijaSI.Tests
{
    public class ZoiTests
    {
        // test.p12: a self-signed RSA 2048 certificate, password "test", made with
        //   openssl req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -subj "/CN=Test ZOI"
        //   openssl pkcs12 -export -in cert.pem -inkey key.pem -out test.p12 -passout pass:test \
        //     -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
        internal static readonly string Certifikat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.p12");

        [Fact]
        public void ZoiIsMd5OfCertificatesSha256Signature()
        {
            string error;
            string zoi = ZOI.Izracunaj("12345678", new DateTime(2026, 8, 15, 9, 5, 3), "123", "P1", "BLAG1", "100.50", Certifikat, "test", out error);

            // printf '%s' "1234567815.08.2026 09:05:03123P1BLAG1100.50" | openssl dgst -sha256 -sign key.pem | md5sum
            Assert.Equal("b65ce39125b796a4d375c3b590d8bc90", zoi);
            Assert.Equal("", error);

            // The signed date text must not follow the current culture's time separator.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            CultureInfo drugaKultura = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            drugaKultura.DateTimeFormat.TimeSeparator = ".";
            try
            {
                Thread.CurrentThread.CurrentCulture = drugaKultura;
                Assert.Equal(zoi, ZOI.Izracunaj("12345678", new DateTime(2026, 8, 15, 9, 5, 3), "123", "P1", "BLAG1", "100.50", Certifikat, "test", out error));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void WrongPasswordGivesGreskaZki()
        {
            string error;
            string zoi = ZOI.Izracunaj("12345678", new DateTime(2026, 8, 15, 9, 5, 3), "123", "P1", "BLAG1", "100.50", Certifikat, "napacno", out error);

            Assert.Equal(CentralniInformacijskiSustav.greskaZKI, zoi);
            Assert.NotEqual("", error);
        }
    }
}
