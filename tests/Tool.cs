/*
 * Drives the form entirely through reflection: it reads private fields and calls handlers by name.
 * After each step it pumps the message loop so queued work runs. Tests run one after another, and
 * the static current points to the newest Tool. The constructor closes the previous tool's serial
 * port and hides its form, and only the current tool's 50 ms timer answers message boxes. Sent
 * measures each port's file before and after an action to isolate the bytes that action produced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The form as Program.Main makes it, shown, with its handlers run as a click runs them. The
/// message boxes they open are answered and their texts kept in Messages. The bytes each port
/// delivered come from the files of the printer stand-in (stubs/up.sh starts it).
/// </summary>
public sealed class Tool
{
    public static readonly string PrinterDir = Environment.GetEnvironmentVariable("PRINTER_DIR") ?? "/tmp/lanmerex-printer";
    /// <summary>
    /// Lets Get and Call reach private fields and handlers, both instance and static.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
    public readonly LanmeRex.LanmeRex Form = new LanmeRex.LanmeRex();
    public readonly List<string> Messages = new List<string>();
    /// <summary>The button pressed in the message boxes; one without it is closed.</summary>
    public DialogResult Answer = DialogResult.OK;

    static Tool current;

    public Tool()
    {
        if (current != null)
        {
            // Closing the previous form's port frees the device so the next COMOPEN_Click can open
            // it.
            current.Get<System.IO.Ports.SerialPort>("ComDevice").Close();
            current.Form.Hide();
        }
        current = this;
        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
        answer.Tick += (s, e) =>
        {
            // Timers of earlier tools keep ticking, and this return stops them from taking boxes
            // meant for the current tool.
            if (current != this) return;
            // ToList copies the list first, because clicking or closing a box changes
            // Application.OpenForms during the loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                // The button is matched by the enum's name as text, such as "OK" or "Cancel".
                Button press = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Answer.ToString());
                if (press != null) press.PerformClick();
                else box.Close();
            }
        };
        answer.Start();
        Form.Show();
        Pump(100);
    }

    public T Get<T>(string name)
    {
        // A missing name makes GetField return null, so the call fails. Value fields such as
        // ENFlag are unboxed through the cast.
        return (T)Form.GetType().GetField(name, Any).GetValue(Form);
    }

    public object Call(string method, params object[] args)
    {
        return Form.GetType().GetMethod(method, Any).Invoke(Form, args);
    }

    public void Click(string handler)
    {
        // The handler is called with the form as sender, and Pump then lets posted work and timers
        // run.
        Call(handler, Form, EventArgs.Empty);
        Pump(50);
    }

    public void Tab(int index)
    {
        // Setting SelectedIndex raises the tab control's own change handling, as a user click on a
        // tab would.
        Get<TabControl>("tabPort").SelectedIndex = index;
        Pump(50);
    }

    public void Check(params string[] boxes)
    {
        foreach (string box in boxes) Get<CheckBox>(box).Checked = true;
    }

    public void Choose(string list, int index)
    {
        Get<ComboBox>(list).SelectedIndex = index;
    }

    public void Pump(int milliseconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // The do-while runs DoEvents at least once, even for zero milliseconds.
        do
        {
            Application.DoEvents();
            Thread.Sleep(10);
        } while (watch.ElapsedMilliseconds < milliseconds);
    }

    public bool WaitFor(Func<bool> done, int milliseconds = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < milliseconds) Pump(20);
        // The condition is tested once more so that success at the deadline still counts.
        return done();
    }

    /// <summary>Opens the chosen port as a user would: 0 serial, 1 driver, 2 USB, 3 Ethernet, 4 LPT.</summary>
    public void UsePort(int tab)
    {
        Tab(tab);
        if (tab == 0)
        {
            Get<ComboBox>("cbbCOM").SelectedItem = "/dev/ttyUSB9";
            Click("COMOPEN_Click");
        }
        else if (tab == 3)
        {
            Address("127.0.0.1", "9100");
        }
        else if (tab == 4)
        {
            Choose("cbbLPT", 0);
        }
    }

    public void Address(string ip, string port)
    {
        string[] parts = ip.Split('.');
        // The address needs four dotted parts; fewer parts make parts[i] throw.
        for (int i = 0; i < 4; i++) Get<MaskedTextBox>("mtbIP" + (i + 1)).Text = parts[i];
        Get<MaskedTextBox>("mtbPort").Text = port;
    }

    /// <summary>
    /// The order matches the tab indices used by UsePort.
    /// </summary>
    public static readonly string[] PortFiles = { "serial", "driver", "usb", "ethernet", "lpt" };

    static long Length(string port)
    {
        FileInfo file = new FileInfo(Path.Combine(PrinterDir, port + ".bin"));
        // A port file that does not exist yet counts as length zero.
        return file.Exists ? file.Length : 0;
    }

    /// <summary>The bytes that reach the port's file while the action runs, once they stop coming.</summary>
    public byte[] Sent(string port, Action action, int settle = 700)
    {
        long start = Length(port);
        action();
        Stopwatch quiet = Stopwatch.StartNew();
        long seen = Length(port);
        // Until the first byte arrives the wait limit is settle × 5, afterwards just settle. Each
        // growth of the file restarts the quiet clock. With settle 700: silence ends the loop
        // after 3500 ms, while bytes arriving every 400 ms keep it going until 700 ms pass without
        // growth.
        while (quiet.ElapsedMilliseconds < (seen == start ? settle * 5 : settle))
        {
            Pump(50);
            if (Length(port) != seen)
            {
                seen = Length(port);
                quiet.Restart();
            }
        }
        byte[] all = File.Exists(Path.Combine(PrinterDir, port + ".bin")) ? File.ReadAllBytes(Path.Combine(PrinterDir, port + ".bin")) : new byte[0];
        // Skipping the start length drops whatever earlier tests wrote to the same file.
        return all.Skip((int)start).ToArray();
    }

    public static byte[] Hex(string hex)
    {
        // Tokens must be separated by single spaces, each one a hex byte.
        return hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
    }
}
