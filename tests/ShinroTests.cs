/*
 * Opens the initial track form on a document with one student and two named tracks, then edits a
 * track name in the track grid. It checks that the student grid shows the new name before
 * confirming. It then checks that OK writes the edited name and a cleared name back to the
 * document.
 */
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static ObraVio.Tests.FormHelper;

namespace ObraVio.Tests {
    public class ShinroTests {
        /// <summary>Types text into a grid cell as a user does: a key starts the editor, Enter ends it.</summary>
        static void Type(C1FlexGrid myGrid, int myRow, int myCol, string myText) {
            myGrid.Select(myRow, myCol);
            // OnKeyPress is protected on Control, so it is reached through reflection; the key
            // opens the editor before its text is replaced.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(myGrid, new object[] { new KeyPressEventArgs(myText[0]) });
            myGrid.Editor.Text = myText;
            // The assertion fails if the grid does not accept the typed value.
            Assert.True(myGrid.FinishEditing(false));
        }

        [Fact]
        public void TrackNameTypedShowsAtOnceAndConfirmStoresIt() {
            ClsDocument doc = new ClsDocument();
            doc.SetStudentName(1, 4, "生徒A");
            // Student 組 1, 番 4 gets choice value 2, which the student grid shows as track 1's name
            // 文系.
            doc.SetShinroShiboStudent(1, 4, 0, 2);
            doc.SetShinroShibo(1, "文系");
            doc.SetShinroShibo(5, "旧系統");
            using (frmShokiShinro f = new frmShokiShinro(doc)) {
                f.Show();
                C1FlexGrid student = Find<C1FlexGrid>(f, "flxStudent");
                C1FlexGrid shinro = Find<C1FlexGrid>(f, "flxShinro");
                // Row 50 holds that student: column 0 reads 205, column 2 the first choice and
                // column 3 the empty second one.
                Assert.Equal(205, student[50, 0]);
                Assert.Equal("文系", student[50, 2]);
                Assert.Null(student[50, 3]);
                Type(shinro, 2, 1, "理系");
                Assert.Equal("理系", student[50, 2]);
                // Track 5 is cleared straight in the cell, without the editor, and must still
                // reach the document as an empty name.
                shinro[6, 1] = null;
                Click(f, "btnOk");
            }
            Assert.Equal("理系", doc.GetShinroShibo(1));
            Assert.Equal("", doc.GetShinroShibo(5));
        }
    }
}
