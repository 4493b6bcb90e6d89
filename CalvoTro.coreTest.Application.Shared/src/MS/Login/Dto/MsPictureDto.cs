/*
 * Holds a picture as raw bytes, as Base64 text, and with its height-to-width ratio.
 */
using CalvoTro.coreTest.Dto;
using System;
using System.IO;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsPictureDto : TaldanoBaseDto
    {
        public string Picture { get; set; } = string.Empty;

        public byte[] ImageBytes { get; set; }

        public double? AspectRatio { get; set; }

        /// <summary>
        /// Throws ArgumentNullException on null, and System.Drawing throws if the bytes are not a
        /// readable image. The ratio is height over width, so an image 200 high and 400 wide gives
        /// 0.5.
        /// </summary>
        public static MsPictureDto FromByteArray(byte[] imageBytes)
        {
            if (null == imageBytes)
            {
                throw new ArgumentNullException(nameof(imageBytes));
            }

            var image = System.Drawing.Image.FromStream(new MemoryStream(imageBytes));
            var aspectRatio = (double)image.Height / image.Width;

            return new MsPictureDto
            {
                ImageBytes = imageBytes,
                Picture = Convert.ToBase64String(imageBytes),
                AspectRatio = aspectRatio
            };
        }
    }
}
