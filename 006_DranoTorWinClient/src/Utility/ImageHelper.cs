/*
 * Turns image bytes into a Bitmap, returning null for null input or for bytes the Bitmap
 * constructor rejects.
 */
using System;
using System.Drawing;
using System.IO;

namespace DranoTor.WinClient.Utility
{
    public static class ImageHelper
    {
        #region Public Methods
        public static Bitmap BitmapFromBytes(Byte[] ImageBytes)
        {
            if (ImageBytes == null) return null;

            try
            {
                // The stream is left open, as a stream-built Bitmap needs it while in use.
                MemoryStream stream = new MemoryStream(ImageBytes);
                return new Bitmap(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
