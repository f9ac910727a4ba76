namespace MivoTro {
    using System;
    using System.Windows.Forms;

    public class ConfigForm : Form {
        public int pWidth;
        public int pHeight;
        public int loopDuration;
        public float animationDelay;
        public int animationSpace;
        public int productId;
        public string versionInfo;
        public int departureTime;
        public int messageList;

        public ConfigForm(polSettings settings) {
            throw new NotImplementedException();
        }
    }
}
