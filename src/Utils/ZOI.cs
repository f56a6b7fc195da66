using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace FiskalizacijaSI.Utils
{
    /// <summary>
    /// Computes the invoice protection code: an MD5 hex digest of an RSA SHA-256 signature over the
    /// concatenated invoice fields.
    /// </summary>
    public class ZOI
    {
        /// <summary>
        /// Izračun ZOI stringa temeljem certifikata i unesenih podataka o računu tj. računaj ZOI string
        /// </summary>
        /// <param name="davcna">DavcnaStevilka iz prijave poslovnog prostora</param>
        /// <param name="datumIVrijemeIzdavanja">Datum izdavanja računa</param>
        /// <param name="brojcanaOznakaRacuna">BrojcanaOznakaRacuna iz zaglavlja računa</param>
        /// <param name="OznakaPoslovnogProstora">OznakaPoslovnogProstora iz Items</param>
        /// <param name="oznakaNaplatnogUredjaja">OznakaNaplatnogUredjaja iz Items</param>
        /// <param name="ukupniIznosRacuna">PaymentAmount iz zaglavlja računa</param>
        /// <param name="certPath">Putanja certifikata</param>
        /// <param name="certPass">Zaporka certifikata</param>
        /// <param name="error">Info o eventualnoj greški</param>
        /// <returns></returns>
        public static string Izracunaj(string davcna, DateTime datumIVrijemeIzdavanja, string brojcanaOznakaRacuna, string OznakaPoslovnogProstora, string oznakaNaplatnogUredjaja, string ukupniIznosRacuna, string certPath, string certPass, out string error)
        {
            error = "";
            // Field order and formats are part of the signed input, so changing either changes the
            // code. The date always has two-digit parts, so hour 9 becomes "09".
            string stringZaZOI = davcna;
            // The invariant culture keeps ':' and the Gregorian calendar whatever the current culture.
            stringZaZOI += datumIVrijemeIzdavanja.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            stringZaZOI += brojcanaOznakaRacuna;
            stringZaZOI += OznakaPoslovnogProstora;
            stringZaZOI += oznakaNaplatnogUredjaja;
            stringZaZOI += ukupniIznosRacuna;

            try
            {
                X509Certificate2 certifikat = new X509Certificate2(certPath, certPass);

                // ASCII turns any non-ASCII character into '?' before signing.
                byte[] podaci = Encoding.ASCII.GetBytes(stringZaZOI);

                RSA rsa = certifikat.GetRSAPrivateKey();

                byte[] rsaPotpis = rsa.SignData(podaci, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

                MD5 md5Hasher = MD5.Create();

                string hash = GetMd5Hash(md5Hasher, rsaPotpis);

                return hash;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return CentralniInformacijskiSustav.greskaZKI;
            }
        }

        /// <summary>
        /// Two lowercase hex digits per byte, for example 0x0A becomes "0a". A 16-byte MD5 gives 32
        /// characters.
        /// </summary>
        private static string GetMd5Hash(MD5 md5Hash, byte[] input)
        {
            byte[] data = md5Hash.ComputeHash(input);

            StringBuilder sBuilder = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            return sBuilder.ToString();
        }
	}
}
