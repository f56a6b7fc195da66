/*
 * Wraps invoice, sales-book and business-premise objects in request objects, each with a new
 * header. Those requests are serialized to text, some elements are removed or added by plain
 * string replacement, and the text is loaded into an XmlDocument through UcitajXml.
 * DodajSoapEnvelope then rebuilds a loaded document so that its root sits inside a SOAP envelope
 * body. The reading helpers query response documents by element name or by XPath, using the
 * prefixes that DodajNamespace binds. On failure, serialization and loading either fill an error
 * out parameter or write to Trace, and then rethrow, so callers get the exception as well.
 */
using System;
using System.Diagnostics;
using System.Xml;

namespace FiskalizacijaSI.Utils
{
    /// <summary>
    /// Result type of OdrediTipDokumenta. DohvatiUuid turns a member name into an element name, so
    /// renaming a member changes the XPath it builds.
    /// </summary>
    public enum TipDokumentaEnum
    {
        Nepoznato,
        EchoZahtjev,
        EchoOdgovor,
        RacunZahtjev,
        RacunOdgovor,
        PoslovniProstorZahtjev,
        PoslovniProstorOdgovor
    }

    public static class XmlDokumenti
    {
        /// <summary>
        /// Gives error as "" on success. If Serialize fails, error gets the message before the
        /// rethrow. If Serialize returns an empty string, the method returns null rather than
        /// throwing.
        /// </summary>
        public static XmlDocument SerijalizirajRacunZahtjev(InvoiceRequest racunZahtjev, out string error)
        {
            string poruka = "";
            error = "";

            try
            {
                poruka = racunZahtjev.Serialize();

                // Every element whose text is exactly "0" is removed, wherever it occurs. For
                // example, "<fu:ReturnsAmount>0</fu:ReturnsAmount>" disappears, but
                // "<fu:ReturnsAmount>0.00</fu:ReturnsAmount>" or the same element under another
                // prefix is left as it is.
                poruka = poruka.Replace("<fu:ReturnsAmount>0</fu:ReturnsAmount>", "");
                poruka = poruka.Replace("<fu:OtherTaxesAmount>0</fu:OtherTaxesAmount>", "");
                poruka = poruka.Replace("<fu:ExemptVATTaxableAmount>0</fu:ExemptVATTaxableAmount>", "");
                poruka = poruka.Replace("<fu:ReverseVATTaxableAmount>0</fu:ReverseVATTaxableAmount>", "");
                poruka = poruka.Replace("<fu:NontaxableAmount>0</fu:NontaxableAmount>", "");
                poruka = poruka.Replace("<fu:SpecialTaxRulesAmount>0</fu:SpecialTaxRulesAmount>", "");
                poruka = poruka.Replace("<fu:ForeignOperator>0</fu:ForeignOperator>", "");
                poruka = poruka.Replace("<fu:SubsequentSubmit>0</fu:SubsequentSubmit>", "");

                // The check looks at the whole text, so "TaxesPerSeller" anywhere, even inside
                // element content, skips the insert. Otherwise an empty fu:TaxesPerSeller is
                // placed after every closing PaymentAmount tag, and with no such tag nothing is
                // added.
                if (!poruka.Contains("TaxesPerSeller"))
                {
                    poruka = poruka.Replace("</fu:PaymentAmount>", "</fu:PaymentAmount><fu:TaxesPerSeller />");
                }
            }
            
            catch (Exception ex)
            {
                error = string.Format("Napaka pri serializaciji InvoiceRequest: {0}", ex.Message);
                throw;
            }

            // This call sits outside the try, so a load failure is traced and rethrown by
            // UcitajXml and leaves error as "".
            XmlDocument dokument = UcitajXml(poruka);

            return dokument;
        }

        /// <summary>
        /// Serializes the invoice on its own, with none of the element cleanup applied to full
        /// requests. Failures are traced and rethrown.
        /// </summary>
        public static XmlDocument SerijalizirajRacun(InvoiceType racun)
        {
            string poruka = "";

            try 
            {
                poruka = racun.Serialize();
            }
            catch (Exception ex)
            {
                Trace.TraceError(string.Format("Napaka pri serializaciji računa: {0}", ex.Message));
                throw;
            }

            XmlDocument dokument = UcitajXml(poruka);

            return dokument;
        }

        /// <summary>
        /// Id is fixed to "data". The header gets the current local time, formatted by
        /// Razno.FormatirajDatumVrijeme, and a new GUID as MessageID on each call.
        /// </summary>
        public static InvoiceRequest KreirajRacunZahtjev(InvoiceType racun)
        {
            InvoiceRequest racunZahtjev = new InvoiceRequest();
            racunZahtjev.Id = "data";
            racunZahtjev.Item = racun;

            HeaderType zaglavljeZahtjev = new HeaderType();
            zaglavljeZahtjev.DateTime = Razno.FormatirajDatumVrijeme(DateTime.Now);
            zaglavljeZahtjev.MessageID = Guid.NewGuid().ToString();
            racunZahtjev.Header = zaglavljeZahtjev;

            return racunZahtjev;
        }

        /// <summary>
        /// Same as the invoice overload, but the sales book becomes the request's Item instead.
        /// </summary>
        public static InvoiceRequest KreirajRacunZahtjev(SalesBookType racun)
        {
            InvoiceRequest racunZahtjev = new InvoiceRequest();
            racunZahtjev.Id = "data";
            racunZahtjev.Item = racun;

            HeaderType zaglavljeZahtjev = new HeaderType();
            zaglavljeZahtjev.DateTime = Razno.FormatirajDatumVrijeme(DateTime.Now);
            zaglavljeZahtjev.MessageID = Guid.NewGuid().ToString();
            racunZahtjev.Header = zaglavljeZahtjev;

            return racunZahtjev;
        }

        /// <summary>
        /// Same as the single-argument overload except that the caller chooses Id.
        /// </summary>
        public static InvoiceRequest KreirajRacunZahtjev(string ID, InvoiceType racun)
        {
            InvoiceRequest racunZahtjev = new InvoiceRequest();
            racunZahtjev.Id = ID;
            racunZahtjev.Item = racun;

            HeaderType zaglavljeZahtjev = new HeaderType();
            zaglavljeZahtjev.DateTime = Razno.FormatirajDatumVrijeme(DateTime.Now);
            zaglavljeZahtjev.MessageID = Guid.NewGuid().ToString();
            racunZahtjev.Header = zaglavljeZahtjev;

            return racunZahtjev;
        }

        /// <summary>
        /// Matches the literal qualified name "fu:UniqueInvoiceID", so a response that binds
        /// another prefix to the same namespace gives "". The list indexer yields null when nothing
        /// matches, and the null check below handles that. Only the first match is read.
        /// </summary>
        public static string DohvatiJir(XmlDocument dokument)
        {
            string jir = "";

            if (dokument != null)
            {
                XmlNode element = dokument.GetElementsByTagName("fu:UniqueInvoiceID")[0];
                if (element != null) jir = element.InnerText;
            }

            return jir;
        }

        /// <summary>
        /// Reads only the first Greska, first under RacunOdgovor and then under
        /// PoslovniProstorOdgovor. Both the code and the message must be present: code "A" with
        /// message "B" gives "A:B". Anything else gives "". The document needs a root element,
        /// because root is used without a null check.
        /// </summary>
        public static string DohvatiGresku(XmlDocument dokument)
        {
            string infoGreska = "";
            if (dokument != null)
            {
                XmlNamespaceManager nsmgr;
                DodajNamespace(dokument, out nsmgr);

                XmlElement root = dokument.DocumentElement;

                // The paths are relative to the root, so the root must be the SOAP Envelope for
                // anything to match.
                XmlNode sGreska = root.SelectSingleNode("soap:Body/tns:RacunOdgovor/tns:Greske/tns:Greska/tns:SifraGreske", nsmgr);
                XmlNode pGreska = root.SelectSingleNode("soap:Body/tns:RacunOdgovor/tns:Greske/tns:Greska/tns:PorukaGreske", nsmgr);

                if (sGreska != null && pGreska != null)
                {
                    infoGreska = sGreska.InnerText + ":" + pGreska.InnerText;
                }
                else
                {
                    sGreska = root.SelectSingleNode("soap:Body/tns:PoslovniProstorOdgovor/tns:Greske/tns:Greska/tns:SifraGreske", nsmgr);
                    pGreska = root.SelectSingleNode("soap:Body/tns:PoslovniProstorOdgovor/tns:Greske/tns:Greska/tns:PorukaGreske", nsmgr);

                    if (sGreska != null && pGreska != null)
                        infoGreska = sGreska.InnerText + ":" + pGreska.InnerText;
                }
            }

            return infoGreska;
        }

        /// <summary>
        /// For example, RacunOdgovor builds
        /// "soap:Body/tns:RacunOdgovor/tns:Zaglavlje/tns:IdPoruke". Nepoznato builds a path that
        /// finds nothing, so "" is returned.
        /// </summary>
        public static string DohvatiUuid(XmlDocument dokument, TipDokumentaEnum tipDokumenta)
        {
            string uuid = "";

            if (dokument != null)
            {
                XmlNamespaceManager nsmgr;
                DodajNamespace(dokument, out nsmgr);

                XmlElement root = dokument.DocumentElement;
                XmlNode element = root.SelectSingleNode(String.Format("soap:Body/tns:{0}/tns:Zaglavlje/tns:IdPoruke", tipDokumenta.ToString("g")), nsmgr);

                if (element != null) uuid = element.InnerText;
            }

            return uuid;
        }

        /// <summary>
        /// A null document is skipped without error. Save failures are traced and rethrown.
        /// </summary>
        public static void SnimiXmlDokumentDatoteka(XmlDocument dokument, string nazivDatoteke)
        {
            if (dokument != null)
            {
                try
                {
                    dokument.Save(nazivDatoteke);
                }
                catch (Exception ex)
                {
                    Trace.TraceError(string.Format("Greška kod snimanja XML dokumenta u datoteku: {0}", ex.Message));
                    throw;
                }
            }
        }

        /// <summary>
        /// Removes empty optional elements and a ClosingTag holding O, so only a Z closing tag
        /// remains. The self-closing forms match only when written with exactly one space before
        /// "/&gt;".
        /// </summary>
        public static XmlDocument SerijalizirajPoslovniProstorZahtjev(BusinessPremiseRequest poslovniProstorZahtjev, out string error)
        {
            error = "";
            string poruka = "";

            try
            {
                poruka = poslovniProstorZahtjev.Serialize();

                poruka = poruka.Replace("<fu:HouseNumberAdditional />", "");
                poruka = poruka.Replace("<fu:SpecialNotes />", "");
                poruka = poruka.Replace("<fu:ClosingTag />", "");
                poruka = poruka.Replace("<fu:ClosingTag>O</fu:ClosingTag>", "");
            }
            catch (Exception ex)
            {
                error = string.Format("Greška kod serijalizacije zahtjeva za poslovni prostor: {0}", ex.Message);
                throw;
            }

            // As with invoices, load failures come from UcitajXml and leave error as "".
            XmlDocument dokument = UcitajXml(poruka);

            return dokument;
        }

        /// <summary>
        /// Serializes the premise without the cleanup used for requests. Failures are traced and
        /// rethrown.
        /// </summary>
        public static XmlDocument SerijalizirajPoslovniProstor(BusinessPremiseType poslovniProstor)
        {
            string poruka = "";

            try
            {
                poruka = poslovniProstor.Serialize();
            }
            catch (Exception ex)
            {
                Trace.TraceError(string.Format("Greška kod serijalizacije poslovnog prostora: {0}", ex.Message));
                throw;
            }

            XmlDocument dokument = UcitajXml(poruka);

            return dokument;
        }

        /// <summary>
        /// Id is fixed to "data". The header gets the formatted current local time and a new GUID
        /// as MessageID.
        /// </summary>
        public static BusinessPremiseRequest KreirajPoslovniProstorZahtjev(BusinessPremiseType poslovniProstor)
        {
            BusinessPremiseRequest poslovniProstorZahtjev = new BusinessPremiseRequest();
            poslovniProstorZahtjev.Id = "data";
            poslovniProstorZahtjev.BusinessPremise = poslovniProstor;

            HeaderType zaglavljeZahtjev = new HeaderType();
            zaglavljeZahtjev.DateTime = Razno.FormatirajDatumVrijeme(DateTime.Now);
            zaglavljeZahtjev.MessageID = Guid.NewGuid().ToString();
            poslovniProstorZahtjev.Header = zaglavljeZahtjev;

            return poslovniProstorZahtjev;
        }

        /// <summary>
        /// Same as the overload above except that the caller chooses Id.
        /// </summary>
        public static BusinessPremiseRequest KreirajPoslovniProstorZahtjev(string ID, BusinessPremiseType poslovniProstor)
        {
            BusinessPremiseRequest poslovniProstorZahtjev = new BusinessPremiseRequest();
            poslovniProstorZahtjev.Id = ID;
            poslovniProstorZahtjev.BusinessPremise = poslovniProstor;

            HeaderType zaglavljeZahtjev = new HeaderType();
            zaglavljeZahtjev.DateTime = Razno.FormatirajDatumVrijeme(DateTime.Now);
            zaglavljeZahtjev.MessageID = Guid.NewGuid().ToString();
            poslovniProstorZahtjev.Header = zaglavljeZahtjev;

            return poslovniProstorZahtjev;
        }

        /// <summary>
        /// The text is changed in place by Razno.FormatirajEchoPoruku and then inserted without
        /// escaping. Any markup that remains is therefore parsed as XML, and malformed content
        /// throws after error is set.
        /// </summary>
        public static XmlDocument DohvatiPorukuEchoZahtjev(string poruka, out string error)
        {
            error = "";
            XmlDocument dokument = null;

            Razno.FormatirajEchoPoruku(ref poruka);
            string echoZahtjev = string.Format("<fu:EchoRequest xmlns:fu=\"http://www.fu.gov.si/\">{0}</fu:EchoRequest>", poruka);

            try
            {
                dokument = new XmlDocument();
                dokument.LoadXml(echoZahtjev);
            }
            catch (Exception ex)
            {
                error = string.Format("Greška kod kreiranja poruke za ECHO zahtjev: {0}", ex.Message);
                throw;
            }

            return dokument;
        }

        /// <summary>
        /// Null or empty input returns null without throwing. Any other text must be well-formed
        /// XML, or the failure is traced and rethrown. Callers that pass the result on must allow
        /// for null.
        /// </summary>
        public static XmlDocument UcitajXml(string xml)
        {
            XmlDocument dokument = null;

            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    dokument = new XmlDocument();
                    dokument.LoadXml(xml);
                }
                catch (Exception ex)
                {
                    Trace.TraceError(string.Format("Greška kod učitavanja XML dokumenta: {0}", ex.Message));
                    throw;
                }
            }

            return dokument;
        }

        /// <summary>
        /// The same XmlDocument object is reloaded with the wrapped text. The old XML declaration
        /// and any nodes outside the root are not copied. A null, empty or rootless document is
        /// left unchanged, with error "".
        /// </summary>
        public static void DodajSoapEnvelope(ref XmlDocument dokument, out string error)
        {
            error = "";

            if (dokument != null && !string.IsNullOrEmpty(dokument.InnerXml) && dokument.DocumentElement != null)
            {
                System.Text.StringBuilder sbDokument = new System.Text.StringBuilder();
                sbDokument.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:fu=\"http://www.fu.gov.si/\" xmlns:xd=\"http://www.w3.org/2000/09/xmldsig#\">");
                sbDokument.Append("<soapenv:Body>");
                sbDokument.Append(String.Format("<{0}", dokument.DocumentElement.Name));
                for (int i = 0; i < dokument.DocumentElement.Attributes.Count; i++)
                {
                    sbDokument.Append(String.Format(" {0}=\"{1}\"", dokument.DocumentElement.Attributes[i].Name, dokument.DocumentElement.Attributes[i].Value));
                }
                sbDokument.Append(">");
                // The children keep their own prefixes. Prefixes declared only on the old root
                // still resolve because those declarations were copied above.
                sbDokument.Append(dokument.DocumentElement.InnerXml);
                sbDokument.Append(String.Format("</{0}>", dokument.DocumentElement.Name));

                sbDokument.Append("</soapenv:Body>");
                sbDokument.Append("</soapenv:Envelope>");

                string poruka = sbDokument.ToString();

                try
                {
                    dokument.LoadXml(poruka);
                }
                catch (Exception ex)
                {
                    error = string.Format("Greška kod dodavanja SOAP envelop-a: {0}", ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// The manager is built on this document's NameTable, so it should be used only with this
        /// document. A null document throws here.
        /// </summary>
        public static void DodajNamespace(XmlDocument dokument, out XmlNamespaceManager nsmgr)
        {
            nsmgr = new XmlNamespaceManager(dokument.NameTable);
            nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("tns", "http://www.apis-it.hr/fin/2012/types/f73");
        }

        /// <summary>
        /// The soap:Body XPath matches by namespace URI, but the child is compared by its literal
        /// qualified name. Another prefix, or a comment as the first child, therefore gives
        /// Nepoznato. So does a missing Body or a Body with no children.
        /// </summary>
        public static TipDokumentaEnum OdrediTipDokumenta(XmlDocument dokument)
        {
            TipDokumentaEnum tip = TipDokumentaEnum.Nepoznato;

            if (dokument != null)
            {
                XmlNamespaceManager nsmgr;
                DodajNamespace(dokument, out nsmgr);

                if (dokument.DocumentElement != null)
                {
                    XmlElement root = dokument.DocumentElement;
                    XmlNode body = root.SelectSingleNode("soap:Body", nsmgr);

                    if (body != null && body.HasChildNodes)
                    {
                        switch (body.FirstChild.Name)
                        {
                            case "tns:EchoRequest":
                                tip = TipDokumentaEnum.EchoZahtjev;
                                break;
                            case "tns:EchoResponse":
                                tip = TipDokumentaEnum.EchoOdgovor;
                                break;
                            case "tns:RacunZahtjev":
                                tip = TipDokumentaEnum.RacunZahtjev;
                                break;
                            case "tns:RacunOdgovor":
                                tip = TipDokumentaEnum.RacunOdgovor;
                                break;
                            case "tns:PoslovniProstorZahtjev":
                                tip = TipDokumentaEnum.PoslovniProstorZahtjev;
                                break;
                            case "tns:PoslovniProstorOdgovor":
                                tip = TipDokumentaEnum.PoslovniProstorOdgovor;
                                break;
                        }
                    }
                }
            }

            return tip;
        }
    }
}
