using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The forms share one clipboard and one display: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ObraVio.Tests {
    /// <summary>Drives a form as a user would: shows it, types into grid cells (the rows the grid is bound to), clicks buttons.</summary>
    static class FormHelper {
        public static T Find<T>(Form myForm, string myName) where T : Control {
            return (T)myForm.Controls.Find(myName, true)[0];
        }
        public static void SetCell(Form myForm, string myGrid, int myRow, int myCol, object myValue) {
            DataGridView dgv = Find<DataGridView>(myForm, myGrid);
            BindingSource source = (BindingSource)dgv.DataSource;
            ((DataRowView)source[myRow]).Row[dgv.Columns[myCol].DataPropertyName] = myValue;
        }
        /// <summary>
        /// Runs myJob while a timer hands every modal dialog it opens to myAnswer; returns their captions.
        /// </summary>
        public static List<string> Answer(Action myJob, Action<Form> myAnswer) {
            List<string> captions = new List<string>();
            using (Timer t = new Timer { Interval = 100 }) {
                t.Tick += (s, e) => {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray()) {
                        captions.Add(f.Text);
                        myAnswer(f);
                    }
                };
                t.Start();
                myJob();
            }
            return captions;
        }
        /// <summary>
        /// Pastes myText through the form's context menu item myMenu; a paste still running after
        /// 10 s (a hung loop) is stopped and fails the test.
        /// </summary>
        public static void Paste(Form myForm, string myMenu, string myText) {
            Clipboard.SetText(myText);
            ToolStripMenuItem item = (ToolStripMenuItem)myForm.GetType().GetField(myMenu, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(myForm);
            System.Threading.Thread test = System.Threading.Thread.CurrentThread;
            try {
                using (new System.Threading.Timer(s => test.Abort(), null, 10000, System.Threading.Timeout.Infinite)) {
                    item.PerformClick();
                }
            } catch (System.Threading.ThreadAbortException) {
                System.Threading.Thread.ResetAbort();
                throw new TimeoutException(myMenu + " did not end");
            }
        }
        public static void Click(Form myForm, string myButton) {
            Find<Button>(myForm, myButton).PerformClick();
        }
        /// <summary>Gives the document a file name, as the save dialog would, so that it saves without asking.</summary>
        public static string NameDocument(ClsDocument myDoc) {
            string name = Path.GetTempFileName();
            object alvato = typeof(ClsDocument).GetField("_Doc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(myDoc);
            typeof(GatenLibrary7.DocAlvato).GetField("_FileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(alvato, name);
            return name;
        }
    }
}
