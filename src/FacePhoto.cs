using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>The photo choice and the token that the face forms share.</summary>
    internal static class FacePhoto
    {
        /// <summary>Asks for a photo and shows it; the chosen path, or null when cancelled.</summary>
        public static string Choose(IWin32Window owner, PictureBox preview)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "图片 (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp", Multiselect = false })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return null;
                preview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
                return dialog.FileName;
            }
        }

        /// <summary>Today's request token for the IMEI, as the main window builds its tokens.</summary>
        public static string Token(string imei)
        {
            return aes64.AesEncryptNew(imei, "<AES_KEY_PREFIX>" + System.DateTime.Now.ToString("yyyyMMdd"));
        }
    }
}
