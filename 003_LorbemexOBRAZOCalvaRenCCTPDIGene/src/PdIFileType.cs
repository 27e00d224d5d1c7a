/*
 * Lists the formats a PdI document's FileType may name, numbered 1 to 36. Each format takes three
 * consecutive values, plain, then _p7m, then _m7m, so the format at position k counting from zero
 * starts at 3k+1. For example, xml is at position 3, giving 10, 11 and 12.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("698825A4-C9E0-4624-BAC1-3CDE26B9A489")]
    public enum PdIFileType : int
    {
        /// <summary>
        /// No member is 0, so a FileType that was never assigned holds an unnamed value.
        /// </summary>
        pdf     = 1,
        pdf_p7m = 2,
        pdf_m7m = 3,
        tiff    = 4,
        tiff_p7m = 5,
        tiff_m7m = 6,
        jpg     = 7,
        jpg_p7m = 8,
        jpg_m7m = 9,
        xml     = 10,
        xml_p7m = 11,
        xml_m7m = 12,
        txt     = 13,
        txt_p7m = 14,
        txt_m7m = 15,
        eml     = 16,
        eml_p7m = 17,
        eml_m7m = 18,
        tif     = 19,
        tif_p7m = 20,
        tif_m7m = 21,
        jpeg    = 22,
        jpeg_p7m = 23,
        jpeg_m7m = 24,
        xbrl    = 25,
        xbrl_p7m = 26,
        xbrl_m7m = 27,
        ccf     = 28,
        ccf_p7m = 29,
        ccf_m7m = 30,
        fcf     = 31,
        fcf_p7m = 32,
        fcf_m7m = 33,
        rcc     = 34,
        rcc_p7m = 35,
        rcc_m7m = 36
    }
}
