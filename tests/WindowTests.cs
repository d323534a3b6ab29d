using System;
using System.Windows.Forms;
using LANNOTRA;
using Xunit;

// Every window test stays here: Mono's Windows Forms crashes on windows made on parallel threads.
public class WindowTests
{
    static CIO Slot(short slot) => new CIO { module = new CModule { ID = "I-8017H" }, slotLocate = slot };

    [Fact]
    public void ExecuteOpensTheSlotsWindow()
    {
        string title = null;
        EventHandler close = null;
        close = (s, e) =>
        {
            Application.Idle -= close;
            Form f = Application.OpenForms[0];
            title = f.Text;
            f.DialogResult = DialogResult.OK;
        };
        Application.Idle += close;
        new I8017H().Execute(Slot(1), false);
        Assert.Equal("I-8017H====Slot[1]", title);
    }
}
