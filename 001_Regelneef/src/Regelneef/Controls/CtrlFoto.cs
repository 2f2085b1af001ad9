using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;

namespace Regelneef.Controls
{
    /// <summary>
    /// Shows the photo of a temp worker, taken from the photo cache (the archive's special photo
    /// document of that worker); a worker without a photo leaves the control empty.
    /// </summary>
    public class CtrlFoto : UserControl
    {
        private readonly PictureBox picFoto;

        public CtrlFoto()
        {
            picFoto = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(picFoto);
        }

        public async Task ShowFoto(int uk_id)
        {
            UzkFotoCacheModel foto = await AppRoot.Get<IUzkFotoCache>().GetCacheItem(uk_id);
            Clear();
            if (foto != null && File.Exists(foto.file))
            {
                // Read through a copy, so the cache file is not kept locked while shown.
                using (var stream = new MemoryStream(File.ReadAllBytes(foto.file)))
                    picFoto.Image = new Bitmap(Image.FromStream(stream));
            }
        }

        public void Clear()
        {
            var old = picFoto.Image;
            picFoto.Image = null;
            old?.Dispose();
        }
    }
}
