using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LCDFontMaker.Tests
{
    // Drives MainForm as a user does: its own fields and handlers, and answers to its dialogs.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, Any) == null) type = type.BaseType; // private fields of a base
            return (T)type.GetField(field, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        // The program reads its languages beside the running executable, here the test host:
        // each form starts from fresh copies of the shipped files.
        public static MainForm Open()
        {
            string dir = Path.Combine(Application.StartupPath, "language");
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
            LanguageFunction.FileName = string.Empty;
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(Control control, int x, int y)
        {
            Call(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        // Runs action while the file dialogs it opens are answered with the given paths in turn;
        // returns the texts of the message boxes and dialogs it met, each closed with OK.
        public static List<string> Run(MainForm form, Action action, params string[] paths)
        {
            Queue<string> answers = new Queue<string>(paths);
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (string name in new[] { "ofDlg", "sfDlg" })
                {
                    FileDialog dlg = Get<FileDialog>(form, name);
                    if (Get<Form>(dlg, "form")?.Visible != true) continue;
                    if (answers.Count == 0)
                    {
                        Get<Button>(dlg, "cancelButton").PerformClick();
                        return;
                    }
                    Get<ComboBox>(dlg, "fileNameComboBox").Text = answers.Dequeue();
                    Get<Button>(dlg, "openSaveButton").PerformClick();
                    return;
                }
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && !(f is MainForm) && f.GetType().Name != "DialogForm")
                    {
                        string text = f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string;
                        foreach (Control c in f.Controls) text += "|" + c.Text;
                        seen.Add(f.Text + "|" + text);
                        if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.DialogResult = DialogResult.OK;
                        return;
                    }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
