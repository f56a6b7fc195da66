/*
 * Declares an enum of four values, Racun, VKR, PP and Echo, numbered 0 to 3.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FiskalizacijaSI
{
    public enum Sporocilo
    {
        Racun,
        VKR,
        PP,
        Echo
    }
}
