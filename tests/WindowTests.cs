/*
 * Opens the window for a slot and drives it from an Idle handler, filling fields by name, clicking
 * buttons by their shortened text and reading the status label back.
 */
using System;
using System.Windows.Forms;
using LANNOTRA;
using Xunit;

// All window tests here: Mono's Windows Forms crashes on parallel windows.
public class WindowTests
{
    static string Run(short slot, Func<Form, string> use)
    {
        string read = null;
        EventHandler close = null;
        Application.Idle += close = (s, e) =>
        {
            // Removing the handler first makes it run once, on the first idle event after the
            // window opens.
            Application.Idle -= close;
            read = use(Application.OpenForms[0]);
            // Setting DialogResult closes the window, so Execute returns with read set.
            Application.OpenForms[0].DialogResult = DialogResult.OK;
        };
        new I8017H().Execute(new CIO { module = new CModule { ID = "I-8017H" }, slotLocate = slot }, false);
        return read;
    }

    static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];

    static string Click(Form f, string call)
    {
        // Controls[0] is the flow panel that holds every field and button.
        foreach (Control c in f.Controls[0].Controls)
            if (c.Text == call) ((Button)c).PerformClick();
        return Find(f, "status").Text;
    }

    [Fact]
    public void ExecuteOpensTheSlotsWindow() => Assert.Equal("I-8017H====Slot[1]", Run(1, f => f.Text));

    [Fact]
    public void CallsTakeTheirFieldsAndWriteBack() => Assert.Equal("pac_i8017HW_ReadAI14: 0 773", Run(0, f =>
    {
        Find(f, "iChannel").Text = "3";
        Find(f, "Gain").Text = "2";
        Find(f, "GainValue").Text = "16384";
        Find(f, "OffsetValue").Text = "5";
        Click(f, "SetGainOffset_Info");
        return Click(f, "ReadAI14") + " " + Find(f, "h14BitVal").Text;
    }));

    /// <summary>
    /// A nonzero return still reaches the status label; only the write-back is skipped.
    /// </summary>
    [Fact]
    public void CallOnAnAbsentSlotShowsItsStatus() => Assert.Equal("pac_i8017HW_DumpEEP: -1", Run(9, f => Click(f, "DumpEEP")));
}
