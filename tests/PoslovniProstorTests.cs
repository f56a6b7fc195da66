/*
 * Checks how business-premise registrations come out as XML. Prostor builds one fixed premise, and
 * each test changes part of it, passes it through XmlDokumenti and inspects the XmlDocument by
 * element names and order. The namespace and child-name helpers come from RacunTests.
 */
using System.Xml;
using FiskalizacijaSI;
using FiskalizacijaSI.Utils;
using Xunit;

namespace FiskalizacijaSI.Tests
{
    public class PoslovniProstorTests
    {
        private static BusinessPremiseType Prostor()
        {
            // ClosingTag stays at its constructor default O here, and the first test expects it to
            // be absent from the output.
            BusinessPremiseType prostor = new BusinessPremiseType();
            prostor.TaxNumber = "12345678";
            prostor.BusinessPremiseID = "P1";
            prostor.ValidityDate = "2026-08-01";
            RealEstateBPType nepremicnina = new RealEstateBPType();
            nepremicnina.PropertyID.CadastralNumber = 365;
            nepremicnina.PropertyID.BuildingNumber = 12;
            nepremicnina.PropertyID.BuildingSectionNumber = 3;
            nepremicnina.Address.Street = "Trubarjeva";
            nepremicnina.Address.HouseNumber = "5";
            // Empty strings are set on purpose: the expected child lists below leave out
            // HouseNumberAdditional and SpecialNotes, so empty text must produce no element.
            nepremicnina.Address.HouseNumberAdditional = "";
            nepremicnina.Address.Community = "Ljubljana";
            nepremicnina.Address.City = "Ljubljana";
            nepremicnina.Address.PostalCode = "1000";
            prostor.BPIdentifier.Item = nepremicnina;
            // ItemElementName decides which element carries Item, so this supplier is written as
            // TaxNumber rather than NameForeign.
            prostor.SoftwareSupplier.Add(new SoftwareSupplierType { Item = "87654321", ItemElementName = ItemChoiceType.TaxNumber });
            prostor.SpecialNotes = "";
            return prostor;
        }

        [Fact]
        public void FixedPremiseIsRegisteredWithoutClosingTagAndEmptyElements()
        {
            string error;
            // With the one-argument overload the root Id is expected to be "data", and an empty
            // error string marks success.
            XmlDocument dokument = XmlDokumenti.SerijalizirajPoslovniProstorZahtjev(XmlDokumenti.KreirajPoslovniProstorZahtjev(Prostor()), out error);
            XmlNode prostor = dokument.SelectSingleNode("/fu:BusinessPremiseRequest/fu:BusinessPremise", RacunTests.Fu(dokument));

            Assert.Equal("", error);
            Assert.Equal("data", dokument.DocumentElement.GetAttribute("Id"));
            Assert.Equal("Header,BusinessPremise", RacunTests.Children(dokument.DocumentElement));
            // The joined names must match exactly, so ClosingTag O and the empty SpecialNotes must
            // both be missing while the rest keep schema order.
            Assert.Equal("TaxNumber,BusinessPremiseID,BPIdentifier,ValidityDate,SoftwareSupplier", RacunTests.Children(prostor));
            XmlNode nepremicnina = prostor["fu:BPIdentifier"]["fu:RealEstateBP"];
            Assert.Equal("CadastralNumber,BuildingNumber,BuildingSectionNumber", RacunTests.Children(nepremicnina["fu:PropertyID"]));
            Assert.Equal("Street,HouseNumber,Community,City,PostalCode", RacunTests.Children(nepremicnina["fu:Address"]));
            Assert.Equal("365", nepremicnina["fu:PropertyID"]["fu:CadastralNumber"].InnerText);
            Assert.Equal("87654321", prostor["fu:SoftwareSupplier"]["fu:TaxNumber"].InnerText);
        }

        [Fact]
        public void ClosedPremiseKeepsClosingTagZ()
        {
            BusinessPremiseType prostor = Prostor();
            // Z, unlike O, has to appear, and the contained text also requires that nothing stands
            // between ValidityDate and ClosingTag, not even whitespace.
            prostor.ClosingTag = ClosingTagType.Z;
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajPoslovniProstorZahtjev(XmlDokumenti.KreirajPoslovniProstorZahtjev("zapri", prostor), out error);

            // The two-argument overload puts its first argument into the root's Id attribute.
            Assert.Equal("zapri", dokument.DocumentElement.GetAttribute("Id"));
            Assert.Contains("<fu:ValidityDate>2026-08-01</fu:ValidityDate><fu:ClosingTag>Z</fu:ClosingTag>", dokument.OuterXml);
        }

        [Fact]
        public void MovablePremiseWithForeignSupplier()
        {
            BusinessPremiseType prostor = Prostor();
            // An OtherPremiseType value in Item is written as a PremiseType element instead of
            // RealEstateBP, chosen by the item's runtime type.
            prostor.BPIdentifier.Item = OtherPremiseType.A;
            prostor.SoftwareSupplier[0] = new SoftwareSupplierType { Item = "Blagajna d.o.o.", ItemElementName = ItemChoiceType.NameForeign };
            string error;
            XmlDocument dokument = XmlDokumenti.SerijalizirajPoslovniProstorZahtjev(XmlDokumenti.KreirajPoslovniProstorZahtjev(prostor), out error);
            XmlNode element = dokument.SelectSingleNode("/fu:BusinessPremiseRequest/fu:BusinessPremise", RacunTests.Fu(dokument));

            Assert.Equal("A", element["fu:BPIdentifier"]["fu:PremiseType"].InnerText);
            Assert.Equal("Blagajna d.o.o.", element["fu:SoftwareSupplier"]["fu:NameForeign"].InnerText);
        }

        [Fact]
        public void PremiseSerializesOnItsOwn()
        {
            // Serialized alone, the root takes the class name, since the type's XmlRoot attribute
            // names no element.
            XmlDocument dokument = XmlDokumenti.SerijalizirajPoslovniProstor(Prostor());

            Assert.Equal("BusinessPremiseType", dokument.DocumentElement.LocalName);
            Assert.Equal("Trubarjeva", dokument.SelectSingleNode("//fu:Address/fu:Street", RacunTests.Fu(dokument)).InnerText);
        }
    }
}
