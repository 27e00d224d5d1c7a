/*
 * Base class for every PdI document, carrying the seventeen shared properties and SetFileContent,
 * which stores a byte array and records its SHA-256 digest as hex. Its public members satisfy the
 * shared part of each PdI interface in the derived classes. It is itself hidden from COM.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [ComVisible(false)]
    public class PDIBase
    {
        public DateTimeNameValueDC DataOra1 { get; set; }
        public DateTimeNameValueDC DataOra2 { get; set; }
        public DateTimeNameValueDC DataOra3 { get; set; }
        public DecimalNameValueDC Decimale1 { get; set; }
        public DecimalNameValueDC Decimale2 { get; set; }
        public DecimalNameValueDC Decimale3 { get; set; }
        /// <summary>
        /// XmlSerializer writes this array as base64 text.
        /// </summary>
        public byte[] FileContent { get; set; }
        public string FileName { get; set; }
        public int FileSize { get; set; }
        /// <summary>
        /// Set by SetFileContent to SHA256, the hash it computes.
        /// </summary>
        public HashType HashType { get; set; }
        public string HashValue { get; set; }
        public IntegerNameValueDC Intero1 { get; set; }
        public IntegerNameValueDC Intero2 { get; set; }
        public IntegerNameValueDC Intero3 { get; set; }
        public NameValueDC Testo1 { get; set; }
        public NameValueDC Testo2 { get; set; }
        public NameValueDC Testo3 { get; set; }

        public void SetFileContent (object content)
        {
            // Any argument that is not a byte[] throws InvalidCastException here. A null argument
            // passes the cast, but ComputeHash then throws, which leaves FileContent null while
            // HashValue keeps its old value. SetFileContent leaves FileName and FileSize
            // untouched.
            FileContent = (byte[])content;

            System.Security.Cryptography.SHA256Managed sha = new System.Security.Cryptography.SHA256Managed();
            sha.ComputeHash(FileContent);
            // BitConverter gives uppercase hex pairs separated by dashes; for example, bytes 0A FF
            // become "0A-FF" and then "0AFF". The 32-byte digest therefore becomes 64 characters.
            HashValue = BitConverter.ToString(sha.Hash).Replace("-", String.Empty);
            HashType = HashType.SHA256;
        }
    }
}
