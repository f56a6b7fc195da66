/*
 * Declares four status values, green, yellow, red and unknown, numbered 0 to 3.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FiskalizacijaSI.Utils
{
    public enum ServiceStatusEnum
    {
        green,
        yellow,
        red,
        unknown,
    }
}
