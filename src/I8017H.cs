/*
 * Plugin entry point that opens the frmI8017H dialog modally for the given module I/O, then
 * disposes it.
 */
using System;
using System.Windows.Forms;

namespace LANNOTRA
{
    public class I8017H : PlatForm.IPlugin
    {
        public void Execute(CIO io, bool ifOffline)
        {
            try
            {
                frmI8017H f = new frmI8017H(io);
                if (f.ShowDialog() == DialogResult.OK)
                    f.Text = io.module.ID + "====Slot[" + io.slotLocate + "]";
                if (f != null)
                    f.Dispose();
            }
            catch (Exception Ex)
            {
                // Failures are reported through the event center, titled with the module ID,
                // rather than rethrown to the caller.
                Utility.EventCenter.Raise(io.module.ID + " Load Form Failed", Ex.Message);
            }
        }
    }
}
