/*
 * Resizes one image file per call and saves it, keeping success and failure counts across calls.
 * ResizeImage loads the source into a shared field, and the two size helpers read that field, so
 * they only work after it is loaded. The resized bitmap is saved as dstPath plus an extension
 * matching the output format, and both images are then disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace rename
{
    class SC_Image
    {
        public enum ResizeType { None, Percent, Size };
        public enum ImageType { BMP, PNG, JPG, GIF, EMF, TIF, TIFF, WMF };

        public const string ImageExt = ".BMP, .PNG, .JPG, .GIF, .EMF, .TIF, .TIFF, .WMF";

        private Image orgImage;
        private Bitmap targetImage = new Bitmap(1, 1);
        private Size newSize = new Size(1, 1);
        private ImageFormat iFormat;

        /// <summary>
        /// Running totals for the life of the instance. Each ResizeImage call adds one to one of
        /// them.
        /// </summary>
        private int _nSuccess;
        private int _nFail;

        public SC_Image()
        {
            _nSuccess = 0;
            _nFail = 0;
        }

        public int nSuccess { get { return _nSuccess; } }
        public int nFail { get { return _nFail; } }

        //  影像更改尺寸之正式 method
        public string ResizeImage(string srcPath, string dstPath, Size maxSize, decimal percent, ImageFormat specifyFormat)
        {
            // Returns "" on success and the exception message on any failure. A percent of zero
            // fits the image within maxSize instead of scaling it, and a null format keeps the
            // source's format.
            try
            {
                orgImage = Image.FromFile(srcPath);
                if (specifyFormat == null)
                {  //  使用原來格式
                    iFormat = orgImage.RawFormat;
                }
                else
                {  //  使用指定的格式
                    iFormat = specifyFormat;
                }

                //  取得新的 Bitmap 影像
                if (percent == 0)
                {
                    targetImage = new Bitmap(orgImage, getSizeByMaxPix(maxSize));
                }
                else
                {
                    targetImage = new Bitmap(orgImage, getSizeByPercent(percent));
                }

                //  存檔
                targetImage.Save(dstPath + FileExt(iFormat), iFormat);
                _nSuccess++;
            }
            catch (Exception exc)
            {
                _nFail++;
                return exc.Message;
            }
            finally
            {  //  釋放影像, 不再鎖住來源檔
                if (orgImage != null) orgImage.Dispose();
                targetImage.Dispose();
            }
            return "";
        }

        //  將影像縮/放特定比例
        private Size getSizeByPercent(decimal imgPct)
        {
            int nWidth, nHeight;
            // Convert.ToInt16 rounds the decimal and throws OverflowException above 32767, which
            // ResizeImage counts as a failure. For example, width 1000 at 25 percent gives 250.
            nWidth = System.Convert.ToInt16(orgImage.Size.Width * imgPct / 100);
            nHeight = System.Convert.ToInt16(orgImage.Size.Height * imgPct / 100);
            return new Size(nWidth, nHeight);
        }

        //  取得最大為某個特定尺寸的影像
        private Size getSizeByMaxPix(Size maxSize)
        {
            // Images already within both limits keep their size, so this path never enlarges.
            if (orgImage.Size.Width <= maxSize.Width && orgImage.Size.Height <= maxSize.Height)
            {
                return orgImage.Size;
            }

            decimal iPct;
            // The smaller ratio is applied to both sides, so the result fits and keeps its aspect
            // ratio. For example, 2000x1000 into 800x800 gives ratios 0.4 and 0.8, so 0.4 is used
            // and the result is 800x400.
            if ((decimal)maxSize.Width / orgImage.Size.Width > (decimal)maxSize.Height / orgImage.Size.Height)
            {  //  以長度去判斷比例
                iPct = (decimal)maxSize.Height / orgImage.Size.Height;
                return new Size(
                     System.Convert.ToInt16(orgImage.Size.Width * iPct),
                     System.Convert.ToInt16(orgImage.Size.Height * iPct));
            }
            else
            {  //  以寬度去判斷比例
                iPct = (decimal)maxSize.Width / orgImage.Size.Width;
                return new Size(
                     System.Convert.ToInt16(orgImage.Size.Width * iPct),
                     System.Convert.ToInt16(orgImage.Size.Height * iPct));
            }
        }

        /// <summary>
        /// Any format not listed here gets ".bmp".
        /// </summary>
        private String FileExt(ImageFormat iFormat)
        {
            if (ImageFormat.Gif.Equals(iFormat)) return ".gif";
            if (ImageFormat.Jpeg.Equals(iFormat)) return ".jpg";
            if (ImageFormat.Png.Equals(iFormat)) return ".png";
            if (ImageFormat.Emf.Equals(iFormat)) return ".emf";
            if (ImageFormat.Icon.Equals(iFormat)) return ".ico";
            if (ImageFormat.Bmp.Equals(iFormat)) return ".bmp";
            if (ImageFormat.Tiff.Equals(iFormat)) return ".tif";
            if (ImageFormat.Wmf.Equals(iFormat)) return ".wmf";

            return ".bmp";
        }
    }
}
