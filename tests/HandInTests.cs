/*
 * Exercises the exchange files a ClsDocument writes next to its own file and reads back. Each test
 * names the document through NameDocument, so the exchange file's path is that temporary name
 * without its extension plus a suffix. The document either writes the file or the test writes it
 * directly. Fill then edits the lines, and an OnFileOpen method reads the file back into the
 * document, where the getters check the values. The local Answer answers the dialogs these calls
 * open, so that a rejected file or a takeover can't stop the test waiting for a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ObraVio.Tests.FormHelper;

namespace ObraVio.Tests {
    /// <summary>The hand-out and hand-in files: made by the document, filled by hand, read back.</summary>
    public class HandInTests {
        /// <summary>Reads the file, replaces whole lines as a teacher would, adds lines, writes it back.</summary>
        static string[] Fill(string myFile, string[][] myReplace, params string[] myAdd) {
            // Replaced lines must match a whole line of the file exactly, tabs included; when the
            // same line occurs twice, IndexOf replaces only the first.
            string[] lines = File.ReadAllLines(myFile);
            foreach (string[] r in myReplace) {
                // Checked first so that a line the document no longer writes fails here by name;
                // otherwise IndexOf returns -1 and the assignment below throws an index error
                // instead.
                Assert.Contains(r[0], lines);
                lines[Array.IndexOf(lines, r[0])] = r[1];
            }
            File.WriteAllLines(myFile, lines.Concat(myAdd));
            // The returned array holds the replaced lines but not the added ones, because Concat
            // only builds the sequence that is written.
            return lines;
        }

        /// <summary>
        /// Runs myJob while a timer answers the modal dialog it opens: a file dialog gets myFileName
        /// typed in and opened; with no name, or for a message box, the dialog is closed.
        /// </summary>
        static void Answer(string myFileName, Action myJob) {
            FormHelper.Answer(myJob, f => {
                // The name box is an editable ComboBox of exactly that type, not a derived one; a
                // form without one is treated like a message box.
                ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                if (myFileName == null || name == null) { f.Close(); return; }
                name.Text = myFileName;
                // First throws when the form has no button captioned "Open".
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void AjisaiHandInTakesEveryKindOfMark() {
            ClsDocument doc = new ClsDocument();
            string name = NameDocument(doc);
            doc.SetKamokuName(1, 2, "数学Ⅰ");
            doc.SetKamokuTanni(1, 2, 3, 0, 3);
            doc.SetStudentName(3, 4, "山田太郎");
            // This student sits in class 0, which is a different class from the one saved below,
            // so the check on the filled lines proves the hand-out holds only class index 3.
            doc.SetStudentName(0, 0, "他組花子");
            doc.OnFileSaveAjisai(1, 2);
            // Both indices are written one-based in the name: (1, 2) gives "2-3".
            string file = Path.ChangeExtension(name, null) + "_紫陽花2-3.txt";
            // Class and seat in the lines are one-based too, so SetStudentName(3, 4) appears as
            // "4\t5".
            string[] lines = Fill(file, new[] {
                new[] { "選択\t4\t5\t山田太郎\t0", "選択\t4\t5\t山田太郎\t1" },
                new[] { "時間\t4\t1\t0\t0\t0", "時間\t4\t1\t30\t35\t20" },
                new[] { "評価\t4\t5\t1\t2\t0\t0\t0\t0\t0\t0\t0\t0\t0", "評価\t4\t5\t1\t2\t1\t4\t3\t1\t3\t1\t2\t0\t0" },
                new[] { "素点\t4\t5\t1\t3\t0\t0", "素点\t4\t5\t1\t3\t2\t87" } });
            Assert.DoesNotContain(lines, l => l.Contains("他組花子"));

            doc.OnFileOpenAjisai(1, 2);
            // A student id is class times 45 plus seat: 3 * 45 + 4 = 139.
            int id = 3 * 45 + 4;
            Assert.True(doc.GetKamokuSelect(1, 2, id));
            Assert.Equal(35, doc.GetKamokuJikan(1, 2, 0, 3, 1));
            Assert.Equal(1, doc.GetKamokuHyokaKiso(1, 2, 0, 1, 3, 4));
            Assert.Equal(4, doc.GetKamokuHyoka(1, 2, 0, 1, id));
            Assert.Equal(3, doc.GetKamokuKekka(1, 2, 1, id));
            Assert.Equal("AB-", doc.GetKamokuKanten(1, 2, 0, 1, 3, 4));
            Assert.Equal(2, doc.GetKamokuSotenKiso(1, 2, 0, 2, 3, 4));
            Assert.Equal(87, doc.GetKamokuSoten(1, 2, 0, 2, id));

            // Saving again after the read must write the imported marks back unchanged.
            doc.OnFileSaveAjisai(1, 2);
            Assert.Contains("評価\t4\t5\t1\t2\t1\t4\t3\t1\t3\t1\t2\t0\t0", File.ReadAllLines(file));
        }
        [Fact]
        public void HimawariHandInTakesClassRecordsAndShowsThemInTheSettings() {
            ClsDocument doc = new ClsDocument();
            string name = NameDocument(doc);
            doc.SetStudentName(2, 0, "佐藤一郎");
            doc.SetShinroShibo(2, "理工系");
            doc.OnFileSaveHimawari(2);
            // Class index 2 gives "_向日葵3.txt".
            string file = Path.ChangeExtension(name, null) + "_向日葵3.txt";
            Fill(file, new[] {
                new[] { "志望\t1\t佐藤一郎\t0\t0\t0", "志望\t1\t佐藤一郎\t3\t0\t20" },
                new[] { "出欠\t1\t2\t0\t0\t0\t0\t0\t0", "出欠\t1\t2\t70\t1\t0\t2\t3\t0" },
                new[] { "所見\t1\t1\t\t", "所見\t1\t1\t明るい\t連絡です" },
                new[] { "総合\t1\t3\t0\t0\t0", "総合\t1\t3\t1\t4\t2" },
                new[] { "言葉\t1\t3\t2\t0\t0\t", "言葉\t1\t3\t2\t1\t5\t英検準2級" },
                new[] { "総合時間\t0\t0\t0", "総合時間\t10\t12\t8" } },
                "欠席\t1\t10\t5", "欠席\t1\t11\t31\t通院");

            doc.OnFileOpenHimawari(2);
            Assert.Equal(3, doc.GetShinroShiboStudent(2, 0, 0));
            Assert.Equal(20, doc.GetShinroShiboStudent(2, 0, 2));
            Assert.Equal(3, doc.GetHomeNichiAll(2, 0, 1, 4, true));
            Assert.Equal("連絡です", doc.GetComment(2, 0, 0, 1));
            Assert.Equal(4, doc.GetSogoHyoka(2, 0, 2));
            Assert.Equal(2, doc.GetSogoKekka(2, 0));
            Assert.Equal(12, doc.GetSogoJikan(2, 1));
            Assert.Equal("英検準2級", doc.GetKotobaHyoka(1, 2, 0, 2));
            Assert.Equal(5, doc.GetKotobaKekka(1, 2, 0, 2));
            // The added line "欠席\t1\t10\t5" stores reason id 5 on day 10, which is read back at
            // index 9; the next line puts its text reason at index 10 for day 11.
            Assert.Equal(5, doc.GetKetuStudentRiyuId(2, 0, 9));
            Assert.Equal("通院", doc.GetKetuStudentAnother(2, 0, 10));
            // The settings forms must show what the file brought in, not only the getters.
            using (frmShokiHome f = new frmShokiHome(doc)) {
                f.Show();
                Assert.Equal(1, Find<DataGridView>(f, "dgvMatrix")[3, 4].Value);
            }
            using (frmShokiShinro f = new frmShokiShinro(doc)) {
                f.Show();
                Assert.Equal("理工系", Find<C1.Win.C1FlexGrid.C1FlexGrid>(f, "flxStudent")[2 * 45 + 1, 2]);
            }

            doc.OnFileSaveHimawari(2);
            // Absence lines that were added by hand, not written by the document, survive a later
            // save.
            Assert.Contains("欠席\t1\t11\t31\t通院", File.ReadAllLines(file));
        }

        [Fact]
        public void YomitoriTakesShinroScoresAndRanks() {
            ClsDocument doc = new ClsDocument();
            string name = NameDocument(doc);
            // The file holds a score line and a rank line; the rank 12 comes back as test data at
            // index 29 for id 139.
            File.WriteAllLines(Path.ChangeExtension(name, null) + "_読取.txt", new[] { "素点\t2\t3\t1\t1\t4\t5\t1\t66", "順位\t4\t5\t15\t12" });
            doc.OnFileYomitori(false);
            Assert.Equal(1, doc.GetKamokuSotenKiso(1, 2, 0, 15, 3, 4));
            Assert.Equal(66, doc.GetKamokuSoten(1, 2, 0, 15, 3 * 45 + 4));
            Assert.Equal(12, doc.GetTestData(3 * 45 + 4, 29));
        }

        [Fact]
        public void OutOfRangeLineStopsTheReadingBeforeAnythingIsTaken() {
            ClsDocument doc = new ClsDocument();
            string file = Path.ChangeExtension(NameDocument(doc), null) + "_向日葵1.txt";
            // Each bad line breaks one range: a 志望 value of 21, day 32, seat 46, 出欠 term 4, or a
            // non-number.
            foreach (string bad in new[] { "志望\t1\t\t21\t0\t0", "欠席\t1\t1\t32", "欠席\t46\t1\t1", "出欠\t1\t4\t1\t1\t1\t1\t1\t1", "総合\t1\t1\tx\t1\t1" }) {
                File.WriteAllLines(file, new[] { "志望\t1\t\t2\t0\t0", bad });
                // No name is given, so whatever dialog the rejection opens is closed.
                Answer(null, () => doc.OnFileOpenHimawari(0));
                // The valid 志望 value 2 on the first line must not be taken either: one bad line
                // rejects the whole file.
                Assert.Equal(0, doc.GetShinroShiboStudent(0, 0, 0));
            }
        }

        [Fact]
        public void TakeoverTakesSettingsAndKeepsStudentsAndMarks() {
            ClsDocument old = new ClsDocument();
            string oldName = NameDocument(old);
            old.SetKamokuName(0, 0, "現代の国語");
            old.SetKamokuTanni(0, 0, 1, 0, 2);
            old.SetKetuRiyu(0, "病気");
            old.SetShinroShibo(0, "文系");
            old.SetFontName("IPAGothic");
            old.MarginTop = 80;
            old.PaperSize = new System.Drawing.Printing.PaperSize("B4", 1012, 1433);
            old.SetStudentName(0, 0, "昨年の生徒");
            old.Nendo = 2025;
            Assert.True(old.OnFileSaveAlvato(false));

            ClsDocument doc = new ClsDocument();
            string file = Path.ChangeExtension(NameDocument(doc), null) + "_向日葵1.txt";
            doc.SetStudentName(0, 0, "今年の生徒");
            doc.Nendo = 2026;
            // A mark read into the new document before the takeover lets the last check show that
            // the takeover keeps it.
            File.WriteAllLines(file, new[] { "志望\t1\t\t1\t0\t0" });
            doc.OnFileOpenHimawari(0);
            bool done = true;
            // With the dialog closed and no file chosen, the takeover reports false and the
            // subject name stays empty.
            Answer(null, () => done = doc.OnFileOpenTakeover());
            Assert.False(done);
            Assert.Equal("", doc.GetKamokuName(0, 0));

            Answer(oldName, () => done = doc.OnFileOpenTakeover());
            Assert.True(done);
            Assert.Equal("現代の国語", doc.GetKamokuName(0, 0));
            Assert.Equal(2, doc.GetKamokuTanni(0, 0, 1));
            Assert.Equal("病気", doc.GetKetuRiyu(0));
            Assert.Equal("文系", doc.GetShinroShibo(0));
            Assert.Equal("IPAGothic", doc.GetFontName());
            Assert.Equal(80, doc.MarginTop);
            Assert.Equal(1433, doc.PaperSize.Height);
            // Students, 年度 and marks come from the current document; names, reasons, font, margin
            // and paper come from the old file.
            Assert.Equal("今年の生徒", doc.GetStudentName(0, 0));
            Assert.Equal(2026, doc.Nendo);
            Assert.Equal(1, doc.GetShinroShiboStudent(0, 0, 0));
        }

        /// <summary>Each rule of 観点別評価変換 on imported 4-level viewpoints: A..D, and a D..A not entered.</summary>
        [Fact]
        public void KantenConvertRulesOnImportedViewpoints() {
            // Each conversion rule turns the entered viewpoint values 4, 3, 2, 1 into its expected
            // four digits.
            foreach (var c in new[] { new { Radio = "radConvert1", Want = "3321" }, new { Radio = "radConvert2", Want = "3221" }, new { Radio = "radConvert3", Want = "3211" } }) {
                ClsDocument doc = new ClsDocument();
                string file = Path.ChangeExtension(NameDocument(doc), null) + "_紫陽花10-9.txt";
                // Seats 1 to 4 carry a 1 and the values 4 down to 1; seat 5 carries a 0 and the
                // value 4, and the last check shows that its 4 is left unconverted.
                File.WriteAllLines(file, Enumerable.Range(1, 5).Select(b => "評価\t9\t" + b + "\t3\t3\t1\t4\t0\t" + (b < 5 ? 1 : 0) + "\t" + (b < 5 ? 5 - b : 4) + "\t0\t0\t0\t0"));
                doc.OnFileOpenAjisai(9, 8);
                using (frmKantenConvert f = new frmKantenConvert(doc)) {
                    f.Show();
                    Find<RadioButton>(f, c.Radio).Checked = true;
                    // All four check boxes are ticked so that each value 1 to 4 is converted.
                    for (int i = 1; i <= 4; i++) { Find<CheckBox>(f, "checkBox" + i).Checked = true; }
                    Click(f, "btnConvertOk");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.Equal(c.Want, string.Concat(Enumerable.Range(0, 4).Select(b => doc.GetKamokuKanten(9, 8, 2, 2, 0, 8, b))));
                Assert.Equal(4, doc.GetKamokuKanten(9, 8, 2, 2, 0, 8, 4));
            }
        }
    }
}
