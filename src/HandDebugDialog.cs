using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// A debugging window that the form declares and never uses: an empty form.
    /// </summary>
    public class HandDebugDialog : Form
    {
    }
}
