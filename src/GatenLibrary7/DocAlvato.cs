/*
 * Holds one grade's settings, class lists and marks in fixed-size arrays indexed by 教科, 科目, split,
 * term or test and student id, behind Get/Set pairs that turn a never-set string into "". The
 * whole document is saved and loaded by reflection: StoredFields lists the instance fields of
 * DocAlvato and DocDocument not marked NonSerialized, OnFileSaveAlvato writes them in that order
 * and Read checks each name before taking its value, so both sides must walk the same list.
 * Tab-separated text files exchange parts of it: the 紫陽花 and 向日葵 writers put out one subject or
 * one class. The matching readers, like OnFileYomitori, go through TakeLines, which parses a whole
 * file before changing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;

namespace GatenLibrary7 {
    /// <summary>
    /// The 月見草 document: one grade's settings, students and marks. Ids of students are
    /// kumi*45+ban (0..404). Strings are never null to the caller: an unset one reads as "".
    /// The file is every stored field in turn (its name, then its value; numeric arrays as their
    /// raw bytes, strings one by one) through a GZip stream.
    /// </summary>
    public class DocAlvato : DocDocument {
        /// <summary>
        /// Nine classes of 45 places (9 × 45); every per-student array keyed by id has this length
        /// and is indexed by kumi*45+ban, so kumi 1, ban 2 is id 47.
        /// </summary>
        private const int Ids = 405;
        private const string FileFilter = "月見草ファイル (*.alv)|*.alv|すべてのファイル (*.*)|*.*";
        private const string TextFilter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";

        /// <summary>
        /// These bounds repeat the first dimensions of the arrays below (19 教科, 9 科目, 3 splits, 9
        /// classes); changing one here resizes no array.
        /// </summary>
        public int MaxKyoka { get { return 19; } }
        public int MaxKamoku { get { return 9; } }
        public int MaxAbc { get { return 3; } }
        public int MaxKumi { get { return 9; } }

        /// <summary>
        /// NonSerialized keeps it out of StoredFields, so the name is never written, copied or
        /// taken over; it stays "" until a read or save succeeds.
        /// </summary>
        [NonSerialized] private string _FileName = "";
        public string FileName { get { return _FileName; } }

        /// <summary>
        /// Auto-property backing fields are private instance fields too, so StoredFields stores
        /// these with the rest and Read parses them back from text with Convert.ChangeType.
        /// </summary>
        public int Gakunen { get; set; }
        public int Nendo { get; set; } = DateTime.Today.Year;
        public int MarginTop { get; set; } = 50;
        public int MarginBottom { get; set; } = 50;
        public int MarginLeft { get; set; } = 50;
        public int MarginRight { get; set; } = 50;
        /// <summary>
        /// The default 827 × 1169 is in the hundredths of an inch that PaperSize uses, i.e. 8.27 ×
        /// 11.69 inches.
        /// </summary>
        private string _PaperName = "A4";
        private int _PaperWidth = 827;
        private int _PaperHeight = 1169;
        /// <summary>
        /// Each get builds a new PaperSize, so changing the returned object leaves the document as
        /// it was; assign it back through the setter.
        /// </summary>
        public PaperSize PaperSize {
            get { return new PaperSize(_PaperName, _PaperWidth, _PaperHeight); }
            set { _PaperName = value.PaperName; _PaperWidth = value.Width; _PaperHeight = value.Height; }
        }
        private string _RegPassSchool = "";
        private string _RegPassWord = "";
        /// <summary>
        /// Setting null stores "", so these two never hold null.
        /// </summary>
        public string RegPassSchool { get { return _RegPassSchool; } set { _RegPassSchool = value ?? ""; } }
        public string RegPassWord { get { return _RegPassWord; } set { _RegPassWord = value ?? ""; } }

        // Settings
        private int[] _HyokaDankai = new int[2];
        /// <summary>
        /// Two names per 教科; the bool of Get/SetKyokaName picks the column, true 0 and false 1.
        /// </summary>
        private string[,] _KyokaName = new string[19, 2];
        private string[,] _KamokuName = new string[19, 9];
        /// <summary>
        /// Names per split (ab 0..2), beside the whole-subject name in _KamokuName.
        /// </summary>
        private string[,,] _KamokuNameAbc = new string[19, 9, 3];
        private string[,] _ShinroName = new string[19, 9];
        private string[,,] _ShinroNameAbc = new string[19, 9, 3];
        /// <summary>
        /// The third index is a koza id as held in _KozaId, not a class.
        /// </summary>
        private string[,,] _KozaName = new string[19, 9, 9];
        /// <summary>
        /// Credits per subject, class and split; OnFileSaveAjisai treats a class as taking the
        /// subject when its three splits add to more than 0.
        /// </summary>
        private int[,,,] _Tanni = new int[19, 9, 9, 3];
        /// <summary>
        /// For each class and split, an index into the third dimension of _KozaName (0..8).
        /// </summary>
        private int[,,,] _KozaId = new int[19, 9, 9, 3];
        private int[] _RuikeiId = new int[9];
        private string[] _RuikeiName = new string[9];
        /// <summary>
        /// Thirty tests: 0..14 are the subject tests written to 紫陽花 files, 15..29 the 進路 tests read
        /// by OnFileYomitori.
        /// </summary>
        private string[,] _TestName = new string[30, 2];
        private bool[] _TestView = new bool[30];
        private int[] _TestStart = new int[30];
        private string[,] _KantenName = new string[3, 7];
        /// <summary>
        /// Thirty absence-reason names, written as 理由 lines numbered 1..30.
        /// </summary>
        private string[] _KetuRiyu = new string[30];
        /// <summary>
        /// Twenty career-field names; _StudentShibo holds codes 0..20 as read from 志望 lines.
        /// </summary>
        private string[] _ShinroShiboName = new string[20];
        private string[,] _KotobaName = new string[3, 2];
        private int[] _SogoTanni = new int[9];
        private int[,] _KotobaTanni = new int[3, 9];

        // Students
        private string[,] _StudentName = new string[9, 45];
        private bool[,] _StudentSex = new bool[9, 45];
        private bool[,] _StudentView1 = new bool[9, 45];
        private bool[,] _StudentView2 = new bool[9, 45];
        /// <summary>
        /// Three career choices per student, as codes into _ShinroShiboName.
        /// </summary>
        private int[,,] _StudentShibo = new int[9, 45, 3];

        // Marks: [kyoka, kamoku, ab, gakki or test, (kanten,) id]
        private int[,,,,] _HyokaKiso = new int[19, 9, 3, 3, Ids];
        /// <summary>
        /// Each of these mark arrays is large: 19 × 9 × 3 × 3 × 405 = 623,295 ints for _Hyoka
        /// alone, all written whole to the file as raw bytes.
        /// </summary>
        private int[,,,,] _Hyoka = new int[19, 9, 3, 3, Ids];
        /// <summary>
        /// A kiso flag and a value per viewpoint; GetKamokuKanten(string) shows a value only where
        /// the flag is 1.
        /// </summary>
        private int[,,,,,] _KantenKiso = new int[19, 9, 3, 3, 3, Ids];
        private int[,,,,,] _Kanten = new int[19, 9, 3, 3, 3, Ids];
        private int[,,,,] _Kekka = new int[19, 9, 3, 3, Ids];
        private bool[,,] _Sentaku = new bool[19, 9, Ids];
        /// <summary>
        /// Unlike the other mark arrays, the fourth index here is the class (0..8) and the fifth
        /// the term; hours belong to a class, not a student.
        /// </summary>
        private int[,,,,] _Jikan = new int[19, 9, 3, 9, 3];
        private int[,,,,] _SotenKiso = new int[19, 9, 3, 30, Ids];
        private int[,,,,] _Soten = new int[19, 9, 3, 30, Ids];
        /// <summary>
        /// Indexed the other way round, [id, test]; OnFileYomitori puts the 順位 rank here.
        /// </summary>
        private int[,] _TestData = new int[Ids, 30];

        // Homeroom: attendance, comments, absence reasons, 総合 and 言葉
        private int[,,,] _HomeNichi = new int[9, 45, 3, 6];
        /// <summary>
        /// Two texts per term, written and read as the 所見 line's two text fields.
        /// </summary>
        private string[,,,] _HomeComment = new string[9, 45, 3, 2];
        /// <summary>
        /// One slot per day, up to 366; code 0 with an empty _KetuAnother counts as no record, the
        /// case OnFileSaveHimawari leaves out.
        /// </summary>
        private int[,,] _KetuRiyuId = new int[9, 45, 366];
        private string[,,] _KetuAnother = new string[9, 45, 366];
        private int[,] _SogoJikan = new int[9, 3];
        private int[,,] _SogoHyokaKiso = new int[9, 45, 3];
        private int[,,] _SogoHyoka = new int[9, 45, 3];
        private int[,,] _SogoKekka = new int[9, 45, 3];
        private int[,,] _KotobaJikan = new int[3, 9, 3];
        private int[,,,] _KotobaHyokaKiso = new int[3, 9, 45, 3];
        private string[,,,] _KotobaHyoka = new string[3, 9, 45, 3];
        private int[,,,] _KotobaKekka = new int[3, 9, 45, 3];

        public DocAlvato() {
            // Each test starts as its own index; Read builds a fresh document, so these are the
            // values a file then overwrites.
            for (int i = 0; i < 30; i++) { _TestStart[i] = i; }
        }

        /// <summary>
        /// The Get/Set pairs index the arrays directly, so an index out of range throws
        /// IndexOutOfRangeException; none checks bounds.
        /// </summary>
        public int GetHyokaDankai(int myGakki) { return _HyokaDankai[myGakki]; }
        public void SetHyokaDankai(int myGakki, int newDankai) { _HyokaDankai[myGakki] = newDankai; }
        /// <summary>
        /// Reading with ?? "" turns the null of a never-set slot into "".
        /// </summary>
        public string GetKyokaName(int k, bool myFlag) { return _KyokaName[k, myFlag ? 0 : 1] ?? ""; }
        public void SetKyokaName(int k, bool myFlag, string newName) { _KyokaName[k, myFlag ? 0 : 1] = newName; }
        public string GetKamokuName(int k, int m) { return _KamokuName[k, m] ?? ""; }
        public string GetKamokuName(int k, int m, int ab) { return _KamokuNameAbc[k, m, ab] ?? ""; }
        public void SetKamokuName(int k, int m, string newName) { _KamokuName[k, m] = newName; }
        public void SetKamokuName(int k, int m, int ab, string newName) { _KamokuNameAbc[k, m, ab] = newName; }
        public string GetShinroName(int k, int m) { return _ShinroName[k, m] ?? ""; }
        public string GetShinroName(int k, int m, int ab) { return _ShinroNameAbc[k, m, ab] ?? ""; }
        public void SetShinroName(int k, int m, string newName) { _ShinroName[k, m] = newName; }
        public void SetShinroName(int k, int m, int ab, string newName) { _ShinroNameAbc[k, m, ab] = newName; }
        public string GetKamokuKozaName(int k, int m, int koza) { return _KozaName[k, m, koza] ?? ""; }
        public void SetKamokuKozaName(int k, int m, int koza, string newName) { _KozaName[k, m, koza] = newName; }
        /// <summary>
        /// Looks up the class's koza id for the split and then its name: if _KozaId[k, m, kumi, ab]
        /// is 4, the result is _KozaName[k, m, 4].
        /// </summary>
        public string GetKamokuKozaNameKumi(int k, int m, int kumi, int ab) { return GetKamokuKozaName(k, m, _KozaId[k, m, kumi, ab]); }
        /// <summary>The class total of the three splits; it has no setter of its own.</summary>
        public int GetKamokuTanni(int k, int m, int kumi) { return _Tanni[k, m, kumi, 0] + _Tanni[k, m, kumi, 1] + _Tanni[k, m, kumi, 2]; }
        /// <summary>
        /// One split's credits; the overload without ab adds the three, e.g. 2 + 1 + 0 = 3.
        /// </summary>
        public int GetKamokuTanni(int k, int m, int kumi, int ab) { return _Tanni[k, m, kumi, ab]; }
        public void SetKamokuTanni(int k, int m, int kumi, int ab, int newTanni) { _Tanni[k, m, kumi, ab] = newTanni; }
        public int GetKamokuKozaId(int k, int m, int kumi, int ab) { return _KozaId[k, m, kumi, ab]; }
        public void SetKamokuKozaId(int k, int m, int kumi, int ab, int newId) { _KozaId[k, m, kumi, ab] = newId; }
        public int GetRuikeiId(int kumi) { return _RuikeiId[kumi]; }
        public void SetRuikeiId(int kumi, int newId) { _RuikeiId[kumi] = newId; }
        public string GetRuikeiNameId(int id) { return _RuikeiName[id] ?? ""; }
        public void SetRuikeiName(int id, string newName) { _RuikeiName[id] = newName; }
        public string GetTestName(int test, bool myFlag) { return _TestName[test, myFlag ? 0 : 1] ?? ""; }
        public void SetTestName(int test, bool myFlag, string newName) { _TestName[test, myFlag ? 0 : 1] = newName; }
        public bool GetTestView(int test) { return _TestView[test]; }
        public void SetTestView(int test, bool newFlag) { _TestView[test] = newFlag; }
        public int GetTestStart(int test) { return _TestStart[test]; }
        public void SetTestStart(int test, int newStart) { _TestStart[test] = newStart; }
        public string GetKantenName(int kanten, int myFlag) { return _KantenName[kanten, myFlag] ?? ""; }
        public void SetKantenName(int kanten, int myFlag, string newName) { _KantenName[kanten, myFlag] = newName; }
        public string GetKetuRiyu(int id) { return _KetuRiyu[id] ?? ""; }
        public void SetKetuRiyu(int id, string newName) { _KetuRiyu[id] = newName; }
        public string GetShinroShiboName(int id) { return _ShinroShiboName[id] ?? ""; }
        public void SetShinroShiboName(int id, string newName) { _ShinroShiboName[id] = newName; }
        public string GetKotobaName(int m, bool myFlag) { return _KotobaName[m, myFlag ? 0 : 1] ?? ""; }
        public void SetKotobaName(int m, bool myFlag, string newName) { _KotobaName[m, myFlag ? 0 : 1] = newName; }
        public int GetSogoTanni(int kumi) { return _SogoTanni[kumi]; }
        public void SetSogoTanni(int kumi, int newTanni) { _SogoTanni[kumi] = newTanni; }
        public int GetKotobaTanni(int m, int kumi) { return _KotobaTanni[m, kumi]; }
        public void SetKotobaTanni(int m, int kumi, int newTanni) { _KotobaTanni[m, kumi] = newTanni; }

        public string GetStudentName(int kumi, int ban) { return _StudentName[kumi, ban] ?? ""; }
        public void SetStudentName(int kumi, int ban, string newName) { _StudentName[kumi, ban] = newName; }
        public bool GetStudentSex(int kumi, int ban) { return _StudentSex[kumi, ban]; }
        public void SetStudentSex(int kumi, int ban, bool newSex) { _StudentSex[kumi, ban] = newSex; }
        public bool GetStudentView1(int kumi, int ban) { return _StudentView1[kumi, ban]; }
        public void SetStudentView1(int kumi, int ban, bool newView) { _StudentView1[kumi, ban] = newView; }
        public bool GetStudentView2(int kumi, int ban) { return _StudentView2[kumi, ban]; }
        public void SetStudentView2(int kumi, int ban, bool newView) { _StudentView2[kumi, ban] = newView; }
        public int GetStudentShibo(int kumi, int ban, int choice) { return _StudentShibo[kumi, ban, choice]; }
        public void SetStudentShibo(int kumi, int ban, int choice, int newShibo) { _StudentShibo[kumi, ban, choice] = newShibo; }

        /// <summary>
        /// An empty seat reads as 9 whatever the array holds; none of the other mark getters tests
        /// the name.
        /// </summary>
        public int GetKamokuHyokaKiso(int k, int m, int ab, int g, int kumi, int ban) { return GetStudentName(kumi, ban) == "" ? 9 : _HyokaKiso[k, m, ab, g, kumi * 45 + ban]; }
        /// <summary>
        /// Takes the id directly, unlike GetKamokuHyokaKiso, which takes kumi and ban.
        /// </summary>
        public int GetKamokuHyoka(int k, int m, int ab, int g, int id) { return _Hyoka[k, m, ab, g, id]; }
        public int GetKamokuKantenKiso(int k, int m, int ab, int g, int kanten, int kumi, int ban) { return _KantenKiso[k, m, ab, g, kanten, kumi * 45 + ban]; }
        public int GetKamokuKanten(int k, int m, int ab, int g, int kanten, int kumi, int ban) { return _Kanten[k, m, ab, g, kanten, kumi * 45 + ban]; }
        public void SetKamokuKanten(int k, int m, int ab, int g, int kanten, int kumi, int ban, int newHyoka) { _Kanten[k, m, ab, g, kanten, kumi * 45 + ban] = newHyoka; }
        /// <summary>
        /// The display cell of the three viewpoints: one letter each on the three-level scale
        /// (3 = A, 2 = B, 1 = C), the number itself for any other entered value, "-" where the
        /// viewpoint is not entered.
        /// </summary>
        public string GetKamokuKanten(int k, int m, int ab, int g, int kumi, int ban) {
            string s = "";
            for (int kanten = 0; kanten < 3; kanten++) {
                int v = GetKamokuKanten(k, m, ab, g, kanten, kumi, ban);
                // A viewpoint counts as entered only when its kiso value is exactly 1. Example:
                // kiso 1, 0, 1 with values 3, 2, 5 gives "A-5".
                if (GetKamokuKantenKiso(k, m, ab, g, kanten, kumi, ban) != 1) { s += "-"; }
                else if (v >= 1 && v <= 3) { s += "CBA".Substring(v - 1, 1); }
                else { s += v.ToString(); }
            }
            return s;
        }
        /// <summary>
        /// Parameters come as (g, id, ab) while the array is [ab, g, id]; the overload without ab
        /// adds the three splits.
        /// </summary>
        public int GetKamokuKekka(int k, int m, int g, int id, int ab) { return _Kekka[k, m, ab, g, id]; }
        public int GetKamokuKekka(int k, int m, int g, int id) { return _Kekka[k, m, 0, g, id] + _Kekka[k, m, 1, g, id] + _Kekka[k, m, 2, g, id]; }
        public bool GetKamokuSentaku(int k, int m, int id) { return _Sentaku[k, m, id]; }
        public int GetKamokuJikan(int k, int m, int ab, int kumi, int g) { return _Jikan[k, m, ab, kumi, g]; }
        /// <summary>
        /// Adds the three splits' hours of the class for term g.
        /// </summary>
        public int GetKamokuJikan(int k, int m, int kumi, int g) { return _Jikan[k, m, 0, kumi, g] + _Jikan[k, m, 1, kumi, g] + _Jikan[k, m, 2, kumi, g]; }
        public int GetKamokuSotenKiso(int k, int m, int ab, int test, int kumi, int ban) { return _SotenKiso[k, m, ab, test, kumi * 45 + ban]; }
        public int GetKamokuSoten(int k, int m, int ab, int test, int id) { return _Soten[k, m, ab, test, id]; }
        public int GetTestData(int id, int test) { return _TestData[id, test]; }
        public void SetTestData(int id, int test, int newData) { _TestData[id, test] = newData; }

        public int GetHomeNichi(int kumi, int ban, int g, int nichi) { return _HomeNichi[kumi, ban, g, nichi]; }
        /// <summary>
        /// Term 0 alone for g = 0; term 1 alone for g = 1 with myKikan; otherwise terms 0 to g added.
        /// </summary>
        public int GetHomeNichiAll(int kumi, int ban, int g, int nichi, bool myKikan) {
            // For g = 1 the flag decides between term 1 alone and terms 0 and 1: with 10 and 12
            // days that is 12 or 22.
            if (g == 1 && myKikan) { return _HomeNichi[kumi, ban, 1, nichi]; }
            int sum = 0;
            // A g above 2 runs past the three terms and throws.
            for (int t = 0; t <= g; t++) { sum += _HomeNichi[kumi, ban, t, nichi]; }
            return sum;
        }
        public string GetHomeComment(int kumi, int ban, int g, int myFlag) { return _HomeComment[kumi, ban, g, myFlag] ?? ""; }
        public int GetKetuStudentRiyuId(int kumi, int ban, int day) { return _KetuRiyuId[kumi, ban, day]; }
        public string GetKetuStudentAnother(int kumi, int ban, int day) { return _KetuAnother[kumi, ban, day] ?? ""; }
        public int GetSogoJikan(int kumi, int g) { return _SogoJikan[kumi, g]; }
        public int GetSogoHyokaKiso(int kumi, int ban, int g) { return _SogoHyokaKiso[kumi, ban, g]; }
        public int GetSogoHyoka(int kumi, int ban, int g) { return _SogoHyoka[kumi, ban, g]; }
        public int GetSogoKekka(int kumi, int ban, int g) { return _SogoKekka[kumi, ban, g]; }
        /// <summary>The year's absences: the three terms added.</summary>
        public int GetSogoKekka(int kumi, int ban) { return _SogoKekka[kumi, ban, 0] + _SogoKekka[kumi, ban, 1] + _SogoKekka[kumi, ban, 2]; }
        public int GetKotobaJikan(int m, int kumi, int g) { return _KotobaJikan[m, kumi, g]; }
        public int GetKotobaHyokaKiso(int m, int kumi, int ban, int g) { return _KotobaHyokaKiso[m, kumi, ban, g]; }
        public string GetKotobaHyoka(int m, int kumi, int ban, int g) { return _KotobaHyoka[m, kumi, ban, g] ?? ""; }
        public int GetKotobaKekka(int m, int kumi, int ban, int g) { return _KotobaKekka[m, kumi, ban, g]; }

        /// <summary>Asks for a 月見草 file and reads it; false when cancelled or unreadable.</summary>
        public Boolean OnFileOpenAlvato() {
            string name = AskOpen(FileFilter);
            // AskOpen gives null on cancel, and && keeps OnFileOpenAlvato7 from running then.
            return name != null && OnFileOpenAlvato7(name);
        }
        /// <summary>Reads the named file; on failure the document stays as it was.</summary>
        public Boolean OnFileOpenAlvato7(string myFileName) {
            // Reading into a fresh document first means a bad file leaves this one untouched; only
            // a full read reaches CopyFrom and the new name.
            DocAlvato doc = Read(myFileName);
            if (doc == null) { return false; }
            CopyFrom(doc);
            _FileName = myFileName;
            return true;
        }
        /// <summary>
        /// Writes the document. myBln asks for a name (名前を付けて保存); a document that has no
        /// name yet is asked for one too.
        /// </summary>
        public Boolean OnFileSaveAlvato(bool myBln) {
            string name = _FileName;
            if (myBln || name == "") {
                using (SaveFileDialog dlg = new SaveFileDialog()) {
                    dlg.Filter = FileFilter;
                    dlg.InitialDirectory = Folder;
                    // The current name is offered in the dialog; for a new document it is "".
                    dlg.FileName = name;
                    if (dlg.ShowDialog() != DialogResult.OK) { return false; }
                    name = dlg.FileName;
                }
            }
            try {
                // Disposing the BinaryWriter closes the GZipStream and the file under it, which
                // writes out the last compressed data.
                using (BinaryWriter w = new BinaryWriter(new GZipStream(File.Create(name), CompressionMode.Compress))) {
                    foreach (FieldInfo f in StoredFields()) {
                        // Each field starts with its name so Read can check the file against its
                        // own field list.
                        w.Write(f.Name);
                        Array a = f.GetValue(this) as Array;
                        if (a == null) {
                            // A scalar goes as invariant-culture text, so a margin of 50 is "50"
                            // whatever the user's locale.
                            w.Write(Convert.ToString(f.GetValue(this), CultureInfo.InvariantCulture));
                        } else if (a.GetType().GetElementType() == typeof(string)) {
                            // Strings go in foreach order, which for a multidimensional array runs
                            // the last index fastest; Read rebuilds that order.
                            foreach (string v in a) { w.Write(v ?? ""); }
                        } else {
                            // The other arrays hold primitives, so Buffer.ByteLength gives their
                            // size (4 bytes per int, 1 per bool) and BlockCopy takes their memory
                            // as it is; Write(byte[]) adds no length, so Read must know the size
                            // from its own array.
                            byte[] b = new byte[Buffer.ByteLength(a)];
                            Buffer.BlockCopy(a, 0, b, 0, b.Length);
                            w.Write(b);
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure in creating or writing the file is shown here and keeps the old
                // _FileName.
                MessageBox.Show(ex.Message, "保存できません");
                return false;
            }
            // A name chosen in the dialog is remembered only once a full write to it has worked.
            _FileName = name;
            return true;
        }

        /// <summary>
        /// Writes the 紫陽花 file of one subject beside the 月見草 file: its settings, then a line
        /// for each student of the classes that take it (split a, and b or c where they have
        /// credits) with the marks the document holds. The layout is in README.md.
        /// </summary>
        public void OnFileSaveAjisai(int k, int m) {
            List<string> lines = new List<string>();
            // Every number in these files is 1-based: 教科 k = 0 is written as 1, and the readers
            // subtract 1 again.
            lines.Add(Line("紫陽花", k + 1, m + 1, GetKyokaName(k, true), GetKamokuName(k, m)));
            for (int ab = 0; ab < 3; ab++) { lines.Add(Line("分割", ab + 1, GetKamokuName(k, m, ab), GetShinroName(k, m, ab))); }
            // Only tests 0..14 go out; 15..29 are the 進路 tests.
            for (int t = 0; t < 15; t++) { lines.Add(Line("考査", t + 1, GetTestName(t, true), GetTestName(t, false))); }
            for (int kanten = 0; kanten < 3; kanten++) { lines.Add(Line("観点", kanten + 1, GetKantenName(kanten, 0), GetKantenName(kanten, 1))); }
            for (int kumi = 0; kumi < 9; kumi++) {
                // A class whose three splits add to 0 credits is left out altogether, its students
                // included.
                if (GetKamokuTanni(k, m, kumi) == 0) { continue; }
                for (int ab = 0; ab < 3; ab++) {
                    // Split a (ab 0) always goes out for a class that takes the subject; b and c
                    // only where they have credits of their own.
                    if (ab > 0 && _Tanni[k, m, kumi, ab] == 0) { continue; }
                    lines.Add(Line("単位", kumi + 1, ab + 1, _Tanni[k, m, kumi, ab], GetKamokuKozaNameKumi(k, m, kumi, ab)));
                    lines.Add(Line("時間", kumi + 1, ab + 1, _Jikan[k, m, ab, kumi, 0], _Jikan[k, m, ab, kumi, 1], _Jikan[k, m, ab, kumi, 2]));
                }
                for (int ban = 0; ban < 45; ban++) {
                    int id = kumi * 45 + ban;
                    // Empty seats are skipped, so the file carries only named students.
                    if (GetStudentName(kumi, ban) == "") { continue; }
                    lines.Add(Line("選択", kumi + 1, ban + 1, GetStudentName(kumi, ban), _Sentaku[k, m, id] ? 1 : 0));
                    for (int ab = 0; ab < 3; ab++) {
                        if (ab > 0 && _Tanni[k, m, kumi, ab] == 0) { continue; }
                        for (int g = 0; g < 3; g++) {
                            // Nine values follow the keys: kiso, hyoka and kekka, then kiso and
                            // value for each of the three viewpoints; OnFileOpenAjisai reads them
                            // back in this order.
                            lines.Add(Line("評価", kumi + 1, ban + 1, ab + 1, g + 1, _HyokaKiso[k, m, ab, g, id], _Hyoka[k, m, ab, g, id], _Kekka[k, m, ab, g, id],
                                _KantenKiso[k, m, ab, g, 0, id], _Kanten[k, m, ab, g, 0, id], _KantenKiso[k, m, ab, g, 1, id], _Kanten[k, m, ab, g, 1, id],
                                _KantenKiso[k, m, ab, g, 2, id], _Kanten[k, m, ab, g, 2, id]));
                        }
                        for (int t = 0; t < 15; t++) { lines.Add(Line("素点", kumi + 1, ban + 1, ab + 1, t + 1, _SotenKiso[k, m, ab, t, id], _Soten[k, m, ab, t, id])); }
                    }
                }
            }
            // OnFileOpenAjisai builds the same name, so the pair meets only while _FileName stays
            // the same; WriteLines reports its own errors and tells this method nothing.
            WriteLines(Beside("紫陽花" + (k + 1) + "-" + (m + 1)), lines);
        }
        /// <summary>Reads the subject's 紫陽花 file back and takes its 選択, 時間, 評価 and 素点 lines.</summary>
        public void OnFileOpenAjisai(int k, int m) {
            // Only the four kinds below change anything; header, 分割, 考査, 観点 and 単位 lines return
            // null and are passed over, so no settings come from the file.
            TakeLines(Beside("紫陽花" + (k + 1) + "-" + (m + 1)), f => {
                switch (f[0]) {
                    case "選択": {
                        // The student name in field 3 is not read; the id comes from 組 and 番
                        // alone, and the flag must be 0 or 1.
                        int id = Id(f[1], f[2]), v = Num(f[4], 0, 1);
                        // The values are parsed now and captured; the assignment runs only after
                        // every line of the file has parsed.
                        return () => _Sentaku[k, m, id] = v == 1;
                    }
                    case "時間": {
                        // Class and split are range-checked because they index the array; the
                        // hours themselves take any int.
                        int kumi = Num(f[1], 1, 9) - 1, ab = Num(f[2], 1, 3) - 1, h0 = Num(f[3]), h1 = Num(f[4]), h2 = Num(f[5]);
                        return () => { _Jikan[k, m, ab, kumi, 0] = h0; _Jikan[k, m, ab, kumi, 1] = h1; _Jikan[k, m, ab, kumi, 2] = h2; };
                    }
                    case "評価": {
                        int id = Id(f[1], f[2]), ab = Num(f[3], 1, 3) - 1, g = Num(f[4], 1, 3) - 1;
                        int[] v = new int[9];
                        // Fields 5..13 in the order OnFileSaveAjisai wrote them; a shorter line
                        // throws IndexOutOfRangeException, which TakeLines reports with its line
                        // number.
                        for (int i = 0; i < 9; i++) { v[i] = Num(f[5 + i]); }
                        return () => {
                            _HyokaKiso[k, m, ab, g, id] = v[0]; _Hyoka[k, m, ab, g, id] = v[1]; _Kekka[k, m, ab, g, id] = v[2];
                            // Viewpoint n's pair is at v[3 + 2n] and v[4 + 2n]: for n = 2 that is
                            // v[7] and v[8].
                            for (int kanten = 0; kanten < 3; kanten++) { _KantenKiso[k, m, ab, g, kanten, id] = v[3 + kanten * 2]; _Kanten[k, m, ab, g, kanten, id] = v[4 + kanten * 2]; }
                        };
                    }
                    case "素点": {
                        // Test numbers 1..15 map to indexes 0..14, the subject tests only.
                        int id = Id(f[1], f[2]), ab = Num(f[3], 1, 3) - 1, t = Num(f[4], 1, 15) - 1, kiso = Num(f[5]), ten = Num(f[6]);
                        return () => { _SotenKiso[k, m, ab, t, id] = kiso; _Soten[k, m, ab, t, id] = ten; };
                    }
                }
                return null;
            });
        }
        /// <summary>
        /// Writes the 向日葵 file of one class beside the 月見草 file: the names its codes stand for,
        /// then each student's career choices, attendance, comments, absence reasons of the days
        /// that have one, 総合 and 言葉. The layout is in README.md.
        /// </summary>
        public void OnFileSaveHimawari(int kumi) {
            List<string> lines = new List<string>();
            lines.Add(Line("向日葵", kumi + 1));
            // The names go first so the codes in 志望 and 欠席 lines can be read; OnFileOpenHimawari
            // does not take them back.
            for (int i = 0; i < 30; i++) { lines.Add(Line("理由", i + 1, GetKetuRiyu(i))); }
            for (int i = 0; i < 20; i++) { lines.Add(Line("系統", i + 1, GetShinroShiboName(i))); }
            lines.Add(Line("総合時間", _SogoJikan[kumi, 0], _SogoJikan[kumi, 1], _SogoJikan[kumi, 2]));
            for (int n = 0; n < 3; n++) {
                lines.Add(Line("言葉時間", n + 1, _KotobaJikan[n, kumi, 0], _KotobaJikan[n, kumi, 1], _KotobaJikan[n, kumi, 2], GetKotobaName(n, true)));
            }
            for (int ban = 0; ban < 45; ban++) {
                if (GetStudentName(kumi, ban) == "") { continue; }
                lines.Add(Line("志望", ban + 1, GetStudentName(kumi, ban), _StudentShibo[kumi, ban, 0], _StudentShibo[kumi, ban, 1], _StudentShibo[kumi, ban, 2]));
                for (int g = 0; g < 3; g++) {
                    // Six attendance counts per term, in the order of _HomeNichi's last index.
                    lines.Add(Line("出欠", ban + 1, g + 1, _HomeNichi[kumi, ban, g, 0], _HomeNichi[kumi, ban, g, 1], _HomeNichi[kumi, ban, g, 2],
                        _HomeNichi[kumi, ban, g, 3], _HomeNichi[kumi, ban, g, 4], _HomeNichi[kumi, ban, g, 5]));
                    lines.Add(Line("総合", ban + 1, g + 1, _SogoHyokaKiso[kumi, ban, g], _SogoHyoka[kumi, ban, g], _SogoKekka[kumi, ban, g]));
                    for (int n = 0; n < 3; n++) {
                        lines.Add(Line("言葉", ban + 1, g + 1, n + 1, _KotobaHyokaKiso[n, kumi, ban, g], _KotobaKekka[n, kumi, ban, g], GetKotobaHyoka(n, kumi, ban, g)));
                    }
                    lines.Add(Line("所見", ban + 1, g + 1, GetHomeComment(kumi, ban, g, 0), GetHomeComment(kumi, ban, g, 1)));
                }
                for (int day = 0; day < 366; day++) {
                    // Only days with a reason code or a text are written, numbered 1..366.
                    if (_KetuRiyuId[kumi, ban, day] != 0 || GetKetuStudentAnother(kumi, ban, day) != "") {
                        lines.Add(Line("欠席", ban + 1, day + 1, _KetuRiyuId[kumi, ban, day], GetKetuStudentAnother(kumi, ban, day)));
                    }
                }
            }
            WriteLines(Beside("向日葵" + (kumi + 1)), lines);
        }
        /// <summary>Reads the class's 向日葵 file back and takes every line but the names.</summary>
        public void OnFileOpenHimawari(int kumi) {
            // Keys are checked only against the array bounds, so lines for seats that have no name
            // in this document are taken too.
            TakeLines(Beside("向日葵" + (kumi + 1)), f => {
                switch (f[0]) {
                    case "総合時間": {
                        int h0 = Num(f[1]), h1 = Num(f[2]), h2 = Num(f[3]);
                        return () => { _SogoJikan[kumi, 0] = h0; _SogoJikan[kumi, 1] = h1; _SogoJikan[kumi, 2] = h2; };
                    }
                    case "言葉時間": {
                        int n = Num(f[1], 1, 3) - 1, h0 = Num(f[2]), h1 = Num(f[3]), h2 = Num(f[4]);
                        return () => { _KotobaJikan[n, kumi, 0] = h0; _KotobaJikan[n, kumi, 1] = h1; _KotobaJikan[n, kumi, 2] = h2; };
                    }
                    case "志望": {
                        // The name in field 2 is not read; each choice must lie in 0..20.
                        int ban = Num(f[1], 1, 45) - 1, s0 = Num(f[3], 0, 20), s1 = Num(f[4], 0, 20), s2 = Num(f[5], 0, 20);
                        return () => { _StudentShibo[kumi, ban, 0] = s0; _StudentShibo[kumi, ban, 1] = s1; _StudentShibo[kumi, ban, 2] = s2; };
                    }
                    case "出欠": {
                        int ban = Num(f[1], 1, 45) - 1, g = Num(f[2], 1, 3) - 1;
                        int[] v = new int[6];
                        for (int i = 0; i < 6; i++) { v[i] = Num(f[3 + i]); }
                        return () => { for (int i = 0; i < 6; i++) { _HomeNichi[kumi, ban, g, i] = v[i]; } };
                    }
                    case "総合": {
                        int ban = Num(f[1], 1, 45) - 1, g = Num(f[2], 1, 3) - 1, kiso = Num(f[3]), hyoka = Num(f[4]), kekka = Num(f[5]);
                        return () => { _SogoHyokaKiso[kumi, ban, g] = kiso; _SogoHyoka[kumi, ban, g] = hyoka; _SogoKekka[kumi, ban, g] = kekka; };
                    }
                    case "言葉": {
                        int ban = Num(f[1], 1, 45) - 1, g = Num(f[2], 1, 3) - 1, n = Num(f[3], 1, 3) - 1, kiso = Num(f[4]), kekka = Num(f[5]);
                        // Field gives "" for a missing last field, so a line that leaves the text
                        // off reads as empty rather than failing.
                        string text = Field(f, 6);
                        return () => { _KotobaHyokaKiso[n, kumi, ban, g] = kiso; _KotobaKekka[n, kumi, ban, g] = kekka; _KotobaHyoka[n, kumi, ban, g] = text; };
                    }
                    case "所見": {
                        int ban = Num(f[1], 1, 45) - 1, g = Num(f[2], 1, 3) - 1;
                        string remark = Field(f, 3), message = Field(f, 4);
                        return () => { _HomeComment[kumi, ban, g, 0] = remark; _HomeComment[kumi, ban, g, 1] = message; };
                    }
                    case "欠席": {
                        // Day 1..366 maps to 0..365 and the reason code may be 0..31; a day with
                        // no line keeps what the document already held.
                        int ban = Num(f[1], 1, 45) - 1, day = Num(f[2], 1, 366) - 1, riyu = Num(f[3], 0, 31);
                        string text = Field(f, 4);
                        return () => { _KetuRiyuId[kumi, ban, day] = riyu; _KetuAnother[kumi, ban, day] = text; };
                    }
                }
                return null;
            });
        }
        /// <summary>
        /// Reads the results of the 進路 tests (15..29) from outside: 素点 lines give a subject's
        /// raw scores, 順位 lines each student's rank (TestData). myBln asks for the file, as in
        /// OnFileSaveAlvato; otherwise the 読取 file beside the 月見草 file is read.
        /// </summary>
        public void OnFileYomitori(bool myBln) {
            // Beside is worked out first but used only when no dialog is asked for.
            string name = Beside("読取");
            if (myBln) {
                name = AskOpen(TextFilter);
                if (name == null) { return; }
            }
            TakeLines(name, f => {
                switch (f[0]) {
                    case "素点": {
                        // File test numbers 1..15 map to indexes 15..29, the 進路 tests: 1 → 15, 15
                        // → 29.
                        int k = Num(f[1], 1, 19) - 1, m = Num(f[2], 1, 9) - 1, ab = Num(f[3], 1, 3) - 1, t = Num(f[4], 1, 15) + 14;
                        int id = Id(f[5], f[6]), kiso = Num(f[7]), ten = Num(f[8]);
                        return () => { _SotenKiso[k, m, ab, t, id] = kiso; _Soten[k, m, ab, t, id] = ten; };
                    }
                    case "順位": {
                        // Id and test are range-checked as they index _TestData; the rank itself
                        // takes any int.
                        int id = Id(f[1], f[2]), t = Num(f[3], 1, 15) + 14, rank = Num(f[4]);
                        return () => _TestData[id, t] = rank;
                    }
                }
                return null;
            });
        }
        /// <summary>
        /// Asks for an earlier 月見草 file and takes over its settings (the fields of TakeoverFields
        /// and the margins); this document's students and marks stay. False when cancelled or
        /// unreadable, and then nothing changes.
        /// </summary>
        public Boolean OnFileOpenTakeover() {
            string name = AskOpen(FileFilter);
            // Cancel and an unreadable file both end as null here and so return false.
            DocAlvato doc = name == null ? null : Read(name);
            if (doc == null) { return false; }
            // Fields are matched by name; one listed in TakeoverFields gets doc's value, every
            // other keeps this document's.
            foreach (FieldInfo f in StoredFields()) {
                if (Array.IndexOf(TakeoverFields, f.Name) >= 0) { f.SetValue(this, f.GetValue(doc)); }
            }
            // The margins are auto-properties whose backing field names are not in the list, so
            // they are copied here one by one.
            MarginTop = doc.MarginTop; MarginBottom = doc.MarginBottom; MarginLeft = doc.MarginLeft; MarginRight = doc.MarginRight;
            return true;
        }
        /// <summary>
        /// Raw field names as reflection reports them; a name matching no stored field never
        /// matches and has no effect.
        /// </summary>
        private static readonly string[] TakeoverFields = { "_HyokaDankai", "_KyokaName", "_KamokuName", "_KamokuNameAbc", "_ShinroName",
            "_ShinroNameAbc", "_KozaName", "_Tanni", "_KozaId", "_RuikeiName", "_TestName", "_KantenName", "_KetuRiyu", "_ShinroShiboName",
            "_KotobaName", "_SogoTanni", "_KotobaTanni", "_FontName", "_PaperName", "_PaperWidth", "_PaperHeight" };

        /// <summary>
        /// The hand-out file of the given kind beside the 月見草 file ("2026.alv" → "2026_紫陽花1-2.txt");
        /// a document with no name yet puts it in the current directory.
        /// </summary>
        private string Beside(string myKind) { return Path.ChangeExtension(_FileName, null) + "_" + myKind + ".txt"; }
        /// <summary>The folder of the 月見草 file (of its hand-out files), where the file dialogs start.</summary>
        private string Folder { get { return Path.GetDirectoryName(Path.GetFullPath(Beside(""))); } }
        /// <summary>Asks for a file to open; null when cancelled.</summary>
        private string AskOpen(string myFilter) {
            using (OpenFileDialog dlg = new OpenFileDialog()) {
                dlg.Filter = myFilter;
                // Starts in the 月見草 file's folder, or the current directory for a document with no
                // name yet.
                dlg.InitialDirectory = Folder;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        }
        /// <summary>
        /// Each field's ToString joined by tabs; TakeLines splits on the same character.
        /// </summary>
        private static string Line(params object[] myFields) { return string.Join("\t", myFields); }
        private static void WriteLines(string myFileName, List<string> myLines) {
            try {
                // WriteAllLines replaces an existing file; an error is shown here and not passed
                // on, so callers cannot tell.
                File.WriteAllLines(myFileName, myLines);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "保存できません");
            }
        }
        /// <summary>
        /// Reads a hand-in file line by line: myLine turns a line's tab-separated fields into the
        /// change it makes, or null for a line it does not take. A line that does not read stops
        /// the reading with a message before anything is taken.
        /// </summary>
        private static void TakeLines(string myFileName, Func<string[], Action> myLine) {
            // Changes are collected first and applied only after the whole file has parsed, so one
            // bad line leaves the document as it was.
            List<Action> jobs = new List<Action>();
            int n = 0;
            try {
                foreach (string line in File.ReadAllLines(myFileName)) {
                    // n counts lines from 1, so the message names the line that failed; 0 means
                    // the file itself could not be opened or read.
                    n++;
                    // An empty line splits into one empty field, which matches no case and is
                    // passed over.
                    Action job = myLine(line.Split('\t'));
                    if (job != null) { jobs.Add(job); }
                }
            } catch (Exception ex) {
                MessageBox.Show(myFileName + " " + n + "行目: " + ex.Message, "読み込めません");
                return;
            }
            // Jobs run in file order, so when two lines set the same cell the later one wins.
            foreach (Action job in jobs) { job(); }
        }
        /// <summary>
        /// Invariant culture; anything not a plain int throws FormatException or OverflowException,
        /// which TakeLines catches.
        /// </summary>
        private static int Num(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        /// <summary>A number that must lie in myMin..myMax (keys, and values used as indexes).</summary>
        private static int Num(string s, int myMin, int myMax) {
            int n = Num(s);
            // The message names the value and its range, e.g. "12 は 1～9 の外です。" for a 組 of 12.
            if (n < myMin || n > myMax) { throw new FormatException(s + " は " + myMin + "～" + myMax + " の外です。"); }
            return n;
        }
        /// <summary>The id of the student given by 組 (1..9) and 番 (1..45).</summary>
        private static int Id(string myKumi, string myBan) { return (Num(myKumi, 1, 9) - 1) * 45 + Num(myBan, 1, 45) - 1; }
        /// <summary>
        /// Text fields at the end of a line may be left off; an index past the end reads as "".
        /// </summary>
        private static string Field(string[] f, int i) { return i < f.Length ? f[i] : ""; }

        /// <summary>Every stored value, here and in DocDocument, in the order of the file.</summary>
        private static IEnumerable<FieldInfo> StoredFields() {
            // DocAlvato's fields come before DocDocument's; DeclaredOnly keeps each type to its
            // own fields, so none comes twice.
            foreach (Type t in new Type[] { typeof(DocAlvato), typeof(DocDocument) }) {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    // NonSerialized leaves a field out of saving, reading, copying and takeover
                    // alike.
                    if (!f.IsNotSerialized) { yield return f; }
                }
            }
        }
        /// <summary>A new document read from the file, or null when it cannot be read.</summary>
        private static DocAlvato Read(string myFileName) {
            // A fresh document supplies arrays already of the right shape for the file's data to
            // be read into.
            DocAlvato doc = new DocAlvato();
            try {
                using (BinaryReader r = new BinaryReader(new GZipStream(File.OpenRead(myFileName), CompressionMode.Decompress))) {
                    foreach (FieldInfo f in StoredFields()) {
                        // The file must carry the same fields in the same order; the first name
                        // that differs rejects the whole file.
                        if (r.ReadString() != f.Name) { return null; }
                        Array a = f.GetValue(doc) as Array;
                        if (a == null) {
                            // Scalars come back from invariant-culture text, converted to the
                            // field's own type.
                            f.SetValue(doc, Convert.ChangeType(r.ReadString(), f.FieldType, CultureInfo.InvariantCulture));
                        } else if (a.GetType().GetElementType() == typeof(string)) {
                            // idx walks the indexes as foreach did while writing: the last one
                            // counts up first and carries into the one before, e.g. [0,1] → [1,0]
                            // in a [19,2] array.
                            int[] idx = new int[a.Rank];
                            for (int n = 0; n < a.Length; n++) {
                                a.SetValue(r.ReadString(), idx);
                                for (int d = a.Rank - 1; d >= 0 && ++idx[d] == a.GetLength(d); d--) { idx[d] = 0; }
                            }
                        } else {
                            // The byte count comes from this document's array, as the file holds
                            // no length; fewer bytes back means the file ended early.
                            byte[] b = r.ReadBytes(Buffer.ByteLength(a));
                            if (b.Length != Buffer.ByteLength(a)) { return null; }
                            Buffer.BlockCopy(b, 0, a, 0, b.Length);
                        }
                    }
                }
            } catch (Exception) {
                // Any exception, a broken GZip stream or an unparsable scalar among them, gives
                // null.
                return null;
            }
            return doc;
        }
        /// <summary>Takes every stored value of doc into this one.</summary>
        private void CopyFrom(DocAlvato doc) {
            // SetValue puts doc's values, arrays included, into this document's fields; doc is the
            // fresh document from Read and is not kept anywhere else.
            foreach (FieldInfo f in StoredFields()) { f.SetValue(this, f.GetValue(doc)); }
        }
    }
}
