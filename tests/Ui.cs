using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs a test's UI on a thread of its own and answers the modal dialogs it opens.</summary>
    static class Ui
    {
        /// <summary>Mono's file dialogs start in the desktop folder and refuse a typed path while that folder is missing.</summary>
        static Ui()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static string Data(string name)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(60000))
                throw new TimeoutException("UI test did not finish");
            if (error != null)
                throw new Exception("UI test failed", error);
        }

        /// <summary>Does action, which opens a modal dialog; answer is called with the dialog once it shows.</summary>
        public static void WithDialog(Action action, Action<Form> answer)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            bool answered = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dlg == null || answered)
                    return;
                answered = true;
                timer.Stop();
                answer(dlg);
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.True(answered, "no dialog was shown");
        }

        public static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && (match == null || match((T)c)))
                    return (T)c;
                T inner = Find(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>A dialog's caption and texts; a message box draws its message itself, so that is read too.</summary>
        public static string Text(Form dlg)
        {
            FieldInfo message = dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return dlg.Text + "\n" + (message == null ? "" : message.GetValue(dlg) + "\n") + string.Join("\n", All(dlg).Select(c => c.Text));
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>Types a path into a file dialog and confirms it.</summary>
        public static void Choose(Form dlg, string path)
        {
            ComboBox name = Find<ComboBox>(dlg, c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            Find<Button>(dlg, b => b.Text == "Open" || b.Text == "Save" || b.Text == "&Open" || b.Text == "&Save").PerformClick();
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }
    }

    /// <summary>A program's window, shown, with the viewer control it embeds.</summary>
    abstract class Window<T> where T : Form
    {
        public readonly T Form;

        protected Window(T form)
        {
            Form = form;
            Form.Show();
            Application.DoEvents();
        }

        public AxCADViewX Ax { get { return Ui.Find<AxCADViewX>(Form); } }

        public void Close()
        {
            Form.Close();
            Form.Dispose();
        }

        public void Menu(string handler) { Ui.Call(Form, handler, Form, EventArgs.Empty); }

        public void Open(string path)
        {
            Ui.WithDialog(() => Menu("mmiOpen_Click"), dlg => Ui.Choose(dlg, path));
        }

        /// <summary>The drawing coordinates under a pixel of the viewer.</summary>
        public PointF At(int x, int y)
        {
            Point3D p = Ax.CADCoords(x, y);
            return new PointF((float)p.X, (float)p.Y);
        }

        /// <summary>The control's own drawing area, where the mouse events start.</summary>
        public Control Canvas
        {
            get { return Ax.Controls[0].Controls.Cast<Control>().First(c => c.GetType().Name == "DrawingArea"); }
        }
    }
}
