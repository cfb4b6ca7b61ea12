using System.Windows.Forms;

namespace SF2_FlashLoader
{
    // Splash screen that Form1 shows on its own thread while it starts.
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
