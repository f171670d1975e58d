/*
 * Describes an image's target width, height and format, starting at 0 by 0 and PNG.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Cfg_x850
{
    public class InfoImage
    {
        private Size _size;
        private ImageFormat _imgFormat;
        private int _minE;
        private int _maxE;

        /// <summary>
        /// These write into _size directly, which works because _size is a field, not a property
        /// returning a struct copy.
        /// </summary>
        public int Width { get => _size.Width; set => _size.Width = value; }
        public int Height { get => _size.Height; set => _size.Height = value; }
        public ImageFormat imgFormat { get => _imgFormat; set => _imgFormat = value; }

        public InfoImage()
        {
            _size.Width = 0;
            _size.Height = 0;
            _imgFormat = ImageFormat.Png;
        }
    }
}
