using System.Windows.Forms;


namespace MivoTro
{    
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {        
		/// <summary>
		/// Static, so a single flag is shared by every form in the process.
		/// </summary>
		public static bool _WorkspaceChanged = false;
        
    }    
}
