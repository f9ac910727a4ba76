namespace MivoTro {
    /// <summary>
    /// The range dialog of AddDestForm, asking for the destinations to delete.
    /// </summary>
    public class RemoveDestForm : AddDestForm {
        public RemoveDestForm() {
            this.Controls["button_OK"].Text = "Sil";
            this.Text = "Varış Silme";
        }
    }
}
