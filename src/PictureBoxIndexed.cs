/*
 * A PictureBox that shows one image chosen by Index from ListImage. Setting either property picks
 * the image again, and the image is cleared when the list is missing or the index falls outside
 * it, so -1 means no image.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class PictureBoxIndexed : PictureBox
    {
        private List<Image> _listImage;
        private int _index = -1;

        private void SetImage()
        {
            if (_listImage != null && _index >= 0 && _index < _listImage.Count)
            {
                Image = _listImage[_index];
            }
            else
            {
                Image = null;
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                SetImage();
            }
        }

        /// <summary>
        /// The list is held by reference, so later edits to it show only after Index or ListImage
        /// is set again.
        /// </summary>
        public List<Image> ListImage
        {
            get
            {
                return _listImage;
            }
            set
            {
                _listImage = value;
                SetImage();
            }
        }
    }
}
