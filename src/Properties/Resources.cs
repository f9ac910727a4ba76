// Placeholder art. The program's own images are not part of its source, so every image that the
// forms ask for is a blank bitmap under the name they use.
namespace MivoTro.Properties
{
    using System.Drawing;

    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap PANEL_ACIK_E25 { get { return Blank(); } }
        internal static Bitmap koza_ok_ac_01_oc { get { return Blank(); } }
        internal static Bitmap koza_ok_daralt_01_oc { get { return Blank(); } }
        internal static Bitmap l_cancel { get { return Blank(); } }
        internal static Bitmap okay { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_asagi_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_asagidaya_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_saga_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_saga_01_kc21 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_sagadaya_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_sola_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_soladaya_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_yukari_011 { get { return Blank(); } }
        internal static Bitmap panel_prog_ok_sb_aktif_yukaridaya_011 { get { return Blank(); } }

        // MainForm's image list: the pressed and released pictures of its nine move buttons.
        internal static Image[] MainForm_ImageList
        {
            get
            {
                Image[] images = new Image[18];
                for (int i = 0; i < images.Length; i++)
                {
                    images[i] = Blank();
                }
                return images;
            }
        }

        internal static Bitmap MainForm_Ort_BackgroundImage { get { return Blank(); } }

        internal static Icon MainForm_Icon { get { return Icon.FromHandle(Blank().GetHicon()); } }
    }
}
