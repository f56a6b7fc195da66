namespace FiskalizacijaSI
{
    public static class CentralniInformacijskiSustav
    {
        /// <summary>
        /// Returned by ZOI.Izracunaj when it fails. It is not 32 hex digits, so no real ZOI equals it.
        /// </summary>
        public const string greskaZKI = "Napaka pri izračunu ZOI";
    }
}
