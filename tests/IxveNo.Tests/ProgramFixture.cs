using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's classes are process-wide (AppInfo, Shared), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxveNo.Tests
{
    /// <summary>
    /// The program as its user starts it: a fresh database (TestDatabase), a program folder of its
    /// own as the current directory, and formMain created and loaded on a UI thread of its own.
    /// Tests that use it are in the "Database" collection, so they run one at a time.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        private readonly Thread uiThread;
        private readonly string startFolder = Environment.CurrentDirectory;
        private Form anchor;

        public TestDatabase Database { get; private set; }
        public string ProgramFolder { get; private set; }
        public formMain Main { get; private set; }

        /// <summary>The text of every message box shown so far, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// How a message box is answered: the first rule whose text is found in the message gives
        /// the button; otherwise Yes, then OK.
        /// </summary>
        public List<KeyValuePair<string, DialogResult>> Answers { get; } = new List<KeyValuePair<string, DialogResult>>();

        public ProgramFixture()
        {
            Database = new TestDatabase();
            ProgramFolder = Path.Combine(Database.Folder, "program");
            Directory.CreateDirectory(ProgramFolder);
            // Mono's file dialogs open in the user's desktop folder and refuse every file name
            // while that folder is missing (as on a fresh machine), so it is made as a desktop has it.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            foreach (string file in new[] { "fn.txt", "ln.txt" })
            {
                string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                if (File.Exists(shipped))
                    File.Copy(shipped, Path.Combine(ProgramFolder, file));
            }
            Environment.CurrentDirectory = ProgramFolder;
            Database.SetAppSetting("programfolder", ProgramFolder);

            var ready = new ManualResetEvent(false);
            uiThread = new Thread(() =>
            {
                anchor = new Form();
                IntPtr handle = anchor.Handle;
                var watch = new System.Windows.Forms.Timer { Interval = 100 };
                watch.Tick += delegate { AnswerDialogs(); };
                watch.Start();
                ready.Set();
                Application.Run();
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            ready.WaitOne();

            Main = OnUi(() => new formMain());
            OnUi(() => Main.Show());
        }

        /// <summary>Runs f on the UI thread and gives back its result.</summary>
        public T OnUi<T>(Func<T> f)
        {
            return (T)anchor.Invoke(f);
        }

        public void OnUi(Action a)
        {
            anchor.Invoke(a);
        }

        /// <summary>Calls a member of the program by name, as its menu or button does.</summary>
        public object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return OnUi(() => m.Invoke(target is Type ? null : target, args));
        }

        /// <summary>Clicks a handler of formMain with empty event arguments.</summary>
        public void Click(string handler)
        {
            Call(Main, handler, Main, EventArgs.Empty);
        }

        public static object Field(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .GetValue(target is Type ? null : target);
        }

        /// <summary>The forms of the given type that are open now.</summary>
        public List<T> OpenForms<T>() where T : Form
        {
            return OnUi(() => Application.OpenForms.OfType<T>().ToList());
        }

        /// <summary>
        /// Runs a call that opens a modal form; when the form is up, inspect is run on it (on the
        /// UI thread) and the form is closed. Gives back what inspect gave.
        /// </summary>
        public TResult WithDialog<TForm, TResult>(Action open, Func<TForm, TResult> inspect) where TForm : Form
        {
            TResult result = default(TResult);
            bool seen = false;
            EventHandler check = null;
            var timer = OnUi(() => new System.Windows.Forms.Timer { Interval = 100 });
            check = delegate
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null || seen)
                    return;
                seen = true;
                timer.Stop();
                try { result = inspect(form); }
                finally { if (!form.IsDisposed && form.Visible) form.Close(); }
            };
            OnUi(() => { timer.Tick += check; timer.Start(); });
            OnUi(open);
            OnUi(() => timer.Dispose());
            Assert.True(seen, typeof(TForm).Name + " was not shown");
            return result;
        }

        /// <summary>
        /// Runs a call that opens an Open or Save file dialog; when it is up, fileName is typed
        /// into it and its Open/Save button is pressed (Mono's dialog form, reached by reflection).
        /// </summary>
        public void WithFileDialog(Action open, string fileName)
        {
            bool seen = false;
            var timer = OnUi(() => new System.Windows.Forms.Timer { Interval = 100 });
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                FileDialog dialog = form == null ? null : form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as FileDialog;
                if (dialog == null || seen)
                    return;
                seen = true;
                timer.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = fileName;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            };
            OnUi(() => timer.Start());
            OnUi(open);
            OnUi(() => timer.Dispose());
            Assert.True(seen, "no file dialog was shown");
        }

        /// <summary>
        /// Answers each modal form of type T that shows up until the result is disposed: act runs
        /// on it once it is ready and no message box is up.
        /// </summary>
        public IDisposable Answer<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            var timer = OnUi(() => new System.Windows.Forms.Timer { Interval = 100 });
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Tag as string != "answered");
                if (form == null || (ready != null && !ready(form)) || Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MessageBoxForm")) return;
                form.Tag = "answered";
                act(form);
            };
            OnUi(() => timer.Start());
            return timer;
        }

        /// <summary>Types text into each formInput that shows up and presses its OK.</summary>
        public IDisposable AnswerInput(string text)
        {
            return Answer<formInput>(f =>
            {
                ((Control)Field(f, "edAnswer")).Text = text;
                Call(f, "btnOk_Click", f, EventArgs.Empty);
                f.DialogResult = DialogResult.OK;
            });
        }

        private void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                    continue;
                // A box still up a second after its answer (given before its dialog loop began)
                // is answered again; its text is recorded once.
                if (form.Tag is DateTime && DateTime.Now - (DateTime)form.Tag < TimeSpan.FromSeconds(1))
                    continue;
                string text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.Text;
                List<KeyValuePair<string, DialogResult>> rules;
                try { rules = Answers.ToList(); }
                catch (Exception) { continue; } // the test thread is changing the rules: next tick
                if (!(form.Tag is DateTime))
                    lock (Messages)
                        Messages.Add(text);
                form.Tag = DateTime.Now;
                DialogResult answer = rules.Where(a => text.Contains(a.Key)).Select(a => a.Value).DefaultIfEmpty(DialogResult.None).First();
                if (answer == DialogResult.None)
                {
                    var buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    answer = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes
                        : buttons == MessageBoxButtons.RetryCancel ? DialogResult.Retry : DialogResult.OK;
                }
                form.DialogResult = answer;
            }
        }

        public void Dispose()
        {
            try
            {
                OnUi(() => Main.Close());
                OnUi(() => Application.ExitThread());
            }
            catch
            {
            }
            Environment.CurrentDirectory = startFolder;
            Database.Dispose();
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
