/*
 * Exposes each public static method of pac8017cal.LANNOTRA as a button on one slot's window, with
 * one shared numeric field per parameter name; a click reads its fields, invokes the method and,
 * when it returns 0, writes by-ref results back into those fields.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LANNOTRA
{
    public class frmI8017H : Form
    {
        short slot;
        Label status = new Label { Name = "status", AutoSize = true };

        public frmI8017H(CIO io)
        {
            slot = io.slotLocate;
            Text = io.module.ID + "====Slot[" + slot + "]";
            Width = 720;
            Control panel;
            Controls.Add(panel = new FlowLayoutPanel { Dock = DockStyle.Fill });
            MethodInfo[] calls = typeof(pac8017cal.LANNOTRA).GetMethods(BindingFlags.Public | BindingFlags.Static);
            foreach (string name in calls.SelectMany(m => m.GetParameters(), (m, a) => a.Name).Where(n => n != "slot").Distinct(StringComparer.OrdinalIgnoreCase))
                panel.Controls.AddRange(new Control[] { new Label { Text = name }, new NumericUpDown { Name = name, Minimum = short.MinValue, Maximum = ushort.MaxValue } });
            foreach (MethodInfo call in calls)
            {
                Button b = new Button { Text = call.Name.Replace("pac_i8017HW_", ""), AutoSize = true };
                b.Click += delegate
                {
                    ParameterInfo[] args = call.GetParameters();
                    // By-ref parameters report a ByRef type, so the conversion uses their element
                    // type instead.
                    object[] values = args.Select(a => a.Name == "slot" ? slot : Convert.ChangeType(panel.Controls[a.Name].Text, a.ParameterType.GetElementType() ?? a.ParameterType)).ToArray();
                    // Invoke copies by-ref outputs into values, which the loop below reads by
                    // position; the unboxing cast requires every method to return short.
                    short r = (short)call.Invoke(null, values);
                    foreach (ParameterInfo a in args.Where(a => r == 0 && a.ParameterType.IsByRef))
                        panel.Controls[a.Name].Text = values[a.Position].ToString();
                    status.Text = call.Name + ": " + r;
                };
                panel.Controls.Add(b);
            }
            panel.Controls.AddRange(new Control[] { new Button { Text = "OK", DialogResult = DialogResult.OK }, status });
        }
    }
}
