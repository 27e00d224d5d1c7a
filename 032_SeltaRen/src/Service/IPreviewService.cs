/*
 * Declares a single Run operation that receives a byte array.
 */
using System;
namespace SeltaRen.Service
{
    public interface IPreviewService
    {
        void Run(Byte[] data);

    }
}
