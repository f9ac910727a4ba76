namespace MivoTro {
    using System;
    using System.Windows.Forms;

    public class FontDefForm : Form {
        public polFontBundle _polFontBundle;

        public void resetMemory() {
            throw new NotImplementedException();
        }

        public void setFontBundle(polFontBundle inBundle) {
            throw new NotImplementedException();
        }
    }
}
