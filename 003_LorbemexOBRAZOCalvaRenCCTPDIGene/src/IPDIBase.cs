/*
 * Declares the seventeen shared document properties and SetFileContent, with the same signatures
 * PDIBase exposes publicly. Each PdI interface declares those seventeen properties again itself
 * rather than inheriting them from here.
 */
namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    public interface IPDIBase
    {
        DateTimeNameValueDC DataOra1 { get; set; }
        DateTimeNameValueDC DataOra2 { get; set; }
        DateTimeNameValueDC DataOra3 { get; set; }
        DecimalNameValueDC Decimale1 { get; set; }
        DecimalNameValueDC Decimale2 { get; set; }
        DecimalNameValueDC Decimale3 { get; set; }
        byte[] FileContent { get; set; }
        string FileName { get; set; }
        int FileSize { get; set; }
        HashType HashType { get; set; }
        string HashValue { get; set; }
        IntegerNameValueDC Intero1 { get; set; }
        IntegerNameValueDC Intero2 { get; set; }
        IntegerNameValueDC Intero3 { get; set; }
        NameValueDC Testo1 { get; set; }
        NameValueDC Testo2 { get; set; }
        NameValueDC Testo3 { get; set; }
        /// <summary>
        /// Takes object rather than byte[]; PDIBase's method of the same name casts the argument to
        /// byte[] before hashing it.
        /// </summary>
        void SetFileContent (object content);
    }
}
