/*
 * Declares hashing of a string or byte array, each returning a string.
 */
namespace Lorbemex.OBRAZO.DorriNex.DES
{
    public interface ICryptoService
    {
        string Compute256Hash(string stringToHash);

        string Compute256Hash(byte[] byteToHash);
    }
}
