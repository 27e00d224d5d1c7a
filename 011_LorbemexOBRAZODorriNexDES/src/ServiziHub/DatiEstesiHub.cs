/*
 * Holds a file name, two nullable ids and a type; Hub serializes it into upload annotations.
 */
namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public class DatiEstesiHub
    {
        public string FileName { get; set; }
        public int? IdO { get; set; }
        public int? IdTO { get; set; }
        public string TipoDoc { get; set; }
    }
}
