/*
 * Exercises the 初期設定 forms on a fresh ClsDocument. Each test shows a form and writes into the rows
 * its grids are bound to through SetCell, or pastes through a context menu, or types into an
 * editing cell. It then confirms with btnOk and checks that the document returns what was written.
 * Blank entries fall back to a default name made from the one-based index.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ObraVio.Tests.FormHelper;

namespace ObraVio.Tests {
    public class SettingsTests {
        [Fact]
        public void ShokiConfirmWritesNamesAndFallsBackOnBlank() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiShoki f = new frmShokiShoki(doc)) {
                f.Show();
                SetCell(f, "dgvKyoka", 2, 1, "国語");
                // A DBNull cell is blank, so GetKyokaName(3, true) falls back to "教科3".
                SetCell(f, "dgvKyoka", 3, 1, System.DBNull.Value);
                // Row 0 of this grid is test 15 in the document.
                SetCell(f, "dgvTestShinro", 0, 1, "第1回模試");
                Find<ComboBox>(f, "cboDankai1").SelectedIndex = 1;
                Click(f, "btnOk");
            }
            Assert.Equal("国語", doc.GetKyokaName(2, true));
            Assert.Equal("教科3", doc.GetKyokaName(3, true));
            Assert.Equal("第1回模試", doc.GetTestName(15, true));
            Assert.Equal(1, doc.GetHyokaDankai(1));
        }

        [Fact]
        public void ShokiPasteFillsRowsAndColumnsFromTheCurrentCell() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiShoki f = new frmShokiShoki(doc)) {
                f.Show();
                DataGridView dgv = Find<DataGridView>(f, "dgvKyoka");
                dgv.CurrentCell = dgv[1, 4];
                // Pasting from cell (1, 4) fills the long and short names of rows 4 and 5; the
                // trailing line break adds no third row, so row 6 stays "".
                Paste(f, "cntMenuKyokaPaste", "国語\t国\r\n数学\t数\r\n");
                // From the read-only ID column the fields go on to the next columns; a hidden
                // column is passed over.
                dgv.CurrentCell = dgv[0, 7];
                // Pasted from the read-only ID column, "英語" goes to column 1 and "英" to column 2.
                Paste(f, "cntMenuKyokaPaste", "英語\t英");
                // With column 1 hidden, the single field "理" lands in column 2, the short name,
                // and the long name of row 8 stays "".
                dgv.Columns[1].Visible = false;
                dgv.CurrentCell = dgv[0, 8];
                Paste(f, "cntMenuKyokaPaste", "理");
                Click(f, "btnOk");
            }
            Assert.Equal("国語", doc.GetKyokaName(4, true));
            Assert.Equal("国", doc.GetKyokaName(4, false));
            Assert.Equal("数", doc.GetKyokaName(5, false));
            Assert.Equal("", doc.GetKyokaName(6, true));
            Assert.Equal("英語", doc.GetKyokaName(7, true));
            Assert.Equal("英", doc.GetKyokaName(7, false));
            Assert.Equal("", doc.GetKyokaName(8, true));
            Assert.Equal("理", doc.GetKyokaName(8, false));
        }

        [Fact]
        public void GakunenConfirmWritesStudentsAndTestOrder() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiGakunen f = new frmShokiGakunen(doc)) {
                f.Show();
                Find<ComboBox>(f, "cboGakunen").SelectedIndex = 2;
                // The grid has 45 rows per class, so row 46 is class 1, seat 1.
                SetCell(f, "dgvStudent", 46, 1, "山田太郎");
                SetCell(f, "dgvStudent", 46, 2, true);
                // The order is entered one-based and stored zero-based: 5 in the grid comes back
                // as 4.
                SetCell(f, "dgvTestStart", 0, 3, 5);
                Click(f, "btnOk");
            }
            Assert.Equal(2, doc.Gakunen);
            Assert.Equal("山田太郎", doc.GetStudentName(1, 1));
            Assert.True(doc.GetStudentSexBln(1, 1));
            Assert.Equal(4, doc.GetTestStart(0));
        }

        [Fact]
        public void GakunenTestOrderTypedTwiceSwapsWithTheOtherTest() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiGakunen f = new frmShokiGakunen(doc)) {
                f.Show();
                DataGridView dgv = Find<DataGridView>(f, "dgvTestStart");
                dgv.CurrentCell = dgv[3, 0];
                dgv.BeginEdit(true);
                // Typing 3 (position 2 once stored) for test 0 moves the test that held position 2
                // into test 0's old position 0.
                dgv.EditingControl.Text = "3";
                // Leaving the cell commits the edit; without it the swap does not happen.
                dgv.CurrentCell = dgv[3, 5];
                Click(f, "btnOk");
            }
            Assert.Equal(2, doc.GetTestStart(0));
            Assert.Equal(0, doc.GetTestStart(2));
        }

        [Fact]
        public void KamokuConfirmWritesNamesCreditsAndCourses() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiKamoku f = new frmShokiKamoku(doc, 1, 2)) {
                f.Show();
                SetCell(f, "dgvKamokuName", 0, 1, "数学Ⅰ");
                SetCell(f, "dgvKozaName", 3, 1, "数Ⅰ習熟");
                // Row 4 gets the values 2, 1 and 3 in columns 2, 3 and 6; the checks below read
                // back 2, 3 and course id 3 for it.
                SetCell(f, "dgvKamokuData", 4, 2, 2);
                SetCell(f, "dgvKamokuData", 4, 3, 1);
                SetCell(f, "dgvKamokuData", 4, 6, 3);
                // A pasted field passes over the read-only ID and a hidden column.
                DataGridView names = Find<DataGridView>(f, "dgvKamokuName");
                names.Columns[1].Visible = false;
                names.CurrentCell = names[0, 1];
                // The ID column is read-only and column 1 is hidden, so the two fields come back
                // as the course names at indices 0 and 1.
                Paste(f, "cntMenuKamokuNamePaste", "数Ⅰa\t数Ⅰb");
                // The total checks the row as shown, with a credit typed before in the same row.
                DataGridView data = Find<DataGridView>(f, "dgvKamokuData");
                data.CurrentCell = data[2, 5];
                data.BeginEdit(true);
                data.EditingControl.Text = "5";
                // Moving within row 5 commits the 5 already typed, so the next total counts both
                // the 5 and the 6.
                data.CurrentCell = data[3, 5];
                data.BeginEdit(true);
                data.EditingControl.Text = "6";
                // Leaving the 6 raises exactly one warning dialog, which is closed, and this
                // caption is the only one captured.
                Assert.Equal(new[] { "単位数合計の警告(ToT)/~~~" }, Answer(() => data.CurrentCell = data[4, 5], w => w.Close()));
                Click(f, "btnOk");
            }
            Assert.Equal("数Ⅰa", doc.GetShinroName(1, 2, 0));
            Assert.Equal("数Ⅰb", doc.GetShinroName(1, 2, 1));
            // The warning does not undo the edit: the credit 5 is still stored.
            Assert.Equal(5, doc.GetKamokuTanni(1, 2, 5));
            Assert.Equal("数学Ⅰ", doc.GetKamokuName(1, 2));
            Assert.Equal(2, doc.GetKamokuTanni(1, 2, 4, 0));
            Assert.Equal(3, doc.GetKamokuTanni(1, 2, 4));
            Assert.Equal(3, doc.GetKamokuKozaId(1, 2, 4, 1));
            // Row 4's course id 3 names the course typed into row 3 of dgvKozaName.
            Assert.Equal("数Ⅰ習熟", doc.GetKamokuKozaNameKumi(1, 2, 4, 1));
        }

        [Fact]
        public void HomeConfirmWritesReasonsAndNamesBlankOnes() {
            ClsDocument doc = new ClsDocument();
            using (frmShokiHome f = new frmShokiHome(doc)) {
                f.Show();
                SetCell(f, "dgvKetuRiyu", 0, 1, "病気");
                DataGridView dgv = Find<DataGridView>(f, "dgvKetuRiyu");
                dgv.CurrentCell = dgv[0, 1];
                Paste(f, "cntMenuRiyuPaste", "怪我\r\n忌引\r\n");
                dgv.Columns[1].Visible = false;
                dgv.CurrentCell = dgv[0, 3];
                // With column 1 hidden, "公欠" does not reach reason 3, which falls back to "理由4"
                // like the untouched "理由5".
                Paste(f, "cntMenuRiyuPaste", "公欠");
                Click(f, "btnOk");
            }
            Assert.Equal("病気", doc.GetKetuRiyu(0));
            Assert.Equal("怪我", doc.GetKetuRiyu(1));
            Assert.Equal("忌引", doc.GetKetuRiyu(2));
            Assert.Equal("理由4", doc.GetKetuRiyu(3));
            Assert.Equal("理由5", doc.GetKetuRiyu(4));
        }

        [Fact]
        public void FileRoundTripKeepsEveryKindOfValue() {
            ClsDocument doc = new ClsDocument();
            string name = NameDocument(doc);
            doc.Nendo = 2026;
            doc.SetKyokaName(0, true, "国語");
            doc.SetStudentName(8, 44, "鈴木花子");
            doc.SetStudentSexBln(8, 44, true);
            // Values are set at high indices such as class 8, seat 44, so that those positions are
            // also read back.
            doc.SetKamokuTanni(18, 8, 8, 2, 4);
            doc.SetTestStart(0, 29);
            doc.SetFontName("IPAGothic");
            doc.MarginLeft = 77;
            doc.PaperSize = new System.Drawing.Printing.PaperSize("B4", 1012, 1433);
            Assert.True(doc.OnFileSaveAlvato(false));

            ClsDocument back = new ClsDocument();
            // A successful open also takes over the path as FileName.
            Assert.True(back.OnFileOpenAlvato(name));
            Assert.Equal(name, back.FileName);
            Assert.Equal(2026, back.Nendo);
            Assert.Equal("国語", back.GetKyokaName(0, true));
            Assert.Equal("鈴木花子", back.GetStudentName(8, 44));
            Assert.True(back.GetStudentSexBln(8, 44));
            Assert.Equal(4, back.GetKamokuTanni(18, 8, 8));
            Assert.Equal(29, back.GetTestStart(0));
            Assert.Equal("IPAGothic", back.GetFontName());
            Assert.Equal(77, back.MarginLeft);
            Assert.Equal(1433, back.PaperSize.Height);
        }

        [Fact]
        public void UnreadableFileLeavesTheDocumentAsItWas() {
            string name = Path.GetTempFileName();
            File.WriteAllText(name, "not a document");
            ClsDocument doc = new ClsDocument();
            doc.SetKyokaName(0, true, "国語");
            // A file that fails to read returns false and keeps the values already set, and
            // FileName stays empty.
            Assert.False(doc.OnFileOpenAlvato(name));
            Assert.Equal("国語", doc.GetKyokaName(0, true));
            Assert.Equal("", doc.FileName);
        }
    }
}
