/*
 * Test helper that drives a Canvasform through its real controls. The constructor shows the form,
 * pumps messages and caches the control named "canvas". After that, Press, Click and Drag can be
 * called in any order. Each action pumps Application.DoEvents afterwards, so the handlers finish
 * before the next step or assertion reads lblPer. Dispose closes the form.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApp1.Tests
{
    /// <summary>
    /// Shows a Canvasform at the screen's corner, presses its buttons and raises the canvas's
    /// mouse events, so that the designer's own wiring calls the handlers.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        readonly Canvasform form = new Canvasform();
        readonly Control canvas;

        public FormDriver()
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Point.Empty;
            form.Show();
            // Pumps messages so the newly shown form finishes loading before its controls are
            // searched.
            Application.DoEvents();
            canvas = Find("canvas");
        }

        public string Percent
        {
            get { return Find("lblPer").Text; }
        }

        public void Press(string button)
        {
            ((Button)Find(button)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Takes flat x, y pairs, so the count must be even. For example, (100, 100, 300, 100)
        /// makes two clicks.
        /// </summary>
        public void Click(params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
                Raise("OnMouseClick", xy[i], xy[i + 1]);
        }

        public void Drag(int x0, int y0, int x1, int y1)
        {
            Raise("OnMouseDown", x0, y0);
            // Sends a single move straight to the end point, with no steps in between.
            Raise("OnMouseMove", x1, y1);
            Raise("OnMouseUp", x1, y1);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        Control Find(string name)
        {
            // Searches nested controls as well and takes the first match. An unknown name throws,
            // because the returned array is empty.
            return form.Controls.Find(name, true)[0];
        }

        void Raise(string handler, int x, int y)
        {
            // The On* mouse methods are protected on Control, so they are reached through
            // NonPublic binding. Each call is a left-button, single-click event with no wheel
            // delta.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            Application.DoEvents();
        }
    }
}
