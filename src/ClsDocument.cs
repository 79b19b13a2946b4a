/*
 * Gives the rest of the program one object for reading and changing the data held by a
 * GatenLibrary7.DocAlvato and for reaching its OnFile open and save calls. Nearly every member
 * passes its arguments straight to a library member, sometimes under a different name, and returns
 * that result unchanged. No member checks its arguments, so ranges, defaults and failure behaviour
 * all come from the library. Four members do work of their own: one packs three koza ids into one
 * decimal number, one turns the boolean sex value into 1 or 0, and two build title strings from
 * Nendo and myGakki.
 */
using System;
using System.Drawing.Printing;

namespace ObraVio {
    /// <summary>
    /// A thin wrapper around one DocAlvato. All data and file state live in that instance, and
    /// this class keeps nothing of its own. The instance is created in the constructor and never
    /// replaced, so every member always reads the same document.
    /// </summary>
    public class ClsDocument {
        /// <summary>
        /// Every member below reads or writes through this reference, so the wrapper has no copy of
        /// any value that could drift from the library's state.
        /// </summary>
        private GatenLibrary7.DocAlvato _Doc;
        /// <summary>
        /// Each ClsDocument creates its own DocAlvato, so two wrappers never share data, even if
        /// both open the same file.
        /// </summary>
        public ClsDocument() {
            _Doc = new GatenLibrary7.DocAlvato();
        }
        /// <summary>
        /// These limits have getters only, so callers can read the library's bounds for their loops
        /// but cannot change them through this class.
        /// </summary>
        public int _MaxKyoka {
            get { return _Doc.MaxKyoka; }
        }
        public int _MaxKamoku {
            get { return _Doc.MaxKamoku; }
        }
        public int _MaxAbc {
            get { return _Doc.MaxAbc; }
        }
        public int _MaxKumi {
            get { return _Doc.MaxKumi; }
        }
        /// <summary>
        /// Nendo is read again by GetHyokaName and GetKantenTytle, so setting it changes every
        /// title those methods build afterwards.
        /// </summary>
        public int Gakunen { get { return _Doc.Gakunen; } set { _Doc.Gakunen = value; } }
        public int Nendo { get { return _Doc.Nendo; } set { _Doc.Nendo = value; } }
        /// <summary>
        /// Read-only here; the wrapper has no way to change the file name other than the library
        /// calls it forwards.
        /// </summary>
        public string FileName {
            get { return _Doc.FileName; }
        }
        public int GetHyokaDankai(int myGakki) { return _Doc.GetHyokaDankai(myGakki); }
        public void SetHyokaDankai(int myGakki, int newDankai) { _Doc.SetHyokaDankai(myGakki, newDankai); }
        public string GetKyokaName(int myKyokaId, Boolean myFlag) { return _Doc.GetKyokaName(myKyokaId, myFlag); }
        public void SetKyokaName(int myKyokaId, Boolean myFlag, string myKyokaNameNew) { _Doc.SetKyokaName(myKyokaId, myFlag, myKyokaNameNew); }
        public string GetKamokuName(int myKyokaId, int myKamokuId) { return _Doc.GetKamokuName(myKyokaId, myKamokuId); }

        /// <summary>
        /// Each name accessor has an overload with an extra trailing myAb that goes to the matching
        /// library overload; the shorter form passes no myAb at all.
        /// </summary>
        public string GetKamokuName(int myKyokaId, int myKamokuId, int myAb) { return _Doc.GetKamokuName(myKyokaId, myKamokuId, myAb); }
        public void SetKamokuName(int myKyokaId, int myKamokuId, string newKamokuName) { _Doc.SetKamokuName(myKyokaId, myKamokuId, newKamokuName); }

        public void SetKamokuName(int myKyokaId, int myKamokuId, int myAb, string newKamokuName) { _Doc.SetKamokuName(myKyokaId, myKamokuId, myAb, newKamokuName); }

        public string GetShinroName(int myKyokaId, int myKamokuId) { return _Doc.GetShinroName(myKyokaId, myKamokuId); }

        public string GetShinroName(int myKyokaId, int myKamokuId, int myAb) { return _Doc.GetShinroName(myKyokaId, myKamokuId, myAb); }
        public void SetShinroName(int myKyokaId, int myKamokuId, string newKamokuName) { _Doc.SetShinroName(myKyokaId, myKamokuId, newKamokuName); }

        public void SetShinroName(int myKyokaId, int myKamokuId, int myAb, string newKamokuName) { _Doc.SetShinroName(myKyokaId, myKamokuId, myAb, newKamokuName); }

        public string GetKamokuKozaName(int myKyokaId, int myKamokuId, int myKozaId) { return _Doc.GetKamokuKozaName(myKyokaId, myKamokuId, myKozaId); }

        /// <summary>
        /// Unlike GetKamokuKozaName, which takes a koza id directly, this version takes myKumi and
        /// myAb and leaves the lookup to the library.
        /// </summary>
        public string GetKamokuKozaNameKumi(int myKyokaId, int myKamokuId, int myKumi, int myAb) { return _Doc.GetKamokuKozaNameKumi(myKyokaId, myKamokuId, myKumi, myAb); }
        public void SetKamokuKozaName(int myKyokaId, int myKamokuId, int myKozaId, string newKozaName) { _Doc.SetKamokuKozaName(myKyokaId, myKamokuId, myKozaId, newKozaName); }


        public int GetKamokuTanni(int myKyokaId, int myKamokuId, int myKumi) { return _Doc.GetKamokuTanni(myKyokaId, myKamokuId, myKumi); }

        public int GetKamokuTanni(int myKyokaId, int myKamokuId, int myKumi, int myAb) { return _Doc.GetKamokuTanni(myKyokaId, myKamokuId, myKumi, myAb); }

        public void SetKamokuTanni(int myKyokaId, int myKamokuId, int myKumi, int myAb, int newTanni) { _Doc.SetKamokuTanni(myKyokaId, myKamokuId, myKumi, myAb, newTanni); }

        /// <summary>
        /// Reads the koza id for myAb 0, 1 and 2 and packs them as decimal digits, hundreds first.
        /// For ids 1, 2 and 3 the steps are (1*10+2)*10+3 = 123. The digits can be read back only
        /// while each id is between 0 and 9; an id of 10 or more, or a negative one, carries into
        /// the next digit.
        /// </summary>
        public int GetKamokuKozaId(int myKyokaId, int myKamokuId, int myKumi) { return ((_Doc.GetKamokuKozaId(myKyokaId, myKamokuId, myKumi, 0) * 10) + _Doc.GetKamokuKozaId(myKyokaId, myKamokuId, myKumi, 1)) * 10 + _Doc.GetKamokuKozaId(myKyokaId, myKamokuId, myKumi, 2); }

        /// <summary>
        /// Returns one unpacked id for a single myAb, the value that the three-argument overload
        /// folds into one digit.
        /// </summary>
        public int GetKamokuKozaId(int myKyokaId, int myKamokuId, int myKumi, int myAb) { return _Doc.GetKamokuKozaId(myKyokaId, myKamokuId, myKumi, myAb); }
        public void SetKamokuKozaId(int myKyokaId, int myKamokuId, int myKumi, int myAb, int newKozaId) { _Doc.SetKamokuKozaId(myKyokaId, myKamokuId, myKumi, myAb, newKozaId); }
        public string GetStudentName(int myKumi, int myBan) { return _Doc.GetStudentName(myKumi, myBan); }
        public void SetStudentName(int myKumi, int myBan, string newStudentName) { _Doc.SetStudentName(myKumi, myBan, newStudentName); }

        /// <summary>
        /// The same library value as GetStudentSexBln, mapped true to 1 and false to 0 for callers
        /// that need a number.
        /// </summary>
        public int GetStudentSexInt(int myKumi, int myBan) { return _Doc.GetStudentSex(myKumi, myBan) ? 1 : 0; }
        public bool GetStudentSexBln(int myKumi, int myBan) { return _Doc.GetStudentSex(myKumi, myBan); }

        public void SetStudentSexBln(int myKumi, int myBan, bool newStudentSex) { _Doc.SetStudentSex(myKumi, myBan, newStudentSex); }

        public bool GetStudentView1(int myKumi, int myBan) { return _Doc.GetStudentView1(myKumi, myBan); }

        public void SetStudentView1(int myKumi, int myBan, bool newStudentView) { _Doc.SetStudentView1(myKumi, myBan, newStudentView); }

        public bool GetStudentView2(int myKumi, int myBan) { return _Doc.GetStudentView2(myKumi, myBan); }

        public void SetStudentView2(int myKumi, int myBan, bool newStudentView) { _Doc.SetStudentView2(myKumi, myBan, newStudentView); }

        /// <summary>
        /// Takes no file name and forwards to the library's parameterless open, which differs from
        /// the overload below.
        /// </summary>
        public Boolean OnFileOpenAlvato() { return _Doc.OnFileOpenAlvato(); }
        /// <summary>
        /// The overload that takes a file name forwards to OnFileOpenAlvato7, not to the
        /// parameterless OnFileOpenAlvato. The two open paths are therefore separate methods in
        /// the library.
        /// </summary>
        public Boolean OnFileOpenAlvato(string myFileName) { return _Doc.OnFileOpenAlvato7(myFileName); }

        public Boolean OnFileSaveAlvato(bool myBln) { return _Doc.OnFileSaveAlvato(myBln); }
        public void OnFileSaveAjisai(int myKyokaId, int myKamokuId) { _Doc.OnFileSaveAjisai(myKyokaId, myKamokuId); }
        public void OnFileOpenAjisai(int myKyokaId, int myKamokuId) { _Doc.OnFileOpenAjisai(myKyokaId, myKamokuId); }

        public void OnFileSaveHimawari(int myKumi) { _Doc.OnFileSaveHimawari(myKumi); }
        public void OnFileOpenHimawari(int myKumi) { _Doc.OnFileOpenHimawari(myKumi); }


        public string GetTestName(int myTestId, Boolean myFlag) { return _Doc.GetTestName(myTestId, myFlag); }
        public void SetTestName(int myTestId, Boolean myFlag, string newTestName) { _Doc.SetTestName(myTestId, myFlag, newTestName); }
        /// <summary>
        /// The Kiso form addresses a student by myKumi and myBan, while GetKamokuSoten takes a
        /// single myId; the same pairing holds for the Hyoka and Sogo getters.
        /// </summary>
        public int GetKamokuSotenKiso(int myKyokaId, int myKamokuId, int myAb, int myTestId, int myKumi, int myBan) { return _Doc.GetKamokuSotenKiso(myKyokaId, myKamokuId, myAb, myTestId, myKumi, myBan); }
        public int GetKamokuSoten(int myKyokaId, int myKamokuId, int myAb, int myTestId, int myId) { return _Doc.GetKamokuSoten(myKyokaId, myKamokuId, myAb, myTestId, myId); }

        public int GetKamokuHyokaKiso(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myKumi, int myBan) { return _Doc.GetKamokuHyokaKiso(myKyokaId, myKamokuId, myAb, myGakki, myKumi, myBan); }
        public int GetKamokuHyoka(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myId) { return _Doc.GetKamokuHyoka(myKyokaId, myKamokuId, myAb, myGakki, myId); }
        public int GetKamokuKantenKiso(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myKanten, int myKumi, int myBan) { return _Doc.GetKamokuKantenKiso(myKyokaId, myKamokuId, myAb, myGakki, myKanten, myKumi, myBan); }
        /// <summary>
        /// Without myKanten this overload returns a string; the overload that takes myKanten
        /// returns an int, and SetKamokuKanten takes the same arguments as that int overload.
        /// </summary>
        public string GetKamokuKanten(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myKumi, int myBan) { return _Doc.GetKamokuKanten(myKyokaId, myKamokuId, myAb, myGakki, myKumi, myBan); }

        public void SetKamokuKanten(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myKanten, int myKumi, int myBan, int newHyoka) { _Doc.SetKamokuKanten(myKyokaId, myKamokuId, myAb, myGakki, myKanten, myKumi, myBan, newHyoka); }

        public int GetKamokuKanten(int myKyokaId, int myKamokuId, int myAb, int myGakki, int myKanten, int myKumi, int myBan) { return _Doc.GetKamokuKanten(myKyokaId, myKamokuId, myAb, myGakki, myKanten, myKumi, myBan); }


        /// <summary>
        /// In the five-argument form myAb comes last, after myId, unlike most methods here where
        /// myAb follows myKamokuId; swapping them compiles without error.
        /// </summary>
        public int GetKamokuKekka(int myKyokaId, int myKamokuId, int myGakki, int myId) { return _Doc.GetKamokuKekka(myKyokaId, myKamokuId, myGakki, myId); }
        public int GetKamokuKekka(int myKyokaId, int myKamokuId, int myGakki, int myId, int myAb) { return _Doc.GetKamokuKekka(myKyokaId, myKamokuId, myGakki, myId, myAb); }

        public int GetKamokuJikan(int myKyokaId, int myKamokuId, int myKumi, int myGakki) { return _Doc.GetKamokuJikan(myKyokaId, myKamokuId, myKumi, myGakki); }
        /// <summary>
        /// Here myAb sits before myKumi, while the four-argument form has myKumi third and myGakki
        /// last.
        /// </summary>
        public int GetKamokuJikan(int myKyokaId, int myKamokuId, int myAb, int myKumi, int myGakki) { return _Doc.GetKamokuJikan(myKyokaId, myKamokuId, myAb, myKumi, myGakki); }

        public int GetRuikeiId(int myKumi) { return _Doc.GetRuikeiId(myKumi); }
        public void SetRuikeiId(int myKumi, int newRuikeiId) { _Doc.SetRuikeiId(myKumi, newRuikeiId); }
        /// <summary>
        /// Starts from Nendo plus 年度 and a space. For Nendo 5, myGakki 0 gives 5年度 第1学期評定一覧
        /// whatever myKikan is. myGakki 1 gives 第2学期 when myKikan is true and 第1・2学期 when it is
        /// false. Any other value, negatives included, replaces the whole prefix with 学年末, so that
        /// title carries no year.
        /// </summary>
        public string GetHyokaName(int myGakki, Boolean myKikan) {
            string nMei = _Doc.Nendo.ToString() + "年度 ";
            switch (myGakki) {
                case 0: nMei += "第" + Convert.ToString(myGakki + 1) + "学期"; break;
                case 1: if (myKikan) { nMei += "第" + Convert.ToString(myGakki + 1) + "学期"; } else { nMei += "第1・2学期"; } break;
                default: nMei = "学年末"; break;
            }
            return nMei + "評定一覧";
        }

        /// <summary>
        /// Uses the same switch as GetHyokaName, so for equal arguments the two titles differ only
        /// in their ending.
        /// </summary>
        public string GetKantenTytle(int myGakki, Boolean myKikan) {
            string nMei = _Doc.Nendo.ToString() + "年度 ";
            switch (myGakki) {
                case 0: nMei += "第" + Convert.ToString(myGakki + 1) + "学期"; break;
                case 1: if (myKikan) { nMei += "第" + Convert.ToString(myGakki + 1) + "学期"; } else { nMei += "第1・2学期"; } break;
                default: nMei = "学年末"; break;
            }
            return nMei + "観点別評価一覧";
        }
        public int GetHomeNichi(int myKumi, int myBan, int myGakki, int myNichi) { return _Doc.GetHomeNichi(myKumi, myBan, myGakki, myNichi); }
        /// <summary>
        /// Takes the same arguments as GetHomeNichi plus myKikan, which goes to the library
        /// unchanged.
        /// </summary>
        public int GetHomeNichiAll(int myKumi, int myBan, int myGakki, int myNichi, Boolean myKikan) { return _Doc.GetHomeNichiAll(myKumi, myBan, myGakki, myNichi, myKikan); }


        public int GetSogoTanni(int myKumi) { return _Doc.GetSogoTanni(myKumi); }
        public void SetSogoTanni(int myKumi, int myNew) { _Doc.SetSogoTanni(myKumi, myNew); }
        public int GetSogoJikan(int myKumi, int myGakki) { return _Doc.GetSogoJikan(myKumi, myGakki); }
        public int GetSogoHyokaKiso(int myKumi, int myBan, int myGakki) { return _Doc.GetSogoHyokaKiso(myKumi, myBan, myGakki); }
        public int GetSogoHyoka(int myKumi, int myBan, int myGakki) { return _Doc.GetSogoHyoka(myKumi, myBan, myGakki); }
        public int GetSogoKekka(int myKumi, int myBan) { return _Doc.GetSogoKekka(myKumi, myBan); }
        public int GetSogoKekka(int myKumi, int myBan, int myGakki) { return _Doc.GetSogoKekka(myKumi, myBan, myGakki); }


        /// <summary>
        /// Forwards to the library's GetRuikeiNameId; the setter below keeps the plain name
        /// SetRuikeiName.
        /// </summary>
        public string GetRuikeiName(int myRuikeiId) { return _Doc.GetRuikeiNameId(myRuikeiId); }
        public void SetRuikeiName(int myRuikeiId, string newName) { _Doc.SetRuikeiName(myRuikeiId, newName); }

        /// <summary>
        /// The four margins are plain ints passed through unchanged; their unit is whatever the
        /// library stores.
        /// </summary>
        public int MarginTop {
            get { return _Doc.MarginTop; }
            set { _Doc.MarginTop = value; }
        }
        public int MarginBottom {
            get { return _Doc.MarginBottom; }
            set { _Doc.MarginBottom = value; }
        }
        public int MarginLeft {
            get { return _Doc.MarginLeft; }
            set { _Doc.MarginLeft = value; }
        }
        public int MarginRight {
            get { return _Doc.MarginRight; }
            set { _Doc.MarginRight = value; }
        }
        /// <summary>
        /// Passes the System.Drawing.Printing.PaperSize object to and from the library as it is,
        /// with no check here.
        /// </summary>
        public PaperSize PaperSize {
            get { return _Doc.PaperSize; }
            set { _Doc.PaperSize = value; }
        }
        /// <summary>
        /// Forwards to GetHomeComment, and myFlag is an int here rather than the Boolean flag used
        /// by the name getters.
        /// </summary>
        public string GetComment(int myKumi, int myBan, int myGakki, int myFlag) { return _Doc.GetHomeComment(myKumi, myBan, myGakki, myFlag); }
        /// <summary>
        /// Forwards to the library's GetKamokuSentaku under the name GetKamokuSelect.
        /// </summary>
        public bool GetKamokuSelect(int myKyokaId, int myKamokuId, int myId) { return _Doc.GetKamokuSentaku(myKyokaId, myKamokuId, myId); }
        public int GetTestStart(int myTestId) { return _Doc.GetTestStart(myTestId); }
        public void SetTestStart(int myTestId, int newStart) { _Doc.SetTestStart(myTestId, newStart); }
        public bool GetTestView(int myTestId) { return _Doc.GetTestView(myTestId); }
        public void SetTestView(int myTestId, bool newFlag) { _Doc.SetTestView(myTestId, newFlag); }
        /// <summary>
        /// Takes the student id first and the test id second, the reverse of the order in the
        /// Kamoku score getters above.
        /// </summary>
        public int GetTestData(int myStudentId, int myTestId) { return _Doc.GetTestData(myStudentId, myTestId); }
        public void SetTestData(int myStudentId, int myTestId, int myNewData) { _Doc.SetTestData(myStudentId, myTestId, myNewData); }
        public void OnFileYomitori(bool myBln) { _Doc.OnFileYomitori(myBln); }
        /// <summary>
        /// The Shinro Shibo pair forwards to GetShinroShiboName and SetShinroShiboName, and the
        /// per-student pair to GetStudentShibo and SetStudentShibo.
        /// </summary>
        public string GetShinroShibo(int myShiboId) { return _Doc.GetShinroShiboName(myShiboId); }
        public void SetShinroShibo(int myShiboId, string myShiboNew) { _Doc.SetShinroShiboName(myShiboId, myShiboNew); }
        public int GetShinroShiboStudent(int myKumi, int myBan, int myShiboId) { return _Doc.GetStudentShibo(myKumi, myBan, myShiboId); }
        public void SetShinroShiboStudent(int myKumi, int myBan, int myShiboId, int myShiboNew) { _Doc.SetStudentShibo(myKumi, myBan, myShiboId, myShiboNew); }

        public string GetKetuRiyu(int myKetuId) { return _Doc.GetKetuRiyu(myKetuId); }
        public void SetKetuRiyu(int myKetuId, string newKetuRiyu) { _Doc.SetKetuRiyu(myKetuId, newKetuRiyu);}
        public int GetKotobaHyokaKiso(int myKamoku, int myKumi, int myBan, int myGakki) { return _Doc.GetKotobaHyokaKiso(myKamoku, myKumi, myBan, myGakki); }
        public string GetKotobaHyoka(int myKamoku, int myKumi, int myBan, int myGakki) { return _Doc.GetKotobaHyoka(myKamoku, myKumi, myBan, myGakki); }
        public int GetKotobaKekka(int myKamoku, int myKumi, int myBan, int myGakki) { return _Doc.GetKotobaKekka(myKamoku, myKumi, myBan, myGakki); }
        public string GetKotobaName(int myKotobaId, Boolean myFlag) { return _Doc.GetKotobaName(myKotobaId, myFlag); }
        public void SetKotobaName(int myKotobaId, Boolean myFlag, string newKotobaName) { _Doc.SetKotobaName(myKotobaId, myFlag, newKotobaName); }

        /// <summary>
        /// myFlag is an int for Kanten names but a Boolean for Kyoka, Test and Kotoba names.
        /// </summary>
        public string GetKantenName(int myKantenId, int myFlag) { return _Doc.GetKantenName(myKantenId, myFlag); }
        public void SetKantenName(int myKantenId, int myFlag, string newKantenName) { _Doc.SetKantenName(myKantenId, myFlag, newKantenName); }

        public int GetKotobaTanni(int myKamoku, int myKumi) { return _Doc.GetKotobaTanni(myKamoku, myKumi); }
        public void SetKotobaTanni(int myKamoku, int myKumi, int newTanni) { _Doc.SetKotobaTanni(myKamoku, myKumi, newTanni); }
        public int GetKotobaJikan(int myKamoku, int myKumi, int myGakki) { return _Doc.GetKotobaJikan(myKamoku, myKumi, myGakki); }
        public int GetKetuStudentRiyuId(int myKumi, int myBan, int myNichi) { return _Doc.GetKetuStudentRiyuId(myKumi, myBan, myNichi); }
        public string GetKetuStudentAnother(int myKumi, int myBan, int myNichi) { return _Doc.GetKetuStudentAnother(myKumi, myBan, myNichi); }
        public Boolean OnFileOpenTakeover() { return _Doc.OnFileOpenTakeover(); }
        public  string GetFontName() { return _Doc.GetFontName(); }
        public  void SetFontName(string newFontName) { _Doc.SetFontName(newFontName); }
        /// <summary>
        /// Both pass properties map to the library's RegPassSchool and RegPassWord and forward the
        /// string unchanged in either direction.
        /// </summary>
        public String PassSchool {
            get { return _Doc.RegPassSchool; }
            set { _Doc.RegPassSchool= value; }
        }
        public String PassWord {
            get { return _Doc.RegPassWord; }
            set { _Doc.RegPassWord= value; }
        }
    }
}
