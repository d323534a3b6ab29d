using System.Windows.Forms;

namespace LANNOTRA
{
    /// <summary>
    /// Setup window of the I-8017H module in one slot.
    /// </summary>
    public class frmI8017H : Form
    {
        short slot;

        public frmI8017H(CIO io)
        {
            slot = io.slotLocate;
            Text = io.module.ID + "====Slot[" + slot + "]";
            Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
        }
    }
}
