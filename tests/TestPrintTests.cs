/*
 * Builds a two-class document whose scores and track choices enter by writing the hand-in text
 * files and reading them back. The tests then drive the test-print form and the clsTest calculator
 * over that document. The form tests set grids, radio buttons and number boxes, answer each modal
 * dialog through Answer, and check cells, the sorted top lists and the count of printed pages. One
 * test renders a page onto a bitmap by calling the private page handler directly. The last test
 * calls clsTest's calculation and ranking methods without the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static ObraVio.Tests.FormHelper;

namespace ObraVio.Tests {
    /// <summary>考査印刷 (frmTest) and clsTest on a document whose scores and choices came in through the hand-in files.</summary>
    public class TestPrintTests {
        /// <summary>
        /// 数学Ⅰ (教科 2, 科目 1) and 英語 (教科 english + 1, by default 3; 科目 1) in 1組 and 2組, test 1 中間. Scores through the
        /// 紫陽花 files: 数学Ⅰ A 70, B 50, C 50, D 70, E 欠席; 英語 A 65, B 35, C 55, D 45, E 50 (A, B, E in
        /// 1組, C, D in 2組). Tracks 1 理系, 2 文系 through the 向日葵 files: A 1 2, B 2, C 1, D 1 2.
        /// </summary>
        static ClsDocument MakeDocument(int english = 2) {
            ClsDocument doc = new ClsDocument();
            // The hand-in file names are built from the document's path with its extension
            // removed.
            string name = Path.ChangeExtension(NameDocument(doc), null);
            doc.SetKamokuName(1, 0, "数学Ⅰ");
            doc.SetKamokuName(1, 0, 0, "数学Ⅰ");
            doc.SetKamokuName(english, 0, "英語");
            doc.SetKamokuName(english, 0, 0, "英語");
            doc.SetTestName(0, true, "中間");
            doc.SetShinroShibo(0, "理系");
            doc.SetShinroShibo(1, "文系");
            // Each entry is 組, 番 and name, one-based and tab-separated; the score arrays below
            // follow this order: A, B, E, C, D.
            string[] student = { "1\t1\tA", "1\t2\tB", "1\t3\tE", "2\t1\tC", "2\t2\tD" };
            foreach (string s in student) {
                string[] f = s.Split('\t');
                doc.SetStudentName(int.Parse(f[0]) - 1, int.Parse(f[1]) - 1, f[2]);
            }
            // -1 marks absence: its line carries 2 and 0 in place of 1 and the score.
            int[][] score = { new[] { 70, 50, -1, 50, 70 }, new[] { 65, 35, 50, 55, 45 } };
            int[] kyoka = { 1, english };
            for (int k = 0; k < 2; k++) {
                // Both classes get the value 2 for the subject before its file is saved.
                for (int kumi = 0; kumi < 2; kumi++) { doc.SetKamokuTanni(kyoka[k], 0, kumi, 0, 2); }
                doc.OnFileSaveAjisai(kyoka[k], 0);
                // Each line keeps the student's 組 and 番 but drops the name, so A in 数学Ⅰ becomes
                // 素点, 1, 1, 1, 1, 1, 70 separated by tabs.
                File.AppendAllLines(name + "_紫陽花" + (kyoka[k] + 1) + "-1.txt", student.Select((s, i) => "素点\t" + s.Substring(0, s.LastIndexOf('\t')) + "\t1\t1\t" + (score[k][i] < 0 ? "2\t0" : "1\t" + score[k][i])));
                // The file is first written by the save command, then the score lines are appended
                // and the file is read back, so the scores come in as a returned file would.
                doc.OnFileOpenAjisai(kyoka[k], 0);
            }
            // One 志望 line for each student of 1組 and 2組; E has none.
            string[][] shibo = { new[] { "志望\t1\tA\t1\t2\t0", "志望\t2\tB\t2\t0\t0" }, new[] { "志望\t1\tC\t1\t0\t0", "志望\t2\tD\t1\t2\t0" } };
            for (int kumi = 0; kumi < 2; kumi++) {
                doc.OnFileSaveHimawari(kumi);
                File.AppendAllLines(name + "_向日葵" + (kumi + 1) + ".txt", shibo[kumi]);
                // The track file follows the same save, append and open order as the score files.
                doc.OnFileOpenHimawari(kumi);
            }
            return doc;
        }

        /// <summary>Runs myJob while a timer notes the caption of each modal dialog it opens and accepts or closes it.</summary>
        static List<string> Answer(Action myJob) {
            // Dialogs without an accept button are closed, so a prompt that has no accept path
            // still ends.
            return FormHelper.Answer(myJob, f => { if (f.AcceptButton != null) { f.AcceptButton.PerformClick(); } else { f.Close(); } });
        }

        static void ClickTool(frmTest myForm, string myItem) {
            Find<ToolStrip>(myForm, "tsbMenu").Items[myItem].PerformClick();
        }

        [Fact]
        public void MainWindowOpensTestPrint() {
            using (frmMain main = new frmMain(MakeDocument())) {
                main.Show();
                // The item is searched by its text among the second-level menu items.
                ToolStripMenuItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == "考査印刷");
                Assert.Equal(new[] { "考査印刷" }, Answer(() => item.PerformClick()));
            }
        }

        [Fact]
        public void WeightsGridTakesValidWeightsAndRefusesEmptyOrOutOfRangeOnes() {
            using (frmTest f = new frmTest(MakeDocument())) {
                f.Show();
                // Row 10, column 3 is the weight cell the typing below goes to.
                C1FlexGrid grid = Find<C1FlexGrid>(f, "flxHijyu");
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                int col = 3;
                // The lambda reads col when it runs, so setting col later moves the next entry to
                // another column.
                Func<string, List<string>> type = text => Answer(() => {
                    grid.Select(10, col);
                    keyPress.Invoke(grid, new object[] { new KeyPressEventArgs('1') });
                    grid.Editor.Text = text;
                    grid.FinishEditing();
                });
                // 150 is taken without a dialog; the refused entries that follow leave it at 150.
                Assert.Empty(type("150"));
                Assert.Equal(150, grid[10, 3]);
                Assert.Equal(new[] { "空欄入力不可<`ヘ´>" }, type(""));
                Assert.Equal(new[] { "入力における警告(ToT)/~~~" }, type("201"));
                // Full-width digits are refused as malformed and are not read as 10.
                Assert.Equal(new[] { "不正な入力<`ヘ´>" }, type("１０"));
                Assert.Equal(150, grid[10, 3]);
                col = 10;
                // 201 is also refused in column 10, so the range check is not tied to one column.
                Assert.Equal(new[] { "入力における警告(ToT)/~~~" }, type("201"));
            }
        }

        [Fact]
        public void TabsShowRawAndStandardScoresAndEachSortOfTheTopList() {
            // 英語 in 教科 13: the weights of every 教科 count, not only those of the first 11.
            using (frmTest f = new frmTest(MakeDocument(12))) {
                f.Show();
                TabControl tab = Find<TabControl>(f, "tabTest");
                tab.SelectedIndex = 1;
                C1FlexGrid grid = Find<C1FlexGrid>(f, "flxTest");
                // Row 2 is A: the raw scores, their mean (70 + 65) / 2 = 67.5, and rank 1.
                Assert.Equal(new object[] { "A", 70, 65, 67.5, 1 }, new[] { 2, 3, 4, 5, 6 }.Select(c => grid[2, c]));
                // E missed 数学Ⅰ, so no mean or rank is shown.
                Assert.Equal(new object[] { "E", "欠席", 50, null }, new[] { 2, 3, 4, 5 }.Select(c => grid[4, c]));
                tab.SelectedIndex = 2;
                grid = Find<C1FlexGrid>(f, "flxHensa");
                // B's standard scores: 数学Ⅰ 50 + 10 × (50 − 60) / 10 = 40 over A to D, and 英語 50 +
                // 10 × (35 − 50) / 10 = 35 over all five students, whose spread is also 10.
                Assert.Equal(new object[] { "B", 40.0, 35.0, 37.5, 4 }, new[] { 2, 3, 4, 5, 6 }.Select(c => grid[3, c]));
                tab.SelectedIndex = 3;
                grid = Find<C1FlexGrid>(f, "flxSort");
                Func<string, int, IEnumerable<object>> sort = (radio, kamoku) => {
                    Find<RadioButton>(f, radio).Checked = true;
                    Find<ComboBox>(f, "cboKamoku").SelectedIndex = kamoku;
                    Click(f, "btnSort");
                    // Each line reads as rank, class number (組 and two-digit 番) and column 3.
                    return Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid[r, 0] + " " + grid[r, 1] + " " + grid[r, 3]);
                };
                Find<NumericUpDown>(f, "nudSoten").Value = 50;
                // 数学Ⅰ raw scores of at least 50: tied students share a rank and the next rank is
                // skipped, so B and C are both 3.
                Assert.Equal(new[] { "1 101 70", "1 202 70", "3 102 50", "3 201 50" }, sort("radSort1", 0));
                Find<NumericUpDown>(f, "nudHensa").Value = 55;
                // 英語 standard score at least 55: A at 65 and C at 55 pass.
                Assert.Equal(new[] { "1 101 65", "2 201 55" }, sort("radSort2", 1));
                Find<NumericUpDown>(f, "nudNinSoten").Value = 50;
                // Totals: A 135 and D 115 are listed, ranked 1 and 2.
                Assert.Equal(new[] { "1 101 135", "2 202 115" }, sort("radSort3", 2));
                Find<NumericUpDown>(f, "nudNinHensa").Value = 50;
                Assert.Equal(new[] { "1 101 70", "1 202 70" }, sort("radSort4", 0));
                // Raw-score weights 0: the standard-score totals still rank (A 62.5, D 52.5).
                tab.SelectedIndex = 0;
                // Rows 10 and 109 in column 3 hold the two subjects' raw-score weights.
                Find<C1FlexGrid>(f, "flxHijyu")[10, 3] = Find<C1FlexGrid>(f, "flxHijyu")[109, 3] = 0;
                tab.SelectedIndex = 3;
                // nudHensa is still 55, so only A at 62.5 passes and D at 52.5 does not; the shown
                // total is 0 with the raw weights at 0.
                Assert.Equal(new[] { "1 101 0" }, sort("radSort2", 2));
                Assert.Equal(new[] { "1 101 0", "2 202 0" }, sort("radSort4", 2));
            }
        }

        [Fact]
        public void EveryPrintTypeRendersItsPagesAndTheTopListPrints() {
            ClsDocument data = MakeDocument();
            using (frmTest f = new frmTest(data)) {
                f.Show();
                // printDoc is private, so reflection fetches it in order to count its PrintPage
                // events.
                PrintDocument doc = (PrintDocument)typeof(frmTest).GetField("printDoc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Func<PrintDocument, int> print = myDoc => {
                    int pages = 0;
                    PrintPageEventHandler count = (s, e) => pages++;
                    myDoc.PrintPage += count;
                    // The print command opens one dialog captioned Print, which Answer accepts.
                    Assert.Equal(new[] { "Print" }, Answer(() => ClickTool(f, "tsbMenuPrint")));
                    // The handler is removed so that later print calls count only their own pages.
                    myDoc.PrintPage -= count;
                    return pages;
                };
                // cboPrint, cboGraph, cboKibo → pages: 簡易個表, 成績個表 ×4, 素点一覧, 偏差値一覧, 組別資料, 学年資料
                int[][] layouts = { new[] { 0, 0, 0, 5 }, new[] { 1, 0, 0, 9 }, new[] { 1, 0, 1, 15 }, new[] { 1, 1, 0, 15 }, new[] { 1, 1, 1, 23 },
                    new[] { 2, 0, 0, 1 }, new[] { 3, 0, 0, 1 }, new[] { 4, 0, 0, 1 }, new[] { 5, 0, 0, 2 } };
                foreach (int[] l in layouts) {
                    Find<ComboBox>(f, "cboPrint").SelectedIndex = l[0];
                    Find<ComboBox>(f, "cboGraph").SelectedIndex = l[1];
                    Find<ComboBox>(f, "cboKibo").SelectedIndex = l[2];
                    Assert.Equal(l[3], print(doc));
                }
                // 成績個表 with tracks and graph, page 1 drawn on an image twice the page's height: nothing lies past
                // the page's foot, and the first slip's graph (rows 275-550) plots no rank of 期末, which follows the
                // chosen 中間 (中間 itself follows a hidden test).
                data.SetTestStart(0, 1);
                data.SetTestStart(1, 0);
                data.SetTestView(0, true);
                data.SetTestView(2, true);
                // All three combo boxes take index 1: 成績個表 with graph and tracks.
                Find<ComboBox>(f, "cboPrint").SelectedIndex = Find<ComboBox>(f, "cboGraph").SelectedIndex = Find<ComboBox>(f, "cboKibo").SelectedIndex = 1;
                print(doc);
                Func<byte[]> render = () => {
                    using (Bitmap page = new Bitmap(850, 2200)) {
                        page.SetResolution(100, 100);
                        using (Graphics g = Graphics.FromImage(page)) {
                            g.Clear(Color.White);
                            // Resetting the page counter makes the handler draw page 1 again on
                            // each render.
                            typeof(frmTest).GetField("_PrintPageNow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 0);
                            // The page is 850 by 1100 pixels at 100 dpi with 100-pixel margins;
                            // the bitmap is twice as tall, so anything drawn below the page stays
                            // visible.
                            typeof(frmTest).GetMethod("printDoc_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { doc, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), doc.DefaultPageSettings) });
                        }
                        BitmapData bits = page.LockBits(new Rectangle(0, 0, 850, 2200), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        byte[] bytes = new byte[bits.Stride * bits.Height];
                        Marshal.Copy(bits.Scan0, bytes, 0, bytes.Length);
                        page.UnlockBits(bits);
                        return bytes;
                    }
                };
                // Bytes per bitmap row: 850 pixels of 4 bytes each in 32-bit ARGB.
                int row = 850 * 4;
                byte[] first = render();
                data.SetTestData(0, 2, 4);
                byte[] sheet = render();
                // Every byte from row 1100 down must stay 255, the white the bitmap was cleared
                // to.
                Assert.True(sheet.Skip(1100 * row).All(b => b == 255));
                // Rows 275 to 549 must match the render taken before SetTestData.
                Assert.True(sheet.Skip(275 * row).Take(275 * row).SequenceEqual(first.Skip(275 * row).Take(275 * row)));
                Find<TabControl>(f, "tabTest").SelectedIndex = 3;
                Click(f, "btnSort");
                // The sort grid's own print document yields one page for the top list.
                Assert.Equal(1, print(Find<C1FlexGrid>(f, "flxSort").PrintParameters.PrintDocument));
            }
        }

        [Fact]
        public void ClsTestGivesStandardScoresAndRanksInCourseOrClassTypeGroups() {
            ClsDocument doc = MakeDocument();
            clsTest test = new clsTest(doc);
            // Rows 9 and 18 are the only rows switched on, each with weight 100 in both weight
            // slots.
            bool[,] chk = new bool[171, 3];
            int[,,] hijyu = new int[99, 3, 2];
            foreach (int row in new[] { 9, 18 }) {
                chk[row, 0] = true;
                hijyu[row, 0, 0] = hijyu[row, 0, 1] = 100;
            }
            // A student index is 組 × 45 + 番, both zero-based; i / 45 and i % 45 recover them
            // below.
            int[] id = { 0, 1, 45, 46, 2 };   // A, B, C, D, E
            test.OnKeisan(0, 0, chk, hijyu);
            // OnJyunni runs after OnKeisan on the same test, grouping and chk.
            test.OnJyunni(0, 0, chk);
            // One course (講座 0) for all: 数学Ⅰ mean 60, deviation 10; E sat no 数学Ⅰ and is left out.
            Assert.Equal(new[] { 60.0, 40.0, 40.0, 60.0 }, id.Take(4).Select(i => Math.Round(test.GetStudentHensa(1, 0, 0, i), 6)));
            Assert.Equal(new[] { 1, 3, 3, 1, 0 }, id.Select(i => test.GetJyunniKamoku(1, 0, 0, i)));
            // Raw totals: A 70 + 65, B 50 + 35, C 50 + 55, D 70 + 45.
            Assert.Equal(new[] { 135, 85, 105, 115 }, id.Take(4).Select(i => test.GetStudentGTen(i)));
            Assert.Equal(new[] { 200, 200, 200, 200, -1 }, id.Select(i => test.GetStudentGTenKamoku(i)));
            // Within each class: in 1組 A 135 is above B 85, and in 2組 D 115 is above C 105.
            Assert.Equal(new[] { 1, 2, 2, 1 }, id.Take(4).Select(i => test.GetJyunniGSotenH(i / 45, i % 45)));
            // Across the grade the order is A 135, D 115, C 105, B 85.
            Assert.Equal(new[] { 1, 4, 3, 2 }, id.Take(4).Select(i => test.GetJyunniGSotenR(i / 45, i % 45)));
            Assert.Equal(new[] { 1, 4, 3, 2 }, id.Take(4).Select(i => test.GetJyunniGHensaR(i / 45, i % 45)));
            // E has no 数学Ⅰ score and is not counted in 1組's 2.
            Assert.Equal(new[] { 2, 4 }, new[] { test.GetNinKumi(0), test.GetNinRuikei(0) });
            // 2組 another class type, grouped by type: each class is a group of its own.
            doc.SetRuikeiId(1, 1);
            test.OnKeisan(0, 1, chk, hijyu);
            test.OnJyunni(0, 1, chk);
            // Subject ranks now restart per class: D 70 comes before C 50 in 2組.
            Assert.Equal(new[] { 1, 2, 2, 1, 0 }, id.Select(i => test.GetJyunniKamoku(1, 0, 0, i)));
            Assert.Equal(new[] { 1, 2, 2, 1 }, id.Take(4).Select(i => test.GetJyunniGSotenR(i / 45, i % 45)));
            Assert.Equal(new[] { 2, 2 }, new[] { test.GetNinRuikei(0), test.GetNinRuikei(1) });
            // Track ranks by the standard-score mean also with raw-score weights 0: A 125, C 95, D 105 name 理系 first.
            foreach (int row in new[] { 9, 18 }) { hijyu[row, 0, 0] = 0; }
            test.OnKeisan(0, 0, chk, hijyu);
            test.OnKeisanKeitoBan();
            // 125 is A's 数学Ⅰ 60 plus 英語 65; C has 40 + 55 and D 60 + 45, so D ranks 2 and C 3. B
            // chose only 文系.
            Assert.Equal(new[] { 1, 3, 2 }, new[] { 0, 45, 46 }.Select(i => test.GetKeitoStudentBan(i, 0, 0)));
        }
    }
}
