/*
 * Builds the main window around the single ClsDocument passed in. Each menu item either calls a
 * method on that document or opens a modal form on it. Open and save refresh the title from the
 * document's FileName, but only when the call returns true. The subject drop-downs are rebuilt
 * every time they open, so names changed in the settings forms show at once. The class drop-downs
 * are built once, here in the constructor.
 */
using System;
using System.Windows.Forms;

namespace ObraVio {
    /// <summary>
    /// The main window: a menu bar that reaches every job, and the file name in the title.
    /// </summary>
    public class frmMain : Form {
        /// <summary>
        /// The same document object that Program created and may already have filled from the
        /// command line. Every handler and dialog works on it.
        /// </summary>
        private ClsDocument _Doc;

        public frmMain(ClsDocument pDoc) {
            _Doc = pDoc;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("ファイル(&F)");
            file.DropDownItems.Add("開く(&O)...", null, (s, e) => { if (_Doc.OnFileOpenAlvato()) { ShowTitle(); } });
            // The argument chooses the dialog: false for overwrite save, true for save-as. The
            // title is redrawn only when the call returns true.
            file.DropDownItems.Add("上書き保存(&S)", null, (s, e) => { if (_Doc.OnFileSaveAlvato(false)) { ShowTitle(); } });
            file.DropDownItems.Add("名前を付けて保存(&A)...", null, (s, e) => { if (_Doc.OnFileSaveAlvato(true)) { ShowTitle(); } });
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add(KamokuMenu("紫陽花ファイル 作成", (k, m) => _Doc.OnFileSaveAjisai(k, m)));
            file.DropDownItems.Add(KamokuMenu("紫陽花ファイル 回収", (k, m) => _Doc.OnFileOpenAjisai(k, m)));
            file.DropDownItems.Add(KumiMenu("向日葵ファイル 作成", kumi => _Doc.OnFileSaveHimawari(kumi)));
            file.DropDownItems.Add(KumiMenu("向日葵ファイル 回収", kumi => _Doc.OnFileOpenHimawari(kumi)));
            file.DropDownItems.Add("読取(&R)...", null, (s, e) => _Doc.OnFileYomitori(true));
            file.DropDownItems.Add("引継ぎ(&T)...", null, (s, e) => _Doc.OnFileOpenTakeover());
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("終了(&X)", null, (s, e) => Close());
            ToolStripMenuItem settings = new ToolStripMenuItem("設定(&S)");
            settings.DropDownItems.Add("初期設定", null, (s, e) => ShowForm(new frmShokiShoki(_Doc)));
            settings.DropDownItems.Add("学年設定", null, (s, e) => ShowForm(new frmShokiGakunen(_Doc)));
            settings.DropDownItems.Add(KamokuMenu("科目設定", (k, m) => ShowForm(new frmShokiKamoku(_Doc, k, m))));
            settings.DropDownItems.Add("HR設定", null, (s, e) => ShowForm(new frmShokiHome(_Doc)));
            settings.DropDownItems.Add("進路志望設定", null, (s, e) => ShowForm(new frmShokiShinro(_Doc)));
            settings.DropDownItems.Add("観点別評価変換", null, (s, e) => ShowForm(new frmKantenConvert(_Doc)));
            ToolStripMenuItem print = new ToolStripMenuItem("印刷(&P)");
            print.DropDownItems.Add("評定印刷", null, (s, e) => ShowForm(new frmHyokaKanten(_Doc)));
            print.DropDownItems.Add("考査印刷", null, (s, e) => ShowForm(new frmTest(_Doc)));
            menu.Items.AddRange(new ToolStripItem[] { file, settings, print });
            Controls.Add(menu);
            MainMenuStrip = menu;
            ClientSize = new System.Drawing.Size(480, 120);
            ShowTitle();
        }

        private void ShowTitle() {
            // An empty FileName shows as (無題). Any other name is shown as it is stored.
            Text = "ObraVio - " + (_Doc.FileName == "" ? "(無題)" : _Doc.FileName);
        }

        /// <summary>
        /// Each menu click passes a newly built form. The using block disposes it once the modal
        /// dialog closes, so no form instance is reused.
        /// </summary>
        private void ShowForm(Form myForm) {
            using (myForm) {
                myForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// A menu item whose drop-down lists the subjects by kyoka and kamoku, named from the
        /// document when it is opened.
        /// </summary>
        private ToolStripMenuItem KamokuMenu(string myText, Action<int, int> myJob) {
            ToolStripMenuItem item = new ToolStripMenuItem(myText);
            // A blank placeholder item, so the menu item has a drop-down to open. DropDownOpening
            // clears it on the first opening.
            item.DropDownItems.Add("");
            item.DropDownOpening += (s, e) => {
                // The list is rebuilt on every opening, so kyoka and kamoku names edited since the
                // last opening appear.
                item.DropDownItems.Clear();
                for (int k = 0; k < _Doc._MaxKyoka; k++) {
                    string kyoka = _Doc.GetKyokaName(k, true);
                    // An unnamed kyoka falls back to a 1-based label: index 0 shows as 教科1.
                    ToolStripMenuItem kyokaItem = new ToolStripMenuItem(kyoka == "" ? "教科" + (k + 1) : kyoka);
                    for (int m = 0; m < _Doc._MaxKamoku; m++) {
                        // Copies of the loop counters. A C# for-loop variable is shared by all
                        // iterations, so lambdas capturing k and m directly would all see the
                        // final values.
                        int kk = k, mm = m;
                        string kamoku = _Doc.GetKamokuName(k, m);
                        kyokaItem.DropDownItems.Add(kamoku == "" ? "（科目" + (m + 1) + "）" : kamoku, null, (s2, e2) => myJob(kk, mm));
                    }
                    item.DropDownItems.Add(kyokaItem);
                }
            };
            return item;
        }

        /// <summary>A menu item whose drop-down lists the classes, 1組 to 9組.</summary>
        private ToolStripMenuItem KumiMenu(string myText, Action<int> myJob) {
            ToolStripMenuItem item = new ToolStripMenuItem(myText);
            // Runs once, at construction, so the number of entries is whatever _MaxKumi holds at
            // that moment.
            for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++) {
                // A per-iteration copy, so each click passes its own class index. Index 0 is
                // labelled 1組.
                int kk = kumi;
                item.DropDownItems.Add((kumi + 1) + "組", null, (s, e) => myJob(kk));
            }
            return item;
        }
    }
}
