using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static ObraVio.Tests.FormHelper;

namespace ObraVio.Tests {
    /// <summary>評定印刷 and ClsHyoka on two classes whose marks come in through 紫陽花 and 向日葵 files.</summary>
    public class HyokaTests {
        /// <summary>
        /// 国語総合 (2 単位) and 数学Ⅰ (3 単位) in 1組 (青木, 井上, 上田) and 2組 (江藤, 小川), one 類型;
        /// 総合 and one 言葉 of 1 単位. 1学期 and 学年末 grades are the same: 青木 5/4, 井上 3/3 (学年末
        /// 国 1), 上田 保留/5, 江藤 4/5, 小川 2/1; 青木 has 23 欠課 in 国 and all viewpoints are A B C.
        /// </summary>
        static ClsDocument MakeDocument() {
            ClsDocument doc = new ClsDocument();
            string stem = Path.ChangeExtension(NameDocument(doc), null);
            doc.SetKyokaName(0, false, "国");
            doc.SetKyokaName(1, false, "数");
            doc.SetKamokuName(0, 0, "国語総合");
            doc.SetKamokuName(0, 0, 0, "国総");
            doc.SetKamokuName(1, 0, "数学Ⅰ");
            doc.SetKamokuName(1, 0, 0, "数Ⅰ");
            doc.SetKotobaName(0, false, "言1");
            string[][] names = { new[] { "青木", "井上", "上田" }, new[] { "江藤", "小川" } };
            for (int kumi = 0; kumi < 2; kumi++) {
                doc.SetKamokuTanni(0, 0, kumi, 0, 2);
                doc.SetKamokuTanni(1, 0, kumi, 0, 3);
                doc.SetSogoTanni(kumi, 1);
                doc.SetKotobaTanni(0, kumi, 1);
                for (int ban = 0; ban < names[kumi].Length; ban++) {
                    doc.SetStudentName(kumi, ban, names[kumi][ban]);
                }
            }
            // [kumi][ban] = status, grade, 欠課 per subject; 井上's 学年末 国 is 1.
            int[][][] kokugo = { new[] { new[] { 1, 5, 23 }, new[] { 1, 3, 0 }, new[] { 2, 0, 0 } }, new[] { new[] { 1, 4, 0 }, new[] { 1, 2, 0 } } };
            int[][][] sugaku = { new[] { new[] { 1, 4, 0 }, new[] { 1, 3, 0 }, new[] { 1, 5, 0 } }, new[] { new[] { 1, 5, 0 }, new[] { 1, 1, 0 } } };
            for (int k = 0; k < 2; k++) {
                int[][][] marks = k == 0 ? kokugo : sugaku;
                doc.OnFileSaveAjisai(k, 0);
                File.AppendAllLines(stem + "_紫陽花" + (k + 1) + "-1.txt", Enumerable.Range(0, 2).SelectMany(kumi => Enumerable.Range(0, marks[kumi].Length).SelectMany(ban =>
                    new[] { 1, 3 }.Select(g => string.Join("\t", "評価", kumi + 1, ban + 1, 1, g, marks[kumi][ban][0],
                        k == 0 && kumi == 0 && ban == 1 && g == 3 ? 1 : marks[kumi][ban][1], g == 1 ? marks[kumi][ban][2] : 0, 1, 3, 1, 2, 1, 1))
                    .Concat(new[] { string.Join("\t", "選択", kumi + 1, ban + 1, names[kumi][ban], 1) }))));
                doc.OnFileOpenAjisai(k, 0);
            }
            // 1組: attendance, 総合 (青木 4, 井上 1) and 言葉 (青木 recorded) of every term.
            doc.OnFileSaveHimawari(0);
            File.AppendAllLines(stem + "_向日葵1.txt", Enumerable.Range(1, 3).SelectMany(g => new[] {
                string.Join("\t", "出欠", 1, g, 70, 1, 0, 2, 1, 0), string.Join("\t", "出欠", 2, g, 70, 0, 0, 0, 0, 1),
                string.Join("\t", "総合", 1, g, 1, 4, 2), string.Join("\t", "総合", 2, g, 1, 1, 0),
                string.Join("\t", "言葉", 1, g, 1, 1, 0, "よく考えて発表した") }));
            doc.OnFileOpenHimawari(0);
            return doc;
        }

        [Fact]
        public void HyokaTotalsRanksAndCredits() {
            ClsDocument doc = MakeDocument();
            ClsHyoka hyoka = new ClsHyoka(doc);
            bool[,] chk = new bool[19, 9];
            chk[0, 0] = chk[1, 0] = true;
            hyoka.OnKeisan(0, chk);
            Assert.Equal(9, hyoka.GetStudentGHyoka(0, 0));
            Assert.Equal(2, hyoka.GetStudentGKamoku(0, 0));
            Assert.Equal(6, hyoka.GetStudentGHyoka(0, 0, 0));
            // 上田's 保留 leaves him out of the ranking, but his 数 grade still counts for the class.
            Assert.Equal(-1, hyoka.GetStudentGKamoku(2, 0));
            Assert.Equal(new[] { 1, 2, 0, 1, 2 }, new[] { 0, 1, 2, 45, 46 }.Select(id => hyoka.GetKumiJyunni(id, 0)));
            Assert.Equal(new[] { 1, 3, 0, 1, 4 }, new[] { 0, 1, 2, 45, 46 }.Select(id => hyoka.GetRuikeiJyunni(id, 0)));
            Assert.Equal(8, hyoka.GetKumiGHyoka(0, 0, 0, 0, 0));
            Assert.Equal(2, hyoka.GetKumiGNin(0, 0, 0, 0, 0));
            Assert.Equal(3, hyoka.GetKumiGNin(1, 0, 0, 0, 0));
            Assert.Equal(14, hyoka.GetKozaGHyoka(0, 0, 0, 0, 0));
            Assert.Equal(2, hyoka.GetKumiNin(0, 0));
            Assert.Equal(4, hyoka.GetRuikeiNin(0, 0));
            // 学年末: 青木's 23 欠課 cost him 国; 井上's 1 in 国 and in 総合 is taken, not earned.
            hyoka.OnKeisan(2, chk);
            Assert.Equal(new[] { 5, 5 }, new[] { hyoka.GetStudentRishu(0), hyoka.GetStudentShutoku(0) });
            Assert.Equal(new[] { 7, 3 }, new[] { hyoka.GetStudentRishu(1), hyoka.GetStudentShutoku(1) });
        }

        [Fact]
        public void TabsShowMarksTotalsAndLists() {
            ClsDocument doc = MakeDocument();
            // 小川 leaves before the year end (転学 in 数).
            File.AppendAllLines(Path.ChangeExtension(doc.FileName, null) + "_紫陽花2-1.txt", new[] { "評価\t2\t2\t1\t3\t5\t0\t0\t0\t0\t0\t0\t0\t0" });
            doc.OnFileOpenAjisai(1, 0);
            using (frmHyokaKanten f = new frmHyokaKanten(doc)) {
                f.Show();
                ComboBox gakki = Find<ComboBox>(f, "cboGakki");
                TabControl tab = Find<TabControl>(f, "tabHyoka");
                C1FlexGrid grid = Find<C1FlexGrid>(f, "grdHyoka");
                gakki.SelectedIndex = 2;
                tab.SelectedIndex = 1;
                Assert.Equal("転学", grid[48, 6]);
                gakki.SelectedIndex = 0;
                tab.SelectedIndex = 1;
                int col = grid.Cols.Count;
                Assert.Equal(new object[] { "青木", "5", "9", "4.5", "1" }, new[] { 2, 3, col - 5, col - 4, col - 3 }.Select(c => grid[2, c]));
                Assert.Equal("保留", grid[4, 3]);
                Assert.Equal("○", grid[2, 9]);
                tab.SelectedIndex = 2;
                Assert.Equal("ABC", Find<C1FlexGrid>(f, "grdKanten")[3, 3]);
                tab.SelectedIndex = 3;
                Assert.Equal("23", Find<C1FlexGrid>(f, "grdKekka")[2, 3]);
                tab.SelectedIndex = 4;
                C1FlexGrid akaten = Find<C1FlexGrid>(f, "grdAkaten");
                string[] Rows() => Enumerable.Range(1, akaten.Rows.Count - 1).Select(r => akaten[r, 5] + ":" + akaten[r, 6]).ToArray();
                string[] rows = Rows();
                Assert.Contains("上田:保留", rows);
                Assert.Contains("小川:1", rows);
                Assert.DoesNotContain("井上:3", rows);
                // An empty seat is no student: 2学期 lists the five named students of each subject as 未 and the two 総合 marks of 1.
                gakki.SelectedIndex = 1;
                tab.SelectedIndex = 4;
                rows = Rows();
                Assert.Equal(12, rows.Length);
                Assert.Contains("小川:未", rows);
                C1FlexGrid takekka = Find<C1FlexGrid>(f, "grdTakekka");
                Assert.Equal(2, takekka.Rows.Count);
                Assert.Equal("青木", takekka[1, 5]);
            }
        }

        /// <summary>
        /// Each print type previews through the form's own dlgPreview: every page the code sets is
        /// drawn (評定一覧 and 観点別評価一覧 one, 観点あり one per seat up to the last name, 観点なし 23,
        /// or 45 with 総合 and 言葉).
        /// </summary>
        [Theory]
        [InlineData("radPrintA", false, 1)]
        [InlineData("radPrintA", true, 1)]
        [InlineData("radPrintB", false, 1)]
        [InlineData("radPrintC", false, 3)]
        [InlineData("radPrintC", true, 3)]
        [InlineData("radPrintD", false, 23)]
        [InlineData("radPrintD", true, 45)]
        public void EachPrintTypePreviewsItsPages(string myPrint, bool mySogo, int myPages) {
            using (frmHyokaKanten f = new frmHyokaKanten(MakeDocument())) {
                f.Show();
                Find<RadioButton>(f, myPrint).Checked = true;
                Find<CheckBox>(f, "checkBox100").Checked = mySogo;
                PrintDocument printDoc = (PrintDocument)typeof(frmHyokaKanten).GetField("printDoc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                int pages = 0, ticks = 0;
                bool done = false;
                printDoc.BeginPrint += (s, e) => pages = 0;
                printDoc.PrintPage += (s, e) => pages++;
                printDoc.EndPrint += (s, e) => done = true;
                Answer(() => Find<ToolStrip>(f, "tsbMenu").Items["tsbPreview"].PerformClick(), m => { if (done || ++ticks > 200) { m.Close(); } });
                Assert.True(done);
                Assert.Equal(myPages, pages);
            }
        }

        /// <summary>
        /// The report cards with 言葉 print each 言葉 that the class takes in its own band: 1組 takes
        /// only the second, so the first band is blank and the second holds its name and units. A
        /// page range printed before does not move the preview's start: it shows all three pupils.
        /// </summary>
        [Fact]
        public void ReportCardsPrintTheKotobaTakenAndPreviewEveryPupilAfterARangePrint() {
            ClsDocument doc = MakeDocument();
            doc.SetKotobaTanni(0, 0, 0);
            doc.SetKotobaName(1, true, "言葉二");
            doc.SetKotobaTanni(1, 0, 1);
            using (frmHyokaKanten f = new frmHyokaKanten(doc)) {
                f.Show();
                PrintDocument printDoc = (PrintDocument)typeof(frmHyokaKanten).GetField("printDoc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Rectangle bounds = Rectangle.Empty;
                int pages = 0;
                printDoc.BeginPrint += (s, e) => pages = 0;
                printDoc.PrintPage += (s, e) => { pages++; bounds = e.MarginBounds; };
                ToolStripItemCollection menu = Find<ToolStrip>(f, "tsbMenu").Items;
                // The name column of band i: 評価あり has 40 rows, bands of 3 from row 31; 評価なし 39 rows, bands of 6 from row 21 and 132 wide.
                foreach ((string print, int rows, int first, int band) in new[] { ("radPrintC", 40, 31, 3), ("radPrintD", 39, 21, 6) }) {
                    Find<RadioButton>(f, print).Checked = true;
                    Answer(() => menu["tsbPreview"].PerformClick(), m => m.Close());
                    PreviewPrintController preview = new PreviewPrintController();
                    printDoc.PrintController = preview;
                    printDoc.Print();
                    Bitmap page = (Bitmap)preview.GetPreviewPageInfo()[0].Image;
                    float width = print == "radPrintC" ? bounds.Width / 8f : 132, height = bounds.Height / (float)rows;
                    int Ink(int i) => Enumerable.Range((int)(bounds.Left + 4), (int)width - 8).Sum(x => Enumerable.Range((int)(bounds.Top + height * (first + i * band) + 4), (int)(height * band) - 8)
                        .Count(y => page.GetPixel(x, y).GetBrightness() < 0.5f));
                    Assert.Equal(0, Ink(0));
                    Assert.True(Ink(1) > 0);
                }
                Find<RadioButton>(f, "radPrintC").Checked = true;
                Answer(() => menu["tsbPrint"].PerformClick(), m => {
                    Control[] all = m.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToArray();
                    all.OfType<RadioButton>().First(r => r.Text == "Pa&ges").Checked = true;
                    all.OfType<TextBox>().First().Text = "2";
                    m.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Assert.Equal(2, pages);
                bool done = false;
                printDoc.EndPrint += (s, e) => done = true;
                Answer(() => menu["tsbPreview"].PerformClick(), m => { if (done) { m.Close(); } });
                Assert.Equal(3, pages);
            }
        }
    }
}
