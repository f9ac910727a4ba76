namespace MivoTro {
    /// <summary>
    /// The range dialog of AddDestForm, asking for the destinations to copy.
    /// </summary>
    public class CopyDestForm : AddDestForm {
        public CopyDestForm() {
            this.Controls["button_OK"].Text = "Kopyala";
            this.Text = "Varış Kopyalama";
        }
    }
}
