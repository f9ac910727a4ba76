using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using System.Security.Cryptography;
using System.Xml.Serialization;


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
