/*
 * Builds one sample invoice from fixed values and the current time, then computes its ZOI from the
 * certificate file and password given as arguments. The ZOI is stored in the invoice's
 * ProtectedID, and the invoice is then turned into a request, serialized to XML, wrapped in a SOAP
 * envelope and written to the third argument's file. Exit code 2 means the wrong number of
 * arguments, 1 means the ZOI failed, and 0 means success.
 */
using System;
using System.Globalization;
using System.Xml;
using FiskalizacijaSI.Utils;

namespace FiskalizacijaSI.Example
{
    /// <summary>
    /// What a cash register's program does with the library: computes the ZOI of one invoice,
    /// creates and serializes its request, wraps it in a SOAP envelope and saves it to a file.
    /// Arguments: certificate file (PKCS#12), its password, file to write.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Uporaba: <certifikat.p12> <geslo> <datoteka.xml>");
                return 2;
            }

            // The same instant feeds both the issue-time text and the ZOI, so the two agree to the
            // second.
            DateTime izdano = DateTime.Now;
            InvoiceType racun = new InvoiceType();
            racun.TaxNumber = "12345678";
            racun.IssueDateTime = Razno.FormatirajDatumVrijeme(izdano);
            racun.NumberingStructure = NumberingStructureType.B;
            racun.InvoiceIdentifier.BusinessPremiseID = "PP1";
            racun.InvoiceIdentifier.ElectronicDeviceID = "BLAG1";
            racun.InvoiceIdentifier.InvoiceNumber = "1";
            racun.InvoiceAmount = 122.00m;
            racun.PaymentAmount = 122.00m;
            TaxesPerSellerType davki = new TaxesPerSellerType();
            // A taxable 100.00 at 22% gives 22.00 of tax, and the two add up to the 122.00 invoice
            // and payment amounts.
            davki.VAT.Add(new VATType { TaxRate = 22.00m, TaxableAmount = 100.00m, TaxAmount = 22.00m });
            racun.TaxesPerSeller.Add(davki);

            string error;
            racun.ProtectedID = ZOI.Izracunaj(racun.TaxNumber, izdano, racun.InvoiceIdentifier.InvoiceNumber,
                racun.InvoiceIdentifier.BusinessPremiseID, racun.InvoiceIdentifier.ElectronicDeviceID,
                racun.PaymentAmount.ToString(CultureInfo.InvariantCulture), args[0], args[1], out error);
            // On failure Izracunaj returns greskaZKI and a non-empty error text, and on success
            // the error text is empty.
            if (error != "")
            {
                Console.Error.WriteLine("ZOI: " + error);
                return 1;
            }

            InvoiceRequest zahtjev = XmlDokumenti.KreirajRacunZahtjev(racun);
            XmlDocument dokument = XmlDokumenti.SerijalizirajRacunZahtjev(zahtjev, out error);
            XmlDokumenti.DodajSoapEnvelope(ref dokument, out error);
            XmlDokumenti.SnimiXmlDokumentDatoteka(dokument, args[2]);

            Console.WriteLine("ZOI: " + racun.ProtectedID);
            Console.WriteLine("Zahteva: " + args[2]);
            return 0;
        }
    }
}
