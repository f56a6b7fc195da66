/*
 * Exercises the XmlDokumenti helpers used for SOAP exchange: building echo and invoice requests,
 * wrapping a request in a SOAP envelope, reading the unique invoice ID, errors, document type and
 * message ID from answers, and saving and reloading documents. Each answer comes from one envelope
 * template, where the test picks the root element name and the body content, and is then parsed
 * with UcitajXml.
 */
using System.IO;
using System.Xml;
using FiskalizacijaSI;
using FiskalizacijaSI.Utils;
using Xunit;

namespace FiskalizacijaSI.Tests
{
    public class SoapTests
    {
        /// <summary>
        /// {0} names the answer element in both its opening and closing tag, and {1} goes after the
        /// header, so a test can include or omit a body element. The header's message ID is the
        /// value DocumentTypeAndMessageIdAreRead expects back.
        /// </summary>
        private const string Odgovor =
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:tns=\"http://www.apis-it.hr/fin/2012/types/f73\" xmlns:fu=\"http://www.fu.gov.si/\">" +
            "<soap:Body><tns:{0}><tns:Zaglavlje><tns:IdPoruke>0b6a4e1c-35de-4c7e-9d0a-3a6f1b2c8e11</tns:IdPoruke></tns:Zaglavlje>{1}</tns:{0}></soap:Body></soap:Envelope>";

        /// <summary>
        /// A single error entry; DohvatiGresku is expected to join its code and message with a
        /// colon, giving "s001:Napaka".
        /// </summary>
        private const string Greska = "<tns:Greske><tns:Greska><tns:SifraGreske>s001</tns:SifraGreske><tns:PorukaGreske>Napaka</tns:PorukaGreske></tns:Greska></tns:Greske>";

        private static XmlDocument Dokument(string tip, string vsebina)
        {
            return XmlDokumenti.UcitajXml(string.Format(Odgovor, tip, vsebina));
        }

        [Fact]
        public void EchoRequestCarriesTextOrDefault()
        {
            string error;
            XmlDocument dokument = XmlDokumenti.DohvatiPorukuEchoZahtjev("pozdrav", out error);

            // An empty text is not echoed as empty: the request element then carries some nonempty
            // default text.
            Assert.Equal("", error);
            Assert.Equal("<fu:EchoRequest xmlns:fu=\"http://www.fu.gov.si/\">pozdrav</fu:EchoRequest>", dokument.OuterXml);
            Assert.NotEqual("", XmlDokumenti.DohvatiPorukuEchoZahtjev("", out error).DocumentElement.InnerText);
        }

        [Fact]
        public void EnvelopeHoldsRequestInBody()
        {
            InvoiceRequest zahtjev = XmlDokumenti.KreirajRacunZahtjev(RacunTests.Racun());
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacunZahtjev(zahtjev, out error);
            // The envelope replaces the document through ref, and the request must sit directly
            // under Body with Id 'data'.
            XmlDokumenti.DodajSoapEnvelope(ref dokument, out error);
            XmlNamespaceManager nsmgr = RacunTests.Fu(dokument);
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");

            Assert.Equal("", error);
            XmlNode racun = dokument.SelectSingleNode("/soapenv:Envelope/soapenv:Body/fu:InvoiceRequest[@Id='data']", nsmgr);
            Assert.Equal(zahtjev.Header.MessageID, racun.SelectSingleNode("fu:Header/fu:MessageID", nsmgr).InnerText);
            Assert.Equal("P1", racun.SelectSingleNode("fu:Invoice/fu:InvoiceIdentifier/fu:BusinessPremiseID", nsmgr).InnerText);

            // A null document stays null instead of becoming an empty envelope.
            dokument = null;
            XmlDokumenti.DodajSoapEnvelope(ref dokument, out error);
            Assert.Null(dokument);
        }

        [Fact]
        public void JirIsReadFromAnswer()
        {
            Assert.Equal("a1b2c3d4-0000-4000-8000-000000000001", XmlDokumenti.DohvatiJir(Dokument("RacunOdgovor", "<fu:UniqueInvoiceID>a1b2c3d4-0000-4000-8000-000000000001</fu:UniqueInvoiceID>")));
            // With no UniqueInvoiceID element, the result is an empty string, not null.
            Assert.Equal("", XmlDokumenti.DohvatiJir(Dokument("RacunOdgovor", "")));
        }

        [Fact]
        public void ErrorIsReadFromInvoiceOrPremiseAnswer()
        {
            Assert.Equal("s001:Napaka", XmlDokumenti.DohvatiGresku(Dokument("RacunOdgovor", Greska)));
            Assert.Equal("s001:Napaka", XmlDokumenti.DohvatiGresku(Dokument("PoslovniProstorOdgovor", Greska)));
            Assert.Equal("", XmlDokumenti.DohvatiGresku(Dokument("RacunOdgovor", "")));
        }

        [Fact]
        public void DocumentTypeAndMessageIdAreRead()
        {
            XmlDocument dokument = Dokument("RacunOdgovor", "");

            Assert.Equal(TipDokumentaEnum.RacunOdgovor, XmlDokumenti.OdrediTipDokumenta(dokument));
            Assert.Equal(TipDokumentaEnum.PoslovniProstorZahtjev, XmlDokumenti.OdrediTipDokumenta(Dokument("PoslovniProstorZahtjev", "")));
            // A root name that matches no known type maps to Nepoznato.
            Assert.Equal(TipDokumentaEnum.Nepoznato, XmlDokumenti.OdrediTipDokumenta(Dokument("Neznano", "")));
            Assert.Equal("0b6a4e1c-35de-4c7e-9d0a-3a6f1b2c8e11", XmlDokumenti.DohvatiUuid(dokument, TipDokumentaEnum.RacunOdgovor));
        }

        [Fact]
        public void SavedDocumentLoadsAgain()
        {
            XmlDocument dokument = Dokument("RacunOdgovor", Greska);
            string datoteka = Path.GetTempFileName();
            XmlDokumenti.SnimiXmlDokumentDatoteka(dokument, datoteka);

            Assert.Equal(dokument.OuterXml, XmlDokumenti.UcitajXml(File.ReadAllText(datoteka)).OuterXml);
            File.Delete(datoteka);
            // Empty input gives null, but malformed XML, here an unclosed element with an
            // undeclared prefix, throws XmlException.
            Assert.Null(XmlDokumenti.UcitajXml(""));
            Assert.ThrowsAny<XmlException>(() => XmlDokumenti.UcitajXml("<fu:Racun>"));
        }
    }
}
