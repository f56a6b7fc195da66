using System;
using System.Globalization;

namespace FiskalizacijaSI.Utils
{
    public static class Razno
    {
        /// <summary>
        /// FURS's date-time text, YYYY-MM-DDTHH:MM:SS. The invariant culture keeps ':' whatever the
        /// current culture's time separator is.
        /// </summary>
        public static string FormatirajDatumVrijeme(DateTime datumVrijeme)
        {
            return datumVrijeme.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A null or empty echo text becomes a short default text; any other stays as it is.
        /// </summary>
        public static void FormatirajEchoPoruku(ref string poruka)
        {
            if (string.IsNullOrEmpty(poruka))
            {
                poruka = "Echo";
            }
        }
    }
}
