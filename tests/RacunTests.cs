/*
 * Checks invoice requests as XML. Racun builds one invoice with two VAT lines, and each test
 * adjusts it or builds a sales-book record, passes it through XmlDokumenti and compares element
 * names, order and text. PoslovniProstorTests also calls Fu and Children, so changing their output
 * affects both test classes.
 */
using System;
using System.Linq;
using System.Xml;
using FiskalizacijaSI;
using FiskalizacijaSI.Utils;
using Xunit;

namespace FiskalizacijaSI.Tests
{
    public class RacunTests
    {
        /// <summary>
        /// Maps the prefix fu to FURS's namespace for XPath. XPath resolves through this mapping,
        /// but the XmlNode indexers compare the written qualified name, so they rely on the
        /// document using fu.
        /// </summary>
        internal static XmlNamespaceManager Fu(XmlDocument dokument)
        {
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(dokument.NameTable);
            nsmgr.AddNamespace("fu", "http://www.fu.gov.si/");
            return nsmgr;
        }

        /// <summary>
        /// Joins the local names of all child nodes in document order, so one string comparison
        /// checks presence and order together. An element with no children gives an empty string,
        /// and a text node would appear as #text.
        /// </summary>
        internal static string Children(XmlNode node)
        {
            return string.Join(",", node.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
        }

        internal static InvoiceType Racun()
        {
            InvoiceType racun = new InvoiceType();
            racun.TaxNumber = "12345678";
            racun.IssueDateTime = "2026-08-15T09:05:03";
            racun.NumberingStructure = NumberingStructureType.B;
            racun.InvoiceIdentifier.BusinessPremiseID = "P1";
            racun.InvoiceIdentifier.ElectronicDeviceID = "BLAG1";
            racun.InvoiceIdentifier.InvoiceNumber = "123";
            // The totals agree with the VAT lines: 50.00 + 11.00 + 10.00 + 0.95 = 71.95.
            racun.InvoiceAmount = 71.95m;
            racun.PaymentAmount = 71.95m;
            racun.ProtectedID = "b65ce39125b796a4d375c3b590d8bc90";
            TaxesPerSellerType davki = new TaxesPerSellerType();
            // 22.00 % of 50.00 is 11.00 and 9.50 % of 10.00 is 0.95. The scale of each literal is
            // what the assertions later read back as text.
            davki.VAT.Add(new VATType { TaxRate = 22.00m, TaxableAmount = 50.00m, TaxAmount = 11.00m });
            davki.VAT.Add(new VATType { TaxRate = 9.50m, TaxableAmount = 10.00m, TaxAmount = 0.95m });
            racun.TaxesPerSeller.Add(davki);
            return racun;
        }

        [Fact]
        public void InvoiceRequestCarriesInvoiceInFursOrderWithoutUnsetValues()
        {
            InvoiceRequest zahtjev = XmlDokumenti.KreirajRacunZahtjev(Racun());
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacunZahtjev(zahtjev, out error);
            XmlNamespaceManager fu = Fu(dokument);

            Assert.Equal("", error);
            Assert.Equal("data", dokument.DocumentElement.GetAttribute("Id"));
            Guid messageId;
            // The header is never set here, yet MessageID must parse as a GUID and DateTime must
            // have the YYYY-MM-DDTHH:MM:SS form.
            Assert.True(Guid.TryParse(dokument.SelectSingleNode("/fu:InvoiceRequest/fu:Header/fu:MessageID", fu).InnerText, out messageId));
            Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d$", dokument.SelectSingleNode("/fu:InvoiceRequest/fu:Header/fu:DateTime", fu).InnerText);

            XmlNode racun = dokument.SelectSingleNode("/fu:InvoiceRequest/fu:Invoice", fu);
            // ReturnsAmount at 0, ForeignOperator and SubsequentSubmit at false, and the empty
            // reference lists and SpecialNotes must all be absent, even though the Text properties
            // would give "0".
            Assert.Equal("TaxNumber,IssueDateTime,NumberingStructure,InvoiceIdentifier,InvoiceAmount,PaymentAmount,TaxesPerSeller,ProtectedID", Children(racun));
            Assert.Equal("BusinessPremiseID,ElectronicDeviceID,InvoiceNumber", Children(racun["fu:InvoiceIdentifier"]));
            Assert.Equal("VAT,VAT", Children(racun["fu:TaxesPerSeller"]));
            // Decimal keeps its scale, so 9.50m is written as 9.50, not 9.5; VAT[2] is the second
            // line added.
            Assert.Equal("9.50", racun.SelectSingleNode("fu:TaxesPerSeller/fu:VAT[2]/fu:TaxRate", fu).InnerText);
            Assert.Equal("71.95", racun["fu:PaymentAmount"].InnerText);
        }

        [Fact]
        public void SetValuesStayAndMissingTaxesPerSellerIsPutAfterPaymentAmount()
        {
            InvoiceType racun = Racun();
            // An emptied list is still expected as an empty TaxesPerSeller element after
            // PaymentAmount. ReturnsAmount and ForeignOperator now appear because they hold set
            // values, and true is written as 1.
            racun.TaxesPerSeller.Clear();
            racun.ReturnsAmount = 5.00m;
            racun.ForeignOperator = true;
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacunZahtjev(XmlDokumenti.KreirajRacunZahtjev(racun), out error);

            XmlNode invoice = dokument.SelectSingleNode("/fu:InvoiceRequest/fu:Invoice", Fu(dokument));
            Assert.Equal("TaxNumber,IssueDateTime,NumberingStructure,InvoiceIdentifier,InvoiceAmount,ReturnsAmount,PaymentAmount,TaxesPerSeller,ForeignOperator,ProtectedID", Children(invoice));
            Assert.Equal("5.00", invoice["fu:ReturnsAmount"].InnerText);
            Assert.Equal("1", invoice["fu:ForeignOperator"].InnerText);
            Assert.False(invoice["fu:TaxesPerSeller"].HasChildNodes);
        }

        [Fact]
        public void SalesBookInvoiceAndGivenIdAreWritten()
        {
            // A sales-book record takes the request's item slot and is written as SalesBookInvoice
            // because of its type.
            SalesBookType knjiga = new SalesBookType();
            knjiga.TaxNumber = "12345678";
            knjiga.IssueDate = "2026-08-15";
            knjiga.SalesBookIdentifier.InvoiceNumber = "7";
            knjiga.SalesBookIdentifier.SetNumber = "01";
            knjiga.SalesBookIdentifier.SerialNumber = "5001-0001";
            knjiga.BusinessPremiseID = "P1";
            knjiga.InvoiceAmount = 10m;
            knjiga.PaymentAmount = 10m;
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacunZahtjev(XmlDokumenti.KreirajRacunZahtjev(knjiga), out error);
            XmlNode racun = dokument.SelectSingleNode("/fu:InvoiceRequest/fu:SalesBookInvoice", Fu(dokument));

            Assert.Equal("TaxNumber,IssueDate,SalesBookIdentifier,BusinessPremiseID,InvoiceAmount,PaymentAmount,TaxesPerSeller", Children(racun));
            Assert.Equal("5001-0001", racun["fu:SalesBookIdentifier"]["fu:SerialNumber"].InnerText);

            dokument = XmlDokumenti.SerijalizirajRacunZahtjev(XmlDokumenti.KreirajRacunZahtjev("racun-7", Racun()), out error);
            Assert.Equal("racun-7", dokument.DocumentElement.GetAttribute("Id"));
        }

        [Fact]
        public void InvoiceSerializesOnItsOwn()
        {
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacun(Racun());

            // The root takes the class name InvoiceType because its XmlRoot attribute names no
            // element.
            Assert.Equal("InvoiceType", dokument.DocumentElement.LocalName);
            Assert.Equal("P1", dokument.SelectSingleNode("/fu:InvoiceType/fu:InvoiceIdentifier/fu:BusinessPremiseID", Fu(dokument)).InnerText);
        }
    }
}
