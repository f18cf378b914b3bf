/*
 * Holds the InfoVista XML file name and the comma used as a separator, as shared constants.
 */
namespace TelnoRio
{
    public static class InfoVistaConst
    {
        public const string InfoVistaXmlFileName = "InfoVista.xml";
        public const string Separator = ",";
    }
}
