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
            string[] lines = File.ReadAllLines(myFile);
            foreach (string[] r in myReplace) {
                Assert.Contains(r[0], lines);
                lines[Array.IndexOf(lines, r[0])] = r[1];
            }
            File.WriteAllLines(myFile, lines.Concat(myAdd));
            return lines;
        }

        [Fact]
        public void AjisaiHandInTakesEveryKindOfMark() {
            ClsDocument doc = new ClsDocument();
            string name = NameDocument(doc);
            doc.SetKamokuName(1, 2, "数学Ⅰ");
            doc.SetKamokuTanni(1, 2, 3, 0, 3);
            doc.SetStudentName(3, 4, "山田太郎");
            doc.SetStudentName(0, 0, "他組花子");
            doc.OnFileSaveAjisai(1, 2);
            string file = Path.ChangeExtension(name, null) + "_紫陽花2-3.txt";
            string[] lines = Fill(file, new[] {
                new[] { "選択\t4\t5\t山田太郎\t0", "選択\t4\t5\t山田太郎\t1" },
                new[] { "時間\t4\t1\t0\t0\t0", "時間\t4\t1\t30\t35\t20" },
                new[] { "評価\t4\t5\t1\t2\t0\t0\t0\t0\t0\t0\t0\t0\t0", "評価\t4\t5\t1\t2\t1\t4\t3\t1\t3\t1\t2\t0\t0" },
                new[] { "素点\t4\t5\t1\t3\t0\t0", "素点\t4\t5\t1\t3\t2\t87" } });
            Assert.DoesNotContain(lines, l => l.Contains("他組花子"));

            doc.OnFileOpenAjisai(1, 2);
            int id = 3 * 45 + 4;
            Assert.True(doc.GetKamokuSelect(1, 2, id));
            Assert.Equal(35, doc.GetKamokuJikan(1, 2, 0, 3, 1));
            Assert.Equal(1, doc.GetKamokuHyokaKiso(1, 2, 0, 1, 3, 4));
            Assert.Equal(4, doc.GetKamokuHyoka(1, 2, 0, 1, id));
            Assert.Equal(3, doc.GetKamokuKekka(1, 2, 1, id));
            Assert.Equal("AB-", doc.GetKamokuKanten(1, 2, 0, 1, 3, 4));
            Assert.Equal(2, doc.GetKamokuSotenKiso(1, 2, 0, 2, 3, 4));
            Assert.Equal(87, doc.GetKamokuSoten(1, 2, 0, 2, id));

            doc.OnFileSaveAjisai(1, 2);
            Assert.Contains("評価\t4\t5\t1\t2\t1\t4\t3\t1\t3\t1\t2\t0\t0", File.ReadAllLines(file));
        }
    }
}
