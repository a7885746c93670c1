using System;
using System.Reflection;
using System.Windows.Forms;

namespace Psy_CS.Tests
{
    // The dialogs' boxes and handlers are private: set a box, read one, call a handler.
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static void Set(Form form, string box, string text) => Box(form, box).Text = text;

        public static string Get(Form form, string box) => Box(form, box).Text;

        public static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        static Control Box(Form form, string box) => (Control)form.GetType().GetField(box, Private).GetValue(form);
    }
}
