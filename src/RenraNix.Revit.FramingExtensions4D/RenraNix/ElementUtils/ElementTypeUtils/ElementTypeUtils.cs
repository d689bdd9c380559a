using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;

namespace RenraNix.ElementUtils.ElementTypeUtils
{
    public class ElementTypeUtils
    {
        /// <summary>
        /// The host's preview of the type at size, or at fallbackSize when the host gives none at
        /// size, as a WPF image; null when it gives none at either.
        /// </summary>
        public static BitmapSource GetPreviewImage(ElementType elementType, Size size, Size fallbackSize)
        {
            using (Bitmap bitmap = elementType.GetPreviewImage(size) ?? elementType.GetPreviewImage(fallbackSize))
            {
                if (bitmap == null)
                {
                    return null;
                }

                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                }
            }
        }
    }
}
