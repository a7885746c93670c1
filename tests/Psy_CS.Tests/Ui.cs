using System;
using System.Reflection;
using System.Windows.Forms;

namespace Psy_CS.Tests
{
    // The dialogs' controls and handlers are private: reach a control, set or read its text, call a handler.
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static void Set(Form form, string box, string text) => Box(form, box).Text = text;

        public static string Get(Form form, string box) => Box(form, box).Text;

        public static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        public static Control Box(Form form, string box) => (Control)form.GetType().GetField(box, Private).GetValue(form);
    }
}
